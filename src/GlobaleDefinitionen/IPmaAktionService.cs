/*
 * Service contract for price module actions. Pmak heads are listed as all, not expired or expired,
 * and are fetched, saved and deleted. A full PmaAktion is saved or closed. Article data comes back
 * as a PreismodulArtikelErgebnis from four loaders. Reduction matrices are read and written per
 * ReduzierungsMatrixTyp. Every member is an operation contract.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IPmaAktionService : IImplementation<PmaAktion>
    {
        [OperationContract]
        ObservableCollection<Pmak> HoleAlleKopfdaten(ServerParameter serverParameter);

        [OperationContract]
        ObservableCollection<Pmak> HoleAlleNichtAbgelaufendenKopfdaten(ServerParameter serverParameter);

        [OperationContract]
        ObservableCollection<Pmak> HoleAlleAbgelaufendenKopfdaten(ServerParameter serverParameter);

        [OperationContract]
        Pmak HoleKopfFuer(ServerParameter serverParameter, int keyPmak);

        [OperationContract]
        FehlerObjekt SpeichereKopf(ServerParameter serverParameter, Pmak kopf);

        /// <summary>
        /// keyPmakKopieVon identifies a source Pmak key, the same kind of value that
        /// IPmapService.KopierePositionen takes as its copy source.
        /// </summary>
        [OperationContract]
        FehlerObjekt SpeichereAktion(ServerParameter serverParameter, PmaAktion aktion, int keyPmakKopieVon);

        [OperationContract]
        FehlerObjekt LoescheKopf(ServerParameter serverParameter, Pmak kopf);

        [OperationContract]
        PreismodulArtikelErgebnis HolePreismodulArtikel(ServerParameter serverParameter, Pmak aktion);

        [OperationContract]
        PreismodulArtikelErgebnis HolePreismodulVorhandeneAktionArtikel(ServerParameter serverParameter, Pmak aktion);

        [OperationContract]
        PreismodulArtikelErgebnis LadeDeaktivierteArtikelNach(ServerParameter serverParameter, Pmak aktion);

        /// <summary>
        /// Loads one article of the action by keyAgru, with maxKeyPmap passed as an extra int.
        /// </summary>
        [OperationContract]
        PreismodulArtikelErgebnis HoleEinzelnenArtikel(ServerParameter serverParameter, Pmak aktion,
                                                       int keyAgru, int maxKeyPmap);

        [OperationContract]
        ObservableCollection<PreisAenderungsMatrix> HoleReduzierungsMatrixListe(ServerParameter serverParameter, ReduzierungsMatrixTyp typ);

        /// <summary>
        /// Saves the list for the given typ, the counterpart of HoleReduzierungsMatrixListe.
        /// </summary>
        [OperationContract]
        FehlerObjekt SpeichereMatrixListe(ServerParameter serverParameter,
                                          ObservableCollection<PreisAenderungsMatrix> liste, ReduzierungsMatrixTyp typ);

        /// <summary>
        /// Besides the copy source, closing takes a label type and two flags that decide whether a
        /// print job or a new print job is created.
        /// </summary>
        [OperationContract]
        FehlerObjekt SchliesseAktionAb(ServerParameter serverParameter, PmaAktion aktion, int keyPmakKopieVon, string etikettenTyp, bool druckJobErstellen, bool neuenDruckJobErstellen);
    }
}
