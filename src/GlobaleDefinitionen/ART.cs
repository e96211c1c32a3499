using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Type of BestellArtikel.Art; the code reads nothing on it.
    /// </summary>
    [DataContract]
    public class ART
    {
    }
}
