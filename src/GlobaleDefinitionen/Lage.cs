using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Storage place (Lagerplatz).
    /// </summary>
    [DataContract]
    public class Lage : AbbildungBasis, IAbbildung
    {
    }
}
