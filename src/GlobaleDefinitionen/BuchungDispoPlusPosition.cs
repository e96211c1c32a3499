using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Position of a plus allocation; DispoPlusEkNettoBerechner fills EkNetto and Valuta.
    /// </summary>
    [DataContract]
    public class BuchungDispoPlusPosition
    {
        [DataMember]
        public int KeyFili { get; set; }

        [DataMember]
        public decimal EkBrutto { get; set; }

        [DataMember]
        public decimal EkKosten { get; set; }

        [DataMember]
        public decimal EkNetto { get; set; }

        [DataMember]
        public decimal Valuta { get; set; }
    }
}
