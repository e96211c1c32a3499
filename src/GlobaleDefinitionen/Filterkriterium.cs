using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One condition of a search filter.
    /// </summary>
    [DataContract]
    public class Filterkriterium
    {
    }
}
