using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Quantity correction of a stock return.
    /// </summary>
    [DataContract]
    public class BuchungMengenKorrekturFuerLagerRetoure
    {
    }
}
