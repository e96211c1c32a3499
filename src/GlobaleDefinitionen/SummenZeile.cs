using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Total line of a returns slip.
    /// </summary>
    [DataContract]
    public class SummenZeile
    {
    }
}
