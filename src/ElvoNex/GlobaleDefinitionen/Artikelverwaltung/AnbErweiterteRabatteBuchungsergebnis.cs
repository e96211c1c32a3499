/*
 * Extends the inherited result with an Akek list, serialized as one more data member beside the
 * inherited fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
  [DataContract]
  public class AnbErweiterteRabatteBuchungsergebnis : AnbBuchungsergebnis
  {
    [DataMember]
    public IList<Akek> AkekListe;
  }
}
