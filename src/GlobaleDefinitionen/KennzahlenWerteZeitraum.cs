using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Key figures of one period (month, week or day) of an article; only its Status is used.
    /// </summary>
    [DataContract]
    public class KennzahlenWerteZeitraum : AbbildungBasis
    {
    }
}
