using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Tax line of a returns slip.
    /// </summary>
    [DataContract]
    public class SteuerZeile
    {
    }
}
