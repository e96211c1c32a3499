/*
 * Service contract for Vlog records. It logs a distribution, given as an int verteilung, either
 * for order position parameters or for goods receipt position keys.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IVlogService : IImplementation<Vlog>
    {
        FehlerObjekt ProtokolliereFuerDispo(ServerParameter serverParameter, IList<BpagParameter> bestellpositionsListe, int verteilung);

        FehlerObjekt ProtokolliereFuerWareneingang(ServerParameter serverParameter, IList<int> wareneingangspositionsListe,
                                                   int verteilung);
    }
}
