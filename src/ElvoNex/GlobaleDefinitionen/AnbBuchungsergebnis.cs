/*
 * Data-contract result that pairs a FehlerObjekt with an AnbPositionsListen; it only holds values
 * and has no logic.
 */
using System.Runtime.Serialization;
using GlobaleDefinitionen;
using ElvoNex.WinWa.Artikelverwaltung;

namespace ElvoNex.GlobaleDefinitionen
{
  [DataContract]
  public class AnbBuchungsergebnis
  {
    [DataMember]
    public FehlerObjekt Fehler;

    [DataMember]
    public AnbPositionsListen AnbPositionsListen;
  }
}
