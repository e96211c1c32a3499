/*
 * WCF contract for article-management articles that loads filtered lists and lists the dates of
 * future prices.
 */
using System;
using System.Collections.Generic;
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen;
using System.ServiceModel;
using Implementationen;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IAvwArtikelService : IImplementation<AvwArtikel> {

    /// <summary>
    /// The result depends on the filter criteria, the current booking process and which kind of
    /// columns are visible.
    /// </summary>
    [OperationContract]
    System.Collections.ObjectModel.ObservableCollection<AvwArtikel> HoleAlleFuerFilterUndVorgang(ServerParameter serverParameter, IList<Filterkriterium> filterkriterien, BuchungsVorgaenge aktuellerVorgang, SichtbareSpaltenArt sichtbareSpalten);

    /// <summary>
    /// Has the same signature as the operation of the same name in IArtikelpreiseService.
    /// </summary>
    [OperationContract]
    IList<DateTime> HoleAlleDatumswerteVonZukuenftigenPreisen(ServerParameter serverparameter, int keyAgru, byte keyAaus);

  }
}
