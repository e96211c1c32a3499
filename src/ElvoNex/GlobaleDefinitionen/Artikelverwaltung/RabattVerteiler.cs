/*
 * Verteile checks the quantities, total and percentage, keeps them in fields, and builds copied
 * positions. Each copied size gets a discounted net price plus an equal per-unit share of purchase
 * costs. Rounding gaps are then handed to the IDifferenzVerteiler, first for the costs and then
 * for the net total, and the positions' sums are recalculated at the end. Each call resets the
 * error object and the result list, so a call replaces the previous result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class RabattVerteiler : IRabattVerteiler
	{
		private FehlerObjekt _Fehler;

		private IList<AnbPosition> _Positionen;

		private readonly IObjektKopierer _ObjektKopierer;
		private int _Menge;
		private decimal _SummeEkNetto;
		private decimal _RabattProzent;
		private decimal _Bezugskosten;
		private decimal _AnteiligeBezugskosten;
		private decimal _VerteilteBezugskosten;

		private readonly IDifferenzVerteiler _DifferenzVerteiler;

		public IList<AnbPosition> AufgeteilteListe { get; private set; }

		public RabattVerteiler()
			: this(new ObjektKopierer(), new DifferenzVerteiler())
		{
		}

		internal Func<DateTime> _AktuelleUhrzeit = () => DateTime.Now;

		public RabattVerteiler(IObjektKopierer objektKopierer, IDifferenzVerteiler differenzVerteiler)
		{
			_ObjektKopierer = objektKopierer;
			_DifferenzVerteiler = differenzVerteiler;
		}

		/// <summary>
		/// Returns the collected errors. On validation failure, AufgeteilteListe stays null and the
		/// positions are left untouched.
		/// </summary>
		public FehlerObjekt Verteile(IList<AnbPosition> positionen, decimal summeEkNetto, decimal rabattprozent, decimal bezugskosten)
		{
			_BereiteVerteilungVor();
			_PrufeUndSpeichereParameter(positionen, summeEkNetto, rabattprozent, bezugskosten);
			if (_Fehler.HatFehler())
			{
				return _Fehler;
			}
			_VerteileRabattProzentUndBezugskosten();
			return _Fehler;
		}

		private void _VerteileRabattProzentUndBezugskosten()
		{
			AufgeteilteListe = new List<AnbPosition>();
			// _Menge is positive after validation, so this never divides by zero. For example,
			// costs of 10.00 over 3 units give 3.33 per unit; 9.99 is distributed, and the 0.01
			// gap is corrected later.
			_AnteiligeBezugskosten = System.Math.Round(_Bezugskosten / _Menge, 2);
			_VerteilteBezugskosten = 0.00m;
			foreach (AnbPosition position in _Positionen)
			{
				_BerechnePositonen(position);
			}
			// The corrector must receive the new list before either correction runs, because both
			// corrections pick a size from it.
			_DifferenzVerteiler.AufgeteilteListe = AufgeteilteListe;
			_KorrigiereRundungsdifferenzenBeiDenBezugskosten();
			_KorrigiereRundungsdifferenzenBeiDerSummeEkNetto();
			// Recomputes the totals, since the corrections changed individual size prices after
			// the first BerechneSummen in _BerechnePositonen.
			AufgeteilteListe.Each(delegate(AnbPosition x)
			{
				x.BerechneSummen();
			});
		}

		private void _BerechnePositonen(AnbPosition anbPosition)
		{
			// Works on a copy, so the caller's positions keep their original prices.
			AnbPosition anbPosition2 = _Kopiere(anbPosition);
			// Uses the quantity of the original position, the received one when no position has
			// an ordered quantity; the sizes get the per-unit amount, not this line total.
			int menge = _Positionen.Sum((AnbPosition x) => x.Menge) > 0 ? anbPosition.Menge : anbPosition.WeMenge;
			// This line total is only summed so it can be compared with the requested costs; the
			// sizes do not receive it.
			decimal num = (decimal)menge * _AnteiligeBezugskosten;
			_VerteilteBezugskosten += num;
			foreach (AnbPositionGroesse groesse in anbPosition2.Groessen)
			{
				groesse.EkKosten = _AnteiligeBezugskosten;
				// For example, EkBrutto 20.00 with 10 % discount gives 18.00; adding costs of 3.33
				// makes EkNetto 21.33.
				groesse.EkNetto = System.Math.Round(groesse.EkBrutto * (100m - _RabattProzent) / 100m, 2) + groesse.EkKosten;
			}
			anbPosition2.BerechneSummen();
			AufgeteilteListe.Add(anbPosition2);
		}

		private void _KorrigiereRundungsdifferenzenBeiDenBezugskosten()
		{
			if (_VerteilteBezugskosten != _Bezugskosten)
			{
				_DifferenzVerteiler.VerteileBezugskostenDifferenz(_Bezugskosten - _VerteilteBezugskosten);
			}
		}

		private void _KorrigiereRundungsdifferenzenBeiDerSummeEkNetto()
		{
			// Uses each position's EkNetto as computed by BerechneSummen and compares the sum with
			// the requested total.
			decimal num = AufgeteilteListe.Sum((AnbPosition x) => x.EkNetto);
			if (num != _SummeEkNetto)
			{
				_DifferenzVerteiler.VerteileEkNettoDifferenz(_SummeEkNetto - num);
			}
		}

		private AnbPosition _Kopiere(AnbPosition anbPosition)
		{
			AnbPosition result = _ObjektKopierer.KopiereObjekt(anbPosition);
			return result;
		}

		private void _BereiteVerteilungVor()
		{
			// A fresh error object is used for each call, so errors from an earlier call never
			// carry over.
			_Fehler = new FehlerObjekt();
			AufgeteilteListe = null;
		}

		private void _PrufeUndSpeichereParameter(IList<AnbPosition> positionen, decimal summeEkNetto, decimal rabattprozent, decimal bezugskosten)
		{
			_PruefeRabattprozentMitBezugskosten(rabattprozent, bezugskosten);
			_PruefeSummeEkBruttoMitBezugskosten(summeEkNetto, bezugskosten);
			_PruefeMengen(positionen);
			// All three checks run first, so every error is reported together; the fields are
			// overwritten only when none failed.
			if (!_Fehler.HatFehler())
			{
				_SpeichereParameter(positionen, summeEkNetto, rabattprozent, bezugskosten);
			}
		}

		private void _PruefeRabattprozentMitBezugskosten(decimal rabattprozent, decimal bezugskosten)
		{
			// A discount of 100 % or more is accepted when there are purchase costs, since the net
			// price then still includes the cost share.
			if (rabattprozent >= 100m && bezugskosten <= 0.00m)
			{
				_Fehler.Add("Rabatt ungültig.");
			}
		}

		private void _PruefeSummeEkBruttoMitBezugskosten(decimal summeEkNetto, decimal bezugskosten)
		{
			// A net total of zero or below is rejected only when there are no purchase costs
			// either.
			if (summeEkNetto <= 0m && bezugskosten <= 0.00m)
			{
				_Fehler.Add("EkNetto ungültig.");
			}
		}

		private void _PruefeMengen(IList<AnbPosition> positionen)
		{
			int num = _ErmittleMenge(positionen);
			if (num > 0)
			{
				_Menge = num;
			}
			else
			{
				_Fehler.Add("Mengen ungültig.");
			}
		}

		private int _ErmittleMenge(IList<AnbPosition> anbPositionen)
		{
			// The ordered quantity takes priority, and the received quantity is used only when the
			// ordered quantities sum to zero or less. _BerechnePositonen makes the same choice.
			int num = anbPositionen.Sum((AnbPosition x) => x.Menge);
			if (num > 0)
			{
				return num;
			}
			int num2 = anbPositionen.Sum((AnbPosition x) => x.WeMenge);
			if (num2 > 0)
			{
				return num2;
			}
			return 0;
		}

		private void _SpeichereParameter(IList<AnbPosition> positionen, decimal summeEkNetto, decimal rabattProzent, decimal bezugskosten)
		{
			_Positionen = positionen;
			_SummeEkNetto = summeEkNetto;
			_RabattProzent = rabattProzent;
			_Bezugskosten = bezugskosten;
		}
	}
}
