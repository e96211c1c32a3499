using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article of the automatic reorder (NOSM) service.
    /// </summary>
    [DataContract]
    public class NosmArtikel : AbbildungBasis
    {
    }
}
