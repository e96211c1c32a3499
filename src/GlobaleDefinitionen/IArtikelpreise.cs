using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace GlobaleDefinitionen {
  /// <summary>
  /// Offers the same price lookup members as IArtikel, without the article data around them.
  /// </summary>
  public interface IArtikelpreise {


    /// <summary>
    /// Settable here, while IArtikel exposes Preise as read-only.
    /// </summary>
    [DataMember]
    ObservableCollection<PreisPosition> Preise { get; set; }
    
    /// <summary>
    /// Liefert den korrekten Preis für die Filiale zurück (abhängig von Zusatzinfo-Feld Aktion im Ablaufjahr!).
    /// </summary>
    /// <param name="keyFili"></param>
    /// <returns></returns>
    PreisPosition ErmittleArtikelpreisFuer(int keyFili);

    /// <summary>
    /// Liefert den korrekten Preis für die Filiale und die Preis-Position zurück (abhängig vom Wert der Zusatzinfo-Feld Aktion im Ablaufjahr!).
    /// </summary>
    /// <param name="keyFili"></param>
    /// <param name="posRef"></param>
    /// <returns></returns>
    PreisPosition ErmittleArtikelpreisFuer(int keyFili, byte posRef);

    /// <summary>
    /// Liefert true falls der Artikel mehr als einen unterschiedlichen Preis hat.
    /// </summary>
    bool HatDerArtikelPreisspruenge();

  }

}
