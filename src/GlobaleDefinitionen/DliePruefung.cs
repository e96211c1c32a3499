
/*
 * Accepts every Dlie element, returning an empty error object regardless of input.
 */
namespace GlobaleDefinitionen {
    public class DliePruefung : PruefungBasis<Dlie> {
        public override FehlerObjekt FuehrePruefungenDurch(Dlie element, string propertyName) {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
