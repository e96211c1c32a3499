/*
 * WCF service contract with one operation that loads DruckVorgabe entries keyed by
 * BuchungsVorgaenge.
 */
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    [ServiceContract]
    public interface IDruckVorgabeService
    {
        [OperationContract]
        Dictionary<BuchungsVorgaenge, DruckVorgabe> Lade( ServerParameter parameter );
    }
}
