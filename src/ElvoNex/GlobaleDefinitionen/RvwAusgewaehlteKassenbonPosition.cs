/*
 * Serializable record that points at one selected receipt line through KeyFili, Kassenstart,
 * Kasse, Bon and Bonposition, and carries that line's KeyAgru plus an IstArtikelAktiviert flag.
 */
using System.Runtime.Serialization;

namespace ElvoNex.GlobaleDefinitionen
{
    public class RvwAusgewaehlteKassenbonPosition
    {
        [DataMember]
        public int KeyFili { get; set; }

        [DataMember]
        public int Kassenstart { get; set; }

        [DataMember]
        public byte Kasse { get; set; }

        [DataMember]
        public int Bon { get; set; }

        [DataMember]
        public int Bonposition { get; set; }

        [DataMember]
        public int KeyAgru { get; set; }

        [DataMember]
        public bool IstArtikelAktiviert { get; set; }
    }
}
