/*
 * Service contract for Rvwp rows, mostly addressed by keyRvwp. It records number, position and
 * supplier status after printing, and sets or resets supplier status. It loads and bulk-updates
 * rows, updates voucher data, and reads key figures for a keyAgru and keyAaus. It also reads
 * return quantities for a table name and a time-range filter. Every member is an operation
 * contract.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.Artikel;
using Implementationen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IRvwpService : IImplementation<Rvwp>
    {
        [OperationContract]
        FehlerObjekt AktualisiereRetoureNachDemDrucken(ServerParameter serverParameter,
                                                       int keyRvwp,
                                                       string retourennummer, int posnr, byte statusLieferant);

        [OperationContract]
        FehlerObjekt SetzeStatusLieferant(ServerParameter serverParameter, int keyRvwp, byte status);

        /// <summary>
        /// Resets the status for many keys at once; keyWunsch is nullable and may be left empty.
        /// </summary>
        [OperationContract]
        FehlerObjekt SetzeStatusLieferantZurueck(ServerParameter serverParameter, IList<int> keyRvwp, int? keyWunsch);

        [OperationContract]
        IList<Rvwp> HoleRetourenFuer(ServerParameter serverParameter, IList<int> keyRvwp);

        [OperationContract]
        FehlerObjekt UpdateListeRvwp(ServerParameter serverParameter, IList<Rvwp> elemente);

        /// <summary>
        /// keyGuts, gutscheinwert and antwortart are nullable, so a call can pass any of them
        /// without a value.
        /// </summary>
        [OperationContract]
        FehlerObjekt UpdateGutschein(ServerParameter serverParameter, int keyRvwp, int? keyGuts, decimal? gutscheinwert, byte? antwortart);

        [OperationContract]
        KennzahlenWerteRvwp HoleKennzahlenWerte(ServerParameter serverParameter, int keyAgru, byte keyAaus);

        [OperationContract]
        IList<Rvwp> HoleRetourenmenge(ServerParameter parameter, string tabellenname,
                                IList<Filterkriterium> filterZeitraum);
    }
    }
