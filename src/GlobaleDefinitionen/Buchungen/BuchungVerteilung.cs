using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Buchungen
{
    /// <summary>
    /// A distribution of a goods-receipt line to branches, to apply.
    /// </summary>
    [DataContract]
    public class BuchungVerteilung
    {
    }
}
