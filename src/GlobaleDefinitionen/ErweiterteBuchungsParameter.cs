using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Further settings of an allocation booking.
    /// </summary>
    [DataContract]
    public class ErweiterteBuchungsParameter
    {
    }
}
