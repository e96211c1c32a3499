using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Selects the purchase conditions to load or save.
    /// </summary>
    [DataContract]
    public class KonditionFilterParameter
    {
    }
}
