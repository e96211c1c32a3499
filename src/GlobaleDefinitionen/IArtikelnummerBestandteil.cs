using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {
  public interface IArtikelnummerBestandteil {

    Artikeleigenschaft Artikeleigenschaft { get; }

    string Feldname { get; }

    string AnzeigePropertyName { get; }
    
    /// <summary>
    /// Wird auch benoetigt, wie welche Feldern in der Tabelle Artikeldaten noch aktualisiert werden sollen.
    /// </summary>
    bool IstBestandteilArtikelNr { get; }

    /// <summary>
    /// Changes the given article directly using the passed EigenschaftsInformation; there is no
    /// return value.
    /// </summary>
    void AktualisiereArtikel(Artikeldaten artikel, EigenschaftsInformation info);

  }

}
