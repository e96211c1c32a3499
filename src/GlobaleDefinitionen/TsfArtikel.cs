using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article whose transfer stock is looked up.
    /// </summary>
    [DataContract]
    public class TsfArtikel
    {
    }
}
