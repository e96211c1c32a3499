/*
 * Article contract bundling base data, variant, attributes, minimum order quantity and value,
 * prices and assortments, with lookups that choose a price position per branch and a check for
 * differing prices.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {
  public interface IArtikel {

    [DataMember]
    Agru Grunddaten { get; set; }

    [DataMember]
    Aaus Ausfuehrung { get; set; }

    [DataMember]
    Attr Attribute { get; set; }

    [DataMember]
    Ambm ArtikelMindestBestellMenge { get; set; }

    [DataMember]
    decimal Mindestbestellwert { get; set; }

    ObservableCollection<PreisPosition> Preise { get; }

    [DataMember]
    Artikelpreise Artikelpreise { get; set; }

    PreisPosition ErmittleArtikelpreisFuer(int keyFili);

    /// <summary>
    /// The second overload also narrows the choice by a position reference byte in addition to the
    /// branch key.
    /// </summary>
    PreisPosition ErmittleArtikelpreisFuer(int keyFili, byte posRef);

    [DataMember]
    IList<ArtikelSortiment> ArtikelSortimente { get; set; }

    /// <summary>
    /// Liefert true falls der Artikel mehr als einen unterschiedlichen Preis hat.
    /// </summary>
    bool HatDerArtikelPreisspruenge();

  }

}
