/*
 * WCF contract for assigning customers to open dispo positions. Positions are loaded by keyAgru
 * and keyAaus, in separate calls for those with and those without a customer assignment. They are
 * saved either through one KundeEinerDispoZuordnenUebergabeParameter object or by passing the
 * positions, a KundSuche customer, an optional menge and a bemerkung.
 */
using ElvoNex.Datenzugriff;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IKundeEinerDispoZuordnenPositionService : IImplementation<KundeEinerDispoZuordnenPosition>
    {
        [OperationContract]
        Ergebnis UebernehmeZuordnungen(ServerParameter serverParameter, KundeEinerDispoZuordnenUebergabeParameter uebergabeParameter);

        [OperationContract]
        ObservableCollection<KundeEinerDispoZuordnenPosition> LadeOffeneDisposMitKundenzuordnung(ServerParameter serverParameter, int keyAgru, byte keyAaus);

        [OperationContract]
        ObservableCollection<KundeEinerDispoZuordnenPosition> LadeOffeneDisposOhneKundenzuordnung(ServerParameter serverParameter, int keyAgru, byte keyAaus);

        /// <summary>
        /// menge is nullable, bucheAusBeleguebersicht is passed as a flag, and the result carries a
        /// list of Diku rows.
        /// </summary>
        [OperationContract]
        Ergebnis<IList<Diku>> UebernehmeSpeicherePositionenKunde(ServerParameter serverParameter, IList<KundeEinerDispoZuordnenPosition> positionen, KundSuche kunde, int? menge, string bemerkung, bool bucheAusBeleguebersicht);
        [OperationContract]
        ObservableCollection<OffeneDispos> LadeOffeneDispos(ServerParameter serverParameter, int keyAgru, byte keyAaus);
    }
}
