/*
 * Serializable data contract holding a decimal total discount and a list of Rabf items; the list
 * stays null until assigned.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.Artikel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LieferantenRabatt
    {
        [DataMember]
        public decimal GesamtRabatt { get; set; }

        [DataMember]
        public IList<global::GlobaleDefinitionen.Rabf> RabattListe { get; set; }
    }
}
