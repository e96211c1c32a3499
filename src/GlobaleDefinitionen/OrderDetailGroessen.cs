using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Quantity and unit prices for one size of an order line. OrderDetail.BerechneSummen
    /// multiplies these prices by bpag_menge to get the line totals.
    /// </summary>
    [DataContract]
    public class OrderDetailGroessen
    {
        /// <summary>
        /// Gibt die Bezeichnung der Größe zurück oder setzt sie
        /// </summary>
        [DataMember]
        public string grps_groesse { get; set; }
        /// <summary>
        /// Gibt die Menge zurück oder setzt sie
        /// </summary>
        [DataMember]
        public decimal bpag_menge { get; set; }
        /// <summary>
        /// Gibt die im Wareneingang gelieferte Menge zurück oder setzt sie
        /// </summary>
        [DataMember]
        public decimal? bpag_eing_menge { get; set; }
        /// <summary>
        /// Gibt den Netto-EK (in Einkaufswährung) zurück oder setzt ihn
        /// </summary>
        [DataMember]
        public decimal bpag_ek { get; set; }
        /// <summary>
        /// Gibt den Brutto-EK in EUR zurück oder setzt ihn
        /// </summary>
        [DataMember]
        public decimal bpag_ek_brutto { get; set; }
        /// <summary>
        /// Gibt die UVP (brutto)-Preis zurück oder setzt ihn
        /// </summary>
        [DataMember]
        public decimal bpag_vk_soll_brutto { get; set; }
    }
}
