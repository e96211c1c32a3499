using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Zugriffsschnittstelle für die Akez-Abbildung
    /// </summary>
    [ServiceContract]
    public interface IAkezService : IImplementation<Akez>
    {
        /// <summary>
        /// Erstellt Zuordnungen für die übergebenen Konditionen.
        /// </summary>
        /// <param name="serverParameter">Der ServerParameter damit der Service sich authentifiziert.</param>
        /// <param name="konditionen">Eine Liste aus neuangelegten Kondtionsdaten.</param>
        /// <returns>FehlerObjekt</returns>
        [OperationContract]
        FehlerObjekt ErstelleZuordnungenFuerKonditionen(ServerParameter serverParameter, IList<Akek> konditionen);
    }
}
