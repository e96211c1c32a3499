/*
 * WCF contract for articles: saving, saving with price updates on open order positions, copying
 * with or without dispo data, deletion, price lookups per branch and date, a price-action check
 * and active marketplaces per article key.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Datenzugriff;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using Implementationen;

namespace GlobaleDefinitionen {

  [ServiceContract]
  [ServiceKnownType(typeof(RvwArtikelSuche))]
  public interface IArtikelService : IImplementation<Artikel> {

    /// <summary>
    /// Has no OperationContract, so it is a plain interface member and not one of the exposed
    /// service operations.
    /// </summary>
    bool StandardwerteIgnorieren { get; set; }

    [OperationContract]
    ListenArtikel SpeichereArtikel(ServerParameter parameter, Artikel element);

    [OperationContract]
    FehlerObjekt SpeichereArtikelUndAktualisierePreiseDerBestellpositionen(ServerParameter parameter, Artikel element,
                                                                           IList<OffeneArtikelAuftragsPosition> offeneAuftragsPositionen);

    [OperationContract]
    string HoleZuletztBearbeitetenArtikel(ServerParameter parameter);

    [OperationContract]
    int KopiereArtikel(ServerParameter parameter, Artikeldaten artikeldaten);

    /// <summary>
    /// Takes the same input as KopiereArtikel plus dispo information; both return an int.
    /// </summary>
    [OperationContract]
    int KopiereArtikelMitDispos(ServerParameter parameter, Artikeldaten artikeldaten, DispoInfo dispoInfo);
    
        /// <summary>
    /// Löscht angegebenen Artikel. Löschen wird verweigert bei vorhandenen Aufträgen, etc.
    /// </summary>
    /// <param name="parameter">Parameter für Aufruf an den Server.</param>
    /// <param name="agruKeyAgru">Key des zu löschenden Artikels.</param>
    [OperationContract]
    FehlerObjekt LoescheArtikel(ServerParameter parameter, int agruKeyAgru);

    [OperationContract]
    VerkaufsErfassung HoleArtikelpreiseFuer(ServerParameter parameter, ArtikelSuche artikel, GroesseSuche groesse, int keyFili, System.DateTime abDatum);

    [OperationContract]
    bool IstArtikelInPreisAktion(ServerParameter serverParameter, int keyAgru, int keyAaus, System.DateTime pruefDatum);

    /// <summary>
    /// Marketplaces are fetched for a list of article keys, shaped by a context string and a column
    /// definition string.
    /// </summary>
    [OperationContract]
    IList<Mapl> HoleAktiveMarktplaetzeFuerDieArtikel(ServerParameter parameter, string kontext, string spaltenDefinition, IList<int> keyAgruListe);
  }

}
