using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Buchungen
{
    /// <summary>
    /// The distribution of a goods-receipt booking that IAnbPositionService.VerteilungAnwenden applies.
    /// </summary>
    [DataContract]
    public class BuchungVerteilung
    {
    }
}
