using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article to look up prices for.
    /// </summary>
    [DataContract]
    public class ArtikelSuche
    {
    }
}
