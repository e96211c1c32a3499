/*
 * Data-contract holder for four separate collections of AnbPosition, each sent as its own data
 * member; each property is a plain setter and stays null until it is assigned.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen;
namespace ElvoNex.WinWa.Artikelverwaltung
{
  [DataContract]
  public class AnbPositionsListen
  {
    [DataMember]
    public ObservableCollection<AnbPosition> PositionenMitAuftrag { get; set; }

    [DataMember]
    public ObservableCollection<AnbPosition> PositionenOhneAuftrag { get; set; }

    [DataMember]
    public ObservableCollection<AnbPosition> PositionenFuerDesAdv { get; set; }

    [DataMember]
    public ObservableCollection<AnbPosition> PositionenFuerNeuenArtikel { get; set; }
  }
}
