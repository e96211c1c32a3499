using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Result row of the label size search.
    /// </summary>
    [DataContract]
    public class EtgrGroesseSuche
    {
    }
}
