using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article search of the returns management.
    /// </summary>
    [DataContract]
    public class RvwArtikelSuche : ArtikelSuche
    {
    }
}
