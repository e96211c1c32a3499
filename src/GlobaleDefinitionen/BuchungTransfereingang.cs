using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Booking of an incoming transfer.
    /// </summary>
    [DataContract]
    public class BuchungTransfereingang
    {
    }
}
