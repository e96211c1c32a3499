/*
 * Validation for Afsg that returns a new, empty FehlerObjekt for any element and property name, so
 * it reports no errors.
 */
#region Using Directives


#endregion

namespace GlobaleDefinitionen
{
	public class AfsgPruefung : PruefungBasis<Afsg>
	{
		public override FehlerObjekt FuehrePruefungenDurch(Afsg element, string propertyName)
		{
			var fehler = new FehlerObjekt();

			if (propertyName == "FeldName")
			{}
			else if (string.IsNullOrEmpty(propertyName))
			{}

			return fehler;
		}

	}
}
