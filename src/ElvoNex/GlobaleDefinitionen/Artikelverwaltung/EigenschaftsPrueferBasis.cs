/*
 * Base for the single-property checkers: Pruefe asks the subclass whether its property changed
 * and, only then, asks it to build the Aenderung.
 */
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public abstract class EigenschaftsPrueferBasis : IEigenschaftsPruefer
	{
		#region IEigenschaftsPruefer

		public Aenderung Pruefe(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr = null)
		{
			// Because of this order, _ErzeugeAenderungFuer may rely on any null checks made in
			// _HatSichEigenschaftGeaendert. A null return tells ArtikelVergleicher that there is
			// no change.
			if (!_HatSichEigenschaftGeaendert(artikel, agru, aaus, attr))
			{
				return null;
			}

			return _ErzeugeAenderungFuer(artikel, agru, aaus, attr);
		}

		#endregion

		#region Methods

		protected abstract bool _HatSichEigenschaftGeaendert(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr);

		protected abstract Aenderung _ErzeugeAenderungFuer(Artikeldaten artikel, Agru agru, Aaus aaus, Attr attr);

		#endregion
	}
}
