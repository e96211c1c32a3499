/*
 * WCF contract saving MasDaten changes and returning a list of MasMerkmalAenderungErgebnis. A flag
 * decides whether the running number is reset.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IMasMerkmalAenderungsSpeicherer
    {
        [OperationContract]
        IList<MasMerkmalAenderungErgebnis> SpeichereAenderungen(ServerParameter serverParameter, MasDaten daten, bool laufendeNummerZurueckSetzen);
    }
}
