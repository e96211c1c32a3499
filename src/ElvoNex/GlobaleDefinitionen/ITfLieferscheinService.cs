/*
 * WCF service contract for finding delivery-note data within one branch key: a single
 * TfLieferschein by its barcode, a HoleLieferscheinUeberArtikelResult by article barcode, or a
 * collection of notes by storage-place barcode.
 */
namespace ElvoNex.GlobaleDefinitionen
{
    using System.Collections.ObjectModel;
    using System.ServiceModel;

    using global::GlobaleDefinitionen;

    [ServiceContract]
    public interface ITfLieferscheinService
    {
        [OperationContract]
        TfLieferschein HoleLieferscheinFuer( ServerParameter serverParameter, string lieferscheinbarcode, int keyFili );

        [OperationContract]
        HoleLieferscheinUeberArtikelResult HoleLieferscheinUeberArtikel( ServerParameter serverParameter, string barcode, int keyFili );

        [OperationContract]
        ObservableCollection<TfLieferschein> HoleLieferscheineUeberLagerplatz( ServerParameter serverParameter, string lagerplatzBarcode,
                                                                               int keyFili );
    }
}
