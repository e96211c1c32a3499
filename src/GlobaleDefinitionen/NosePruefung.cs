
/*
 * Accepts every Nose element, returning an empty error object regardless of input.
 */
namespace GlobaleDefinitionen {
    public class NosePruefung : PruefungBasis<Nose> {
        public override FehlerObjekt FuehrePruefungenDurch(Nose element, string propertyName) {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
