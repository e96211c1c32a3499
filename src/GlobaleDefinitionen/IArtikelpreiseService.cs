using System;
using System.Collections.Generic;
using System.ServiceModel;

using ElvoNex.Datenzugriff;
using Implementationen;

namespace GlobaleDefinitionen {
  [ServiceContract]
  public interface IArtikelpreiseService : IImplementation<Artikelpreise> {

    /// <summary>
    /// This method and the MitHistorie variant take the same keys; keyAaus is a byte, so it lies
    /// between 0 and 255.
    /// </summary>
    [OperationContract]
    Artikelpreise LadeArtikelpreise(ServerParameter serverParameter, int keyAgru, byte keyAaus);

    [OperationContract]
    Artikelpreise LadeArtikelpreiseMitHistorie(ServerParameter serverParameter, int keyAgru, byte keyAaus);

    /// <summary>
    /// Wendet alle möglichen Kalkulationen auf die Preise an.
    /// Diese sind von den Zusatzinformationen Päls, Aktionsware und Festpreis abhängig.
    /// Die Liste enthält das Original mit den gesetzten Preisposition-Werten und die jeweils manipulierten Positionen je Kalkulationsart.
    /// </summary>
    /// <param name="grunddaten"></param>
    /// <returns></returns>
    [OperationContract]
    IList<VkKalkulation> ErmittleKalkulationFuer(ServerParameter serverParameter, Agru grunddaten);

    /// <summary>
    /// Prices are looked up for one branch, one price position and one date; posRef and keyAaus are
    /// bytes.
    /// </summary>
    [OperationContract]
    Arvk HoleAktuelleVerkaufsPreiseFuer(ServerParameter serverParameter, int keyAgru, byte keyAaus, int keyFili, byte posRef, DateTime preisDatum);

    /// <summary>
    /// Only the dates of future prices are returned, not the prices themselves.
    /// </summary>
    [OperationContract]
    IList<DateTime> HoleAlleDatumswerteVonZukuenftigenPreisen(ServerParameter serverparameter, int keyAgru, byte keyAaus);
  }
}
