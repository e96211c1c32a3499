
/*
 * Accepts every Fges element, returning an empty error object regardless of input.
 */
namespace GlobaleDefinitionen {
    public class FgesPruefung : PruefungBasis<Fges> {
        public override FehlerObjekt FuehrePruefungenDurch(Fges element, string propertyName) {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
