using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Booking of a transfer received for a return.
    /// </summary>
    [DataContract]
    public class BuchungEmpfangFuerRetoure
    {
    }
}
