using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using ElvoNex.Tools;

namespace GlobaleDefinitionen.Artikelverwaltung
{
	/// <summary>
	/// Klasse,mit der die Preisliste modifiziert werden kann.
	/// </summary>
	public class PreislistenModifizierer : IPreislistenModifizierer
	{
		private readonly IObjektKopierer _ObjektKopierer;

		/// <summary>
		/// 	Der Konstruktor der Klasse.
		/// </summary>
		public PreislistenModifizierer() : this(new ObjektKopierer())
		{
		}

		/// <summary>
		/// Time part is cut off so that start dates compare by day; replaceable to fix today's
		/// date.
		/// </summary>
		internal Func<DateTime> _AktuellesDatum = () => DateTime.Now.Date;

		/// <summary>
		/// 	Der Konstruktor der Klasse.
		/// </summary>
		/// <param name="objektKopierer">Die Klasse zum Kopieren von Objekten.</param>
		public PreislistenModifizierer(IObjektKopierer objektKopierer)
		{
			_ObjektKopierer = objektKopierer;
		}

		/// <summary>
		/// 	Entfernt alle Preise aus der Preisliste.
		/// </summary>
		/// <param name="preisListe">Die Preisliste des Artikels.</param>
		public void PreislisteLeeren(ObservableCollection<PreisPosition> preisListe)
		{
			// An empty or null list is left untouched and raises no change notification.
			if(preisListe == null || preisListe.Any() == false)
			{
				return;
			}
			try
			{
				preisListe.Clear();
			}
			catch(UnauthorizedAccessException)
			{
				return;
			}
		}

		private void _AktualisiereDatumUndStatusIn(ObservableCollection<PreisPosition> preisListe)
		{
			// Every entry is marked as added, including ones that already existed.
			foreach(var pp in preisListe)
			{
				_SetzeAbDatumAufToday(pp);
				_SetzeStatusAufHinzugefuegt(pp);
			}
		}

		private void _SetzeAbDatumAufToday(PreisPosition pp)
		{
			_SetzeAbDatumAuf(pp);
		}

		private void _SetzeAbDatumAuf(PreisPosition pp)
		{
			// Only start dates before today are moved; today and future dates stay, e.g. with
			// today 10.03, a date of 09.03 becomes 10.03 while 12.03 is kept.
			if(_IstDasAbdatumUngueltig(pp.Ek.arek_ab))
			{
				pp.Ek.arek_ab = _AktuellesDatum();
			}
			if(_IstDasAbdatumUngueltig(pp.Vk.arvk_ab))
			{
				pp.Vk.arvk_ab = _AktuellesDatum();
			}
		}

		private bool _IstDasAbdatumUngueltig(DateTime abDatum)
		{
			// Compares full DateTime values, so a start date of today with a time part counts as
			// valid.
			return DateTime.Compare(abDatum, _AktuellesDatum()) < 0;
		}

		private void _SetzeStatusAufHinzugefuegt(PreisPosition pp)
		{
			_SetzeStatusAuf(pp, ElementStatus.Hinzugefuegt);
		}

		private void _SetzeStatusAuf(PreisPosition pp, ElementStatus status)
		{
			// Position, purchase part and sales part get the same status so that they are saved
			// together.
			pp.Status = status;
			pp.Ek.Status = status;
			pp.Vk.Status = status;
		}

		/// <summary>
		/// 	Ändert die Preiswährung auf die angegebene Währung.
		/// </summary>
		/// <param name="preisListe">Die Preisliste des Artikels.</param>
		/// <param name="neueWaehrung">Die zu benutzende Preiswährung.</param>
		public void SetzeWaehrung(ObservableCollection<PreisPosition> preisListe, string neueWaehrung)
		{
			// Runs first over the whole list, so a null list throws here before any currency is
			// changed.
			_AktualisiereDatumUndStatusIn(preisListe);
			foreach(var pp in preisListe)
			{
				// Only the purchase price currency is changed; sales prices keep their values.
				pp.Ek.arek_ek_waer = neueWaehrung;
			}
		}

