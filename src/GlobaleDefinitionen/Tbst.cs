using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Text module (Textbaustein).
    /// </summary>
    [DataContract]
    public class Tbst : AbbildungBasis, IAbbildung
    {
    }
}
