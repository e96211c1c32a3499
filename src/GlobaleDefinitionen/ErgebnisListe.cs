using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Result of a service call that carries a list of entities.
    /// </summary>
    [DataContract]
    public class ErgebnisListe : Ergebnis<List<AbbildungBasis>>
    {
    }
}
