/*
 * Describes one article property with its value, label and key, and serializes the property kind
 * as a byte.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class EigenschaftsInformation
    {
        /// <summary>
        /// Casts in both directions without validation, so any byte round-trips, even one that
        /// matches no Artikeleigenschaft member.
        /// </summary>
        [IgnoreDataMember]
        public Artikeleigenschaft Artikeleigenschaft
        {
            get { return (Artikeleigenschaft) ArtikeleigenschaftAlsByte; }
            set { ArtikeleigenschaftAlsByte = (byte) value; }
        }

        [DataMember]
        public byte ArtikeleigenschaftAlsByte { get; set; }

        [DataMember]
        public string Wert { get; set; }

        [DataMember]
        public string Bezeichnung { get; set; }

        [DataMember]
        public string Schluessel { get; set; }
    }
}
