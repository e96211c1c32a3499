using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Key figures of one period (month, week or day) of an article.
    /// </summary>
    [DataContract]
    public class KennzahlenWerteZeitraum : AbbildungBasis
    {
    }
}
