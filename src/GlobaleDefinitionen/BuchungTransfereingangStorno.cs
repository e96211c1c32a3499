using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Cancellation of an incoming transfer.
    /// </summary>
    [DataContract]
    public class BuchungTransfereingangStorno
    {
    }
}
