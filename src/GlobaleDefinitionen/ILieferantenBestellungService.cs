/*
 * WCF contract for the supplier order workflow: load the order list with filters, load details for
 * chosen orders, carry orders out or mark them as ordered, book dispo minus for selected details,
 * reload orders by number and send them by email. Orders are identified throughout by int order
 * numbers passed as a List<int>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ILieferantenBestellungService: IImplementation<LieferantenBestellung>
    {
        /// <summary>
        /// All filters are passed in one call. bearbeitungsDatum is nullable and keySaison is an
        /// int key, while the text filters are plain strings.
        /// </summary>
        [OperationContract]
        ObservableCollection<LieferantenBestellung> LadeLieferantenBestellungListe(ServerParameter parameter, 
                                                                                   bool alleOffenenBestellungenAnzeigen, bool alleAuftragpositionenAnzeigen,
                                                                                   string lieferantenArtikelNummer, string eigeneArtikelNummer,
                                                                                   DateTime? bearbeitungsDatum, string bestellEingenschaft,
                                                                                   string belegnummer, string modell, int keySaison);

        /// <summary>
        /// Takes the same detail filters, in the same order, as
        /// ILieferantenBestellungDetailsService.LadeBestellungDetailsFuerFilter.
        /// </summary>
        [OperationContract] 
        ObservableCollection<LieferantenBestellungDetails> LadeLieferantenBestellungDetails(ServerParameter parameter, List<int> bestellNummern, bool alleAuftragpositionenAnzeigen,
                                                                                            string lieferantenArtikelNummer, string eigeneArtikelNummer, string modell);

        [OperationContract]
        FehlerObjekt FuehreBestellungDurch(ServerParameter parameter, List<int> bestellNummern);

        [OperationContract]
        FehlerObjekt SetzeAufBestellt(ServerParameter parameter, List<int> bestellNummern);

        /// <summary>
        /// Returns the details inside an Ergebnis, so the caller gets the list back together with
        /// the outcome.
        /// </summary>
        [OperationContract]
        Ergebnis<IList<LieferantenBestellungDetails>> BucheDispoMinusFuerAusgewaehlteAuftraege(ServerParameter serverParameter, IList<LieferantenBestellungDetails> bestellungDetails);
        
        [OperationContract]
        Ergebnis<List<LieferantenBestellung>> LadeLieferantenBestellungenFuer(ServerParameter serverParameter, List<int> bestellnummern);

        /// <summary>
        /// Sends emails for the given orders through the Mkto account. The three flags select
        /// per-branch output, branch-then-article sorting and inclusion of the branch address, and
        /// Ergebnis&lt;string&gt; carries a text result.
        /// </summary>
        [OperationContract]
        Ergebnis<string> VersendeLieferantenBestellungenEmail(ServerParameter serverParameter, ObservableCollection<LieferantenBestellung> lieferantenBestellungListe,
                            Mkto mkto, bool filialweiseDrucken, bool sortierungFilialeArtikel, bool mitfilialAdresse);
    }
}
