using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// An incoming-goods booking.
    /// </summary>
    [DataContract]
    public class BuchungWareneingang
    {
    }
}
