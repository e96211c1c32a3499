using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article row of the overview used in feature editing.
    /// </summary>
    [DataContract]
    public class MasArtikelUebersicht : AbbildungBasis
    {
    }
}
