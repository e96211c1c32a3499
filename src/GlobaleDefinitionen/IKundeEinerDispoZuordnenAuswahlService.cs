/*
 * WCF contract returning KundeEinerDispoZuordnenAuswahl entries for a list of keyDiku values.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKundeEinerDispoZuordnenAuswahlService : IImplementation<KundeEinerDispoZuordnenAuswahl>
    {
        [OperationContract]
        IList<KundeEinerDispoZuordnenAuswahl> HoleAuswahlenFuer(ServerParameter serverParameter, IList<int> keyDikuListe);
    }
}
