/*
 * Service contract behind the returns overview. It lists filtered returns as JSON or CSV text
 * rather than typed objects and sets customer status. It records supplier answers with or without
 * a quantity and corrects booked quantities of stock returns. It also handles vouchers, single
 * return positions and document texts, and sends return documents or customer letters. Every
 * member is an operation contract.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IRetourenUebersichtService : IImplementation<RetourenUebersicht>
    {
        /// <summary>
        /// Returns the rows serialized as one JSON string, so callers deserialize it themselves.
        /// </summary>
        [OperationContract]
        string HoleAlleAlsJsonFuerFilter(ServerParameter parameter, RvwUebersichtFilterParameter filterParameter);

        /// <summary>
        /// Uses the same filter parameter type as the JSON query but returns CSV text for export.
        /// </summary>
        [OperationContract]
        string HoleAlleAlsCsvFuerExport(ServerParameter serverParameter, RvwUebersichtFilterParameter filterParameter);

        [OperationContract]
        RvwpKundenStatus SetzeKundenStatus(ServerParameter parameter, RvwpKundenStatus rvwpKundenStatus);

        [OperationContract]
        RvwAntwortErgebnis SpeichereLieferantenantwort(ServerParameter serverParameter, RvwLieferantenAntwort rvwLieferantenantwort);

        [OperationContract]
        RetourePosition HoleRetourenPosition(ServerParameter serverParameter, int keyRvwp);

        [OperationContract]
        RetourenGutscheinErstellenAntwort ErzeugeGutschein(ServerParameter serverParameter, int keyRvwp, decimal gutscheinwert);

        [OperationContract]
        FehlerObjekt SperreGutschein(ServerParameter serverParameter, int keyRvwp, int keyGuts);

        [OperationContract]
	    FehlerObjekt SpeichereRetoure(ServerParameter serverParameter, RetourePosition retoure);

        [OperationContract]
        ObservableCollection<Batb> HoleRetourenBelegtexte(ServerParameter serverParameter);

        [OperationContract]
        FehlerObjekt SpeichereFuerKundenanschreiben(ServerParameter serverParameter,
                                                    RetourePosition retoure);

        /// <summary>
        /// Same as SpeichereLieferantenantwort, with an explicit menge added.
        /// </summary>
        [OperationContract]
        RvwAntwortErgebnis SpeichereLieferantenantwortMitMenge(ServerParameter serverParameter, RvwLieferantenAntwort rvwLieferantenantwort, int menge);

        [OperationContract]
        RvwAntwortErgebnis KorrigiereBuchungsmengeFuerLageretouren(ServerParameter serverParameter, BuchungMengenKorrekturFuerLagerRetoure position);

        /// <summary>
        /// Sends documents for several overview rows through the given Mkto and returns an
        /// Ergebnis&lt;string&gt;.
        /// </summary>
        [OperationContract]
        Ergebnis<string> VersendeRetourenBeleg(ServerParameter serverParameter,
                                               ObservableCollection<RetourenUebersicht> retourenUebersichtListe,
                                               Mkto mkto);

        /// <summary>
        /// Takes the recipient mail address explicitly, together with one overview row and the Mkto
        /// used for sending.
        /// </summary>
        [OperationContract]
        Ergebnis<string> VersendeKundenretoureAnschreiben(ServerParameter serverParameter,
                                                     Mkto mkto, 
                                                     string empfaengerMailAdresse,
                                                     RetourenUebersicht retourenUebersicht);
    }
}
