/*
 * WCF contract for marketplace price actions. Mpak heads are listed by expiry, loaded by keyMpak,
 * saved and deleted. The Preismodul region pages through an action's articles, exports them as CSV
 * and handles single articles by keyAgru, and the PreisBerechnung region computes, refreshes and
 * stores prices.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IMarktplatzPreiseAktionService : IImplementation<MarktplatzPreiseAktion>
    {

        [OperationContract]
        ObservableCollection<Mpak> HoleAlleNichtAbgelaufeneAktionen(ServerParameter serverParameter);

        [OperationContract]
        ObservableCollection<Mpak> HoleAlleAbgelaufeneAktionen(ServerParameter serverParameter);

        [OperationContract]
        Mpak HoleKopfFuer(ServerParameter serverParameter, int keyMpak);

        [OperationContract]
        FehlerObjekt SpeichereKopf(ServerParameter serverParameter, Mpak kopf);

        [OperationContract]
        FehlerObjekt LoescheKopf(ServerParameter serverParameter, Mpak kopf);

        [OperationContract]
        FehlerObjekt SpeichereAktion(ServerParameter serverParameter, MarktplatzPreiseAktion aktion);

        #region Preismodul

        [OperationContract]
        MpaPreismodulArtikelSummeErgebnis HolePreismodulArtikelSumme(ServerParameter serverParameter, Mpak aktion, bool update);

        /// <summary>
        /// seitenzahl selects a page. fergliste and sortierung accompany every article query in
        /// this region, and update is passed as a flag.
        /// </summary>
        [OperationContract]
        MpaPreismodulArtikelErgebnis HolePreismodulArtikel(ServerParameter serverParameter, Mpak aktion, int seitenzahl, IList<Ferg> fergliste, string sortierung, bool update);

        /// <summary>
        /// Takes the same inputs as the paged load except seitenzahl and update, and returns the
        /// whole result as CSV text in Ergebnis&lt;string&gt;.
        /// </summary>
        [OperationContract]
        Ergebnis<string> HoleAllePreismodulArtikelAlsCsvFuerExport(ServerParameter serverParameter, Mpak aktion, IList<Ferg> fergliste, string sortierung);

        [OperationContract]
        MpaPreismodulArtikelErgebnis HolePreismodulArtikelFuerArtikelpruefung(ServerParameter serverParameter, Mpak aktion, int seitenzahl, IList<Ferg> fergliste, string sortierung);

        #region Preimodul für Modal
        /// <summary>
        /// Single-article variants select the article by keyAgru instead of by page.
        /// </summary>
        [OperationContract]
        MpaPreismodulArtikelErgebnis HolePreismodulFurEinzelnenArtikel(ServerParameter serverParameter, Mpak aktion, IList<Ferg> fergliste, string sortierung, int keyAgru);

        [OperationContract]
        FehlerObjekt SpeichereNeuePreisModulFuerEinzelnenArtikel(ServerParameter serverParameter, Mpak aktion, int keyAgru);
        #endregion

        #region Reduzierungsmatrix

        [OperationContract]
        ObservableCollection<PreisAenderungsMatrix> HoleReduzierungsMatrixListe(ServerParameter serverParameter, ReduzierungsMatrixTyp typ);

        #endregion

        #region PreisBerechnung
        /// <summary>
        /// Takes and returns a whole MarktplatzPreiseAktion. AktualisierePreiseFuerEinenArtikel
        /// works on one MpaPreismodulArtikel, and SpeichereMarktplatzpreise needs only the Mpak
        /// head.
        /// </summary>
        [OperationContract]
        Ergebnis<MarktplatzPreiseAktion> BerechneMarkplatzPreise(ServerParameter serverParameter, MarktplatzPreiseAktion aktion);

        [OperationContract]
        Ergebnis<Mpap> AktualisierePreiseFuerEinenArtikel(ServerParameter serverParameter, MpaPreismodulArtikel artikel);

        [OperationContract]
        FehlerObjekt SpeichereMarktplatzpreise(ServerParameter serverParameter, Mpak aktion); 
        #endregion

        /// <summary>
        /// Declared outside PreisBerechnung but inside Preismodul, and returns the same summary
        /// type as HolePreismodulArtikelSumme.
        /// </summary>
        [OperationContract]
        MpaPreismodulArtikelSummeErgebnis BerechneMarkplatzPreiseFuerSummenansicht(ServerParameter serverParameter, MarktplatzPreiseAktion aktion); 

        #endregion
    }
}
