/*
 * WCF service contract for EpArtikel lookups, each taking a ServerParameter first. Items are found
 * by barcode, label barcode or storage-place barcode; the two single lookups return one EpArtikel,
 * while the other three return collections, one of them narrowed to a price date and branch key.
 */
namespace ElvoNex.GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ServiceModel;

    using global::GlobaleDefinitionen;

    [ServiceContract]
    public interface IEpArtikelAnfrageService
    {
        [OperationContract]
        EpArtikel HoleArtikelFuer( ServerParameter serverParameter, string barcode );

        [OperationContract]
        EpArtikel HoleArtikelFuerEtikettenbarcode( ServerParameter serverParameter, string etikettenBarcode );

        [OperationContract]
        ObservableCollection<EpArtikel> HoleArtikelFuerLagerplatz( ServerParameter serverParameter, string lagerplatzbarcode );

        [OperationContract]
        List<EpArtikel> HoleArtikelFuerBarcode( ServerParameter serverParameter, string barcode );

        [OperationContract]
        List<EpArtikel> HoleArtikelFuerBarcodeFuerPreisdatum( ServerParameter serverParameter, string barcode, DateTime preisdatum, int keyFili );
    }
}
