using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Marketplace of an article.
    /// </summary>
    [DataContract]
    public class Marktplatz : AbbildungBasis, IAbbildung
    {
    }
}
