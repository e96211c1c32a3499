
/*
 * Accepts every Fwgr element, returning an empty error object regardless of input.
 */
namespace GlobaleDefinitionen {
    public class FwgrPruefung : PruefungBasis<Fwgr> {
        public override FehlerObjekt FuehrePruefungenDurch(Fwgr element, string propertyName) {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
