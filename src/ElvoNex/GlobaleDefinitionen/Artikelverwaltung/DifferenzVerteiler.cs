/*
 * Puts a leftover rounding difference onto one size of AufgeteilteListe, and the caller must set
 * that list first; if it is null, nothing changes. The code collects the valid sizes and orders
 * them by ascending quantity. It prefers the first size on which the difference in cents divides
 * evenly, and otherwise takes the size with the smallest quantity. It then adds the difference
 * divided by that quantity, rounded to two places, to the size's net or cost price.
 */
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class DifferenzVerteiler : IDifferenzVerteiler
	{
		private decimal _Differenz;
		private AnbPositionGroesse _Groesse;

		protected List<AnbPositionGroesse> _GroessenListe;

		public IList<AnbPosition> AufgeteilteListe { get; set; }

		public void VerteileEkNettoDifferenz(decimal differenz)
		{
			if (!_VerteileDifferenz(differenz))
			{
				return;
			}
			// The per-unit share is rounded, so the total actually added is Menge times that
			// share. For example, 0.05 spread over Menge 3 gives 0.02 per unit, which is 0.06 in
			// total.
			_Groesse.EkNetto += System.Math.Round(_Differenz / _Groesse.Menge, 2);
		}

		public void VerteileBezugskostenDifferenz(decimal differenz)
		{
			if (!_VerteileDifferenz(differenz))
			{
				return;
			}
			_Groesse.EkKosten += System.Math.Round(_Differenz / _Groesse.Menge, 2);
		}

		private bool _VerteileDifferenz(decimal differenz)
		{
			if (AufgeteilteListe == null)
			{
				return false;
			}
			_Differenz = differenz;
			// Skips null positions and positions without sizes, keeps only sizes with a positive
			// quantity, and orders them by quantity.
			_GroessenListe = (from x in AufgeteilteListe.Where(_IstPositionUndGroessenGueltig).SelectMany((AnbPosition x) => x.Groessen).Where(_IstGroesseGueltig)
			orderby x.Menge
			select x).ToList();
			foreach (AnbPositionGroesse item in _GroessenListe.Where(_KannDieDifferenzOhneRestGeteiltWerden))
			{
				_Groesse = item;
				return true;
			}
			if (_GroessenListe.FirstOrDefault() != null)
			{
				_Groesse = _GroessenListe.FirstOrDefault();
				return true;
			}
			return false;
		}

		private bool _KannDieDifferenzOhneRestGeteiltWerden(AnbPositionGroesse groesse)
		{
			// Works on whole cents. A difference of 0.06 with Menge 3 gives 6 % 3 = 0, so that
			// size is chosen at 0.02 per unit; with Menge 4, 6 % 4 = 2, so the size is skipped.
			return groesse.Menge != 0 && _Differenz * 100m % (decimal)groesse.Menge == 0m;
		}

		private bool _IstPositionUndGroessenGueltig(AnbPosition position)
		{
			return position != null && position.Groessen != null && position.Groessen.Count > 0;
		}

		private bool _IstGroesseGueltig(AnbPositionGroesse positionGroesse)
		{
			return positionGroesse != null && positionGroesse.Menge > 0;
		}
	}
}
