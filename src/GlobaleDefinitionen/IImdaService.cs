/*
 * Contract over Imda records: list them for follow-up editing by Filterkriterium, set a byte
 * status on one record addressed by importTyp, importNummer and satzNummer, and count them. None
 * of these three methods carries OperationContract, so WCF does not expose them as operations.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IImdaService : IImplementation<Imda>
    {
        ObservableCollection<Imda> HoleAlleFuerNachbearbeitung(ServerParameter serverParameter, IList<Filterkriterium> filter);
        FehlerObjekt SetzeStatusFuer(ServerParameter serverParameter, byte status, byte importTyp, int importNummer, int satzNummer);
        int HoleAnzahl(ServerParameter serverParameter);
    }
}
