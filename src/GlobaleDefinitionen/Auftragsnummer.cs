using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Order number found by the order number search.
    /// </summary>
    [DataContract]
    public class Auftragsnummer : AbbildungBasis
    {
    }
}