		/// <summary>
		/// 	Erzeugt eine neue Preisposition aus dem gegebenen Preis.
		/// </summary>
		/// <param name="ppos">Der Preis.</param>
		/// <returns>Ein neuer Preis.</returns>
		public PreisPosition ErzeugeNeuenPreisAus(PreisPosition ppos)
		{
			if(ppos == null)
			{
				return null;
			}
			// Works on a copy, so the given position keeps its status, dates and active flags.
			var target = _ObjektKopierer.KopiereObjekt(ppos);
			_SetzeStatusAufHinzugefuegt(target);
			_SetzeAbDatumAufToday(target);
			_SetzeAktiv(target);
			return target;
		}

		private void _SetzeAktiv(PreisPosition pp)
		{
			pp.Ek.arek_aktiv = true;
			pp.Vk.arvk_aktiv = true;
		}

		/// <summary>
		/// 	Aktualisiert die EK-Werte für alle Filialpreise.
		/// </summary>
		/// <param name="preisListe">Die Preisliste des Artikels.</param>
		private void _AktualisiereFilialpreise(ObservableCollection<PreisPosition> preisListe)
		{
			// Key 0 marks the standard price; each one supplies purchase values to the branch
			// prices that share its position reference.
			foreach(var standardPreis in preisListe.Where(p => p.Vk.arvk_key_fili == 0))
			{
				_AktualisiereFilialpreiseFuer(preisListe, standardPreis);
			}
		}

		/// <summary>
		/// 	Aktualisiert die EK-Werte für alle Filialpreise einer Standardpreiseinheit.
		/// </summary>
		/// <param name="preisListe">Die Preisliste des Artikels.</param>
		/// <param name="standardPreis">Der Standardpreis, zu dem der Filialpreis aktualisiert werden soll.</param>
		private void _AktualisiereFilialpreiseFuer(IEnumerable<PreisPosition> preisListe, PreisPosition standardPreis)
		{
			// Several standard prices with the same position reference each overwrite the same
			// branch prices, so the last one in list order wins.
			foreach(var pos in preisListe
				.Where(pos => pos.Vk.arvk_pos_ref == standardPreis.Vk.arvk_pos_ref && pos.Vk.arvk_key_fili != 0))
			{
				_AktualisiereEk(standardPreis, pos);
			}
		}

		private void _AktualisiereEk(PreisPosition standardPreis, PreisPosition preisPosition)
		{
			// Currency, supplier, gross, net, cost and discount values are copied, the currency
			// before the supplier price it belongs to; start date and active flag of the branch
			// price stay as they are.
			preisPosition.Ek.arek_ek_waer = standardPreis.Ek.arek_ek_waer;
			preisPosition.Ek.arek_ek_lief = standardPreis.Ek.arek_ek_lief;
			preisPosition.Ek.arek_brutto = standardPreis.Ek.arek_brutto;
			preisPosition.Ek.arek_netto = standardPreis.Ek.arek_netto;
			preisPosition.Ek.arek_kosten = standardPreis.Ek.arek_kosten;
			preisPosition.Ek.arek_rabatt = standardPreis.Ek.arek_rabatt;
		}

		/// <summary>
		/// 	Aktualisiert die übergebene Preisliste. ArtikelPreislistenDeklarationen
		/// 	sollen hier im Hinblick auf Abhängigkeiten zwischen einzelnen Feldern
		/// 	überarbeitet werden.
		/// </summary>
		/// <param name="preisListe">Die Preisliste des Artikels.</param>
		public void Aktualisiere(ObservableCollection<PreisPosition> preisListe)
		{
			// Dates and status are set before branch prices are matched; the order does not affect
			// the copied purchase values.
			_AktualisiereDatumUndStatusIn(preisListe);
			_AktualisiereFilialpreise(preisListe);
		}
	}
}
