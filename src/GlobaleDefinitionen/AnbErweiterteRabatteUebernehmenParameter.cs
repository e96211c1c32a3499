using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class AnbErweiterteRabatteUebernehmenParameter
  {
    /// <summary>
    /// Die Positionen die von außen (windows) in das Backend gegeben werden, die den erweiterten Rabatten entsprechen gesucht werden
    /// sollen.
    /// </summary>
    [DataMember]
    public IList<Akek> AkekListe;

    /// <summary>
    /// Die Positionen die einen Erweiterten Rabatt brauchen.
    /// </summary>
    [DataMember]
    public IList<AnbPosition> AnbPositionen;

    /// <summary>
    /// Auf dieses Member wird die Entscheidung gefällt wie die erweiterten Rabatte übernommen werden.
    /// </summary>
    [DataMember]
    public bool RabatteInArtikelpreise { get; set; }

    /// <summary>
    /// Search criteria sent along with the positions.
    /// </summary>
    [DataMember]
    public AnbPositionSuchParameter AnbPositionSuchParameter { get; set; }

    [DataMember]
    public bool EkBruttoWurdeGeaendert;
  }
}
