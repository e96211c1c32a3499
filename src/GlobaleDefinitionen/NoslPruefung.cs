
/*
 * Accepts every Nosl element, returning an empty error object regardless of input.
 */
namespace GlobaleDefinitionen {
    public class NoslPruefung : PruefungBasis<Nosl> {
        public override FehlerObjekt FuehrePruefungenDurch(Nosl element, string propertyName) {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
