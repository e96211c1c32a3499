using System;
using System.Collections.Generic;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen.Artikelverwaltung
{
	/// <summary>
	/// Erzeugt die IPreisBerechner-Klasse(n) für die einzelnen Projekte.
	/// </summary>
	public class PreisBerechnerErzeuger : IPreisBerechnerErzeuger
	{
		/// <summary>
		/// 	Der davon erzeugte IKalkulationsBerechner soll objekt-orientiert zum Berechnen der 
		/// 	aktuell übergebenen Kalkulationsart benutzt werden können.
		/// </summary>
		internal Func<IKalkulationsBerechnerErzeuger> _KalkulationsBerechnerErzeuger =
			() => new KalkulationsBerechnerErzeuger();

		/// <summary>
		/// 	Wird der KalkulationsBerechner gesetzt, so wird er der erzeugten Preisposition zugewiesen.
		/// </summary>
		private IKalkulationsBerechner _KalkulationsBerechner;

		private IWaehrungsumrechner _Waehrungsumrechner;

		private IPreisKorrekturBerechner _Berechner;

		private IList<Kurs> _Kurse;

		private Rundungsart _RundungsArt;

		private int _KleinsterMuenzwert;

		private IList<Akep> _EckpreislageListe;

		/// <summary>
		/// Der Standardkonstruktor
		/// </summary>
		public PreisBerechnerErzeuger()
		{
		}

		/// <summary>
		/// Der Konstruktor
		/// </summary>
		/// <param name="waehrungsumrechner">Der Waehrungsummrechner</param>
		public PreisBerechnerErzeuger(IWaehrungsumrechner waehrungsumrechner)
		{
			// With a converter passed here, Erzeuge keeps it and ignores the Kurse property.
			_Waehrungsumrechner = waehrungsumrechner;
		}

		/// <summary>
		/// 	Die Hauswährung.
		/// </summary>
		public string Hauswaehrung { get; set; }

		/// <summary>
		/// 	Die Kursliste
		/// </summary>
		public IList<Kurs> Kurse
		{
			get
			{
				return _Kurse;
			}
			set
			{
				_Kurse = value;
			}
		}

		/// <summary>
		/// 	Die aktuell benutzte Definition der von der Kassenorganisation
		/// 	verwendeten Rundungsart.
		/// </summary>
		public Rundungsart RundungsArt
		{
			set
			{
				_RundungsArt = value;
			}
		}

		/// <summary>
		/// 	Die aktuell benutzte Definition des von der Kassenorganisation
		/// 	verwendeten kleinsten Münzwertes ( Muenzwert ).
		/// </summary>
		public int KleinsterMuenzwert
		{
			set
			{
				_KleinsterMuenzwert = value;
			}
		}

		/// <summary>
		/// 	Setzt die Kalkulationsart so, das darüber die Preise ermittelt werden.
		///		Verwendung z.B. um Preisanfragen zu machen.
		///		Hat Priorität über den Kalkulationsberechner, der erzeugt wird.
		/// </summary>
		public IKalkulationsBerechner KalkulationsBerechner
		{
			set
			{
				_KalkulationsBerechner = value;
			}
		}
		/// <summary>
		/// 	Setzt die Kalkulationsart so, das damit die Preise ermittelt werden.
		/// </summary>
		public KalkulationsBerechnungsart Kalkulationsart
		{
			set
			{
				// A fresh factory is asked each time; the result replaces any calculator set
				// earlier through KalkulationsBerechner, whichever setter runs last wins.
				_KalkulationsBerechner = _KalkulationsBerechnerErzeuger().ErzeugeKalkulationsBerechner(value);
			}
		}

		/// <summary>
		/// 	Die aktuell benutzte Liste der Eckpreise.
		/// </summary>
		public IList<Akep> EckpreislageListe
		{
			set
			{
				_EckpreislageListe = value;
			}
		}

		/// <summary>
		/// 	Der Kalkulationssucher für die Kalkulationspreise.
		/// </summary>
		public IKalkulationSucher KalkulationSucher { get; set; }

		/// <summary>
		/// 	Setzt die Liste der Währungskurse im Währungsumrechner.
		/// </summary>
		/// <param name="kurse">Die Kursliste.</param>
		public void SetzeKursListe(IList<Kurs> kurse)
		{
			_ErstelleWaehrungsumrechner();
			_Waehrungsumrechner.SetzeKursListe(kurse);
		}

		/// <summary>
		/// 	Erzeugt eine neue Preisposition mit ihren Kalkulationen je nach benutzter Berechnungsart für Kalk 1 und Kalk 2.
		///     Es gibt 3 Kalkulationsarten: Netto, Brutto und VKNetto, deren Standardwert von Kassenprogrammoptionen abhängt.
		/// </summary>
		/// <param name="status">Der Status der Preisposition</param>
		/// <returns>Der IPreisPositionsBerechner.</returns>
		public IPreisPositionsBerechner Erzeuge(ElementStatus status)
		{
			return Erzeuge(null, status, null);
		}

		/// <summary>
		/// 	Erzeugt eine neue Preisposition.
		/// </summary>
		/// <param name="status">Der Status der Preisposition</param>
		/// <param name="rueckRufBeiAenderungen">Der optionale Delegat, der aufgerufen werden soll, wenn es an 
		/// der Preisposition Änderungen gibt. Muss einen Parameter vom Typ INotifyPropertyChanged haben.</param>
		/// <returns>Die IPreisPositionsBerechner-Klasse.</returns>
		public IPreisPositionsBerechner Erzeuge(ElementStatus status, RueckrufFuerPreisPositionsAenderungenDelegate rueckRufBeiAenderungen)
		{
			return Erzeuge(null, status, rueckRufBeiAenderungen);
		}

		/// <summary>
		/// 	Erzeugt eine neue Preisposition aus einer vorhandenen Preisposition und seinen Kalkulationen.
		/// </summary>
		/// <param name="preisPosition">Die vorhandene Preisposition.</param>
		/// <param name="status">Der Status der Preisposition</param>
		/// <param name="rueckRufBeiAenderungen">Der optionale Delegat, der aufgerufen werden soll, wenn es an 
		/// der Preisposition Änderungen gibt. Muss einen Parameter vom Typ INotifyPropertyChanged haben.</param>
		/// <returns>Die IPreisPositionsBerechner-Klasse.</returns>
		public IPreisPositionsBerechner Erzeuge(PreisPosition preisPosition,
			ElementStatus status, RueckrufFuerPreisPositionsAenderungenDelegate rueckRufBeiAenderungen)
		{
			// Both Erzeuge overloads without a preisPosition end up here, so a calculation method
			// must have been set through KalkulationsBerechner or Kalkulationsart before any call.
			if(_KalkulationsBerechner == null)
			{
				throw new ArgumentException("Technischer Fehler in [PreisBerechnerErzeuger.Erzeuge()]: KalkulationsBerechner ist null");
			}

			// A new correction calculator is built on every call from the current price points,
			// rounding method and smallest coin value, so setters called after Erzeuge do not
			// change calculators already handed out.
			_Berechner = new PreisKorrekturBerechner(_EckpreislageListe, _RundungsArt,
					_KleinsterMuenzwert);
			// Must run before the constructors below so that they never receive a null currency
			// converter.
			_ErstelleWaehrungsumrechner();

			if(preisPosition == null)
			{
				return new PreisPositionsBerechner(_KalkulationsBerechner, status, _Waehrungsumrechner,
					Hauswaehrung, _Berechner, rueckRufBeiAenderungen);
			}
			// Only a calculator built from an existing price position gets the KalkulationSucher;
			// the new-position path above leaves it unset.
			return new PreisPositionsBerechner(preisPosition, _KalkulationsBerechner, status, _Waehrungsumrechner, Hauswaehrung,
					_Berechner, rueckRufBeiAenderungen) { KalkulationSucher = KalkulationSucher };
		}

		private void _ErstelleWaehrungsumrechner()
		{
			// The converter is created only once, from the rate list current at that moment; a
			// later change to Kurse does not reach it, but SetzeKursListe does.
			if(_Waehrungsumrechner == null)
			{
				_Waehrungsumrechner = new Waehrungsumrechner(_Kurse);
			}
		}
	}
}
