/*
 * Check for Brik elements through PruefungBasis; this override adds no messages to the new
 * FehlerObjekt for any property name and does not call the base check.
 */
using ElvoNex.Resourcen;
using JetBrains.Annotations;

namespace GlobaleDefinitionen
{
    [UsedImplicitly]
    public class BrikPruefung : PruefungBasis<Brik>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Brik element, string propertyName)
        {
            var rueckgabewert = new FehlerObjekt();

            if (propertyName == "FeldName")
            {
            }
            else if (string.IsNullOrEmpty(propertyName))
            {
            }
            return rueckgabewert;
        }
    }
}
