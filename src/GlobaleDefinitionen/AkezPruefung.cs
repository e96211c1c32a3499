/*
 * Validation for Akez that returns a new, empty FehlerObjekt for any element and property name, so
 * it reports no errors.
 */
namespace GlobaleDefinitionen
{
	public class AkezPruefung : PruefungBasis<Akez>
	{
		public override FehlerObjekt FuehrePruefungenDurch(Akez element, string propertyName)
		{
			var fehler = new FehlerObjekt();
			if (propertyName == "FeldName")
			{
			}
			else if (string.IsNullOrEmpty(propertyName))
			{
			}
			return fehler;
		}
	}
}
