/*
 * WCF contract for selections: loading those open for editing by filter criteria, taking
 * selections back, creating invoices from them for a branch, and fetching the standard branch for
 * documents.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen {

  [ServiceContract]
  public interface IAuswahlService : IImplementation<Auswahl> {

    [OperationContract]
    ObservableCollection<Auswahl> HoleAlleZurBearbeitungFuerFilter(ServerParameter parameter, IList<Filterkriterium> filterkriterien);

    [OperationContract]
    FehlerObjekt NehmeAuswahlenZurueck(ServerParameter parameter, IList<Auswahl> auswahlen);

    /// <summary>
    /// Takes the same parameters as IAuswahlInRechnungAufloeser.Erstelle and returns the same
    /// ErgebnisListe type.
    /// </summary>
    [OperationContract]
    ErgebnisListe ErstelleRechnungenFuer(ServerParameter parameter, IList<Auswahl> auswahlen, int keyFili, bool auswahlenZusammenfassen);

    [OperationContract]
    Fili HoleStandardfilialeFuerBelege(ServerParameter parameter);
    
  }

}
