
/*
 * Accepts every Dkar element, returning an empty error object regardless of input.
 */
namespace GlobaleDefinitionen {
    public class DkarPruefung : PruefungBasis<Dkar> {
        public override FehlerObjekt FuehrePruefungenDurch(Dkar element, string propertyName) {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
