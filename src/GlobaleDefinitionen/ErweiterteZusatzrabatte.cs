using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Article and order discount with their place in the chain and their summing type.
    /// </summary>
    [DataContract]
    public class ErweiterteZusatzrabatte
    {
        [DataMember]
        public decimal Artikelrabatt { get; set; }

        [DataMember]
        public bool ArtikelrabattAmAnfang { get; set; }

        [DataMember]
        public decimal Auftragsrabatt { get; set; }

        [DataMember]
        public bool AuftragsrabattAmAnfang { get; set; }

        [DataMember]
        public RabattSummierungsArt SummierungsArtArtikel { get; set; }

        [DataMember]
        public RabattSummierungsArt SummierungsArtAuftrag { get; set; }
    }
}
