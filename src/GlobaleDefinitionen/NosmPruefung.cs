
/*
 * Accepts every Nosm element, returning an empty error object regardless of input.
 */
namespace GlobaleDefinitionen {
    public class NosmPruefung : PruefungBasis<Nosm> {
        public override FehlerObjekt FuehrePruefungenDurch(Nosm element, string propertyName) {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
