/*
 * Holds one address row as serializable properties, each of which passes through the base class's
 * CheckPropertyChanged. That method stores a new value, marks an unchanged row as Geaendert and
 * raises PropertyChanged. Adre overrides none of the identity members, so its ID is an empty
 * dictionary and its Anzeigetext is empty. It does no validation of its own: postcode, e-mail and
 * telephone values are taken as given. ErmittleUnterschiede compares all seventeen column
 * properties.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Address.
    /// </summary>
    [DataContract]
    public class Adre : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// This is a non-nullable int key that stays 0 until it is set, so setting 0 on a fresh row
        /// raises nothing and leaves Status unchanged.
        /// </summary>
        private int _adre_key_adre;
        /// <summary>
        /// The text fields are plain strings compared ordinally and case-sensitively, and
        /// surrounding spaces are kept, so " x" and "x" count as different values.
        /// </summary>
        private string _adre_name1;
        private string _adre_name2;
        private string _adre_strasse;
        private string _adre_hausnummer;
        private string _adre_plz;
        private string _adre_ort;
        private string _adre_land;
        /// <summary>
        /// adre_pofa, adre_plzpofa and adre_pofa_ort are stored independently of the street,
        /// postcode and town fields, and no rule here ties them together.
        /// </summary>
        private string _adre_pofa;
        private string _adre_plzpofa;
        private string _adre_pofa_ort;
        private string _adre_email;
        private string _adre_telefon;
        private string _adre_telefax;
        /// <summary>
        /// These are three parallel slots with no ordering rule, so filling slot 3 while slot 1 is
        /// empty is accepted.
        /// </summary>
        private string _adre_socialmedia1;
        private string _adre_socialmedia2;
        private string _adre_socialmedia3;

        [DataMember]
        public int adre_key_adre
        {
            get { return _adre_key_adre; }
            // Every setter follows the same pattern: the ref overload forwards to the by-value
            // CheckPropertyChanged, so setting an equal value raises no event.
            set { CheckPropertyChanged("adre_key_adre", ref _adre_key_adre, ref value); }
        }

        [DataMember]
        public string adre_name1
        {
            get { return _adre_name1; }
            set { CheckPropertyChanged("adre_name1", ref _adre_name1, ref value); }
        }

        [DataMember]
        public string adre_name2
        {
            get { return _adre_name2; }
            set { CheckPropertyChanged("adre_name2", ref _adre_name2, ref value); }
        }

        [DataMember]
        public string adre_strasse
        {
            get { return _adre_strasse; }
            set { CheckPropertyChanged("adre_strasse", ref _adre_strasse, ref value); }
        }

        [DataMember]
        public string adre_hausnummer
        {
            get { return _adre_hausnummer; }
            set { CheckPropertyChanged("adre_hausnummer", ref _adre_hausnummer, ref value); }
        }

        [DataMember]
        public string adre_plz
        {
            get { return _adre_plz; }
            // The postcode is text, so leading zeros survive: "01234" stays five characters.
            set { CheckPropertyChanged("adre_plz", ref _adre_plz, ref value); }
        }

        [DataMember]
        public string adre_ort
        {
            get { return _adre_ort; }
            set { CheckPropertyChanged("adre_ort", ref _adre_ort, ref value); }
        }

        [DataMember]
        public string adre_land
        {
            get { return _adre_land; }
            set { CheckPropertyChanged("adre_land", ref _adre_land, ref value); }
        }

        [DataMember]
        public string adre_pofa
        {
            get { return _adre_pofa; }
            set { CheckPropertyChanged("adre_pofa", ref _adre_pofa, ref value); }
        }

        [DataMember]
        public string adre_plzpofa
        {
            get { return _adre_plzpofa; }
            set { CheckPropertyChanged("adre_plzpofa", ref _adre_plzpofa, ref value); }
        }

        [DataMember]
        public string adre_pofa_ort
        {
            get { return _adre_pofa_ort; }
            set { CheckPropertyChanged("adre_pofa_ort", ref _adre_pofa_ort, ref value); }
        }

        [DataMember]
        public string adre_email
        {
            get { return _adre_email; }
            set { CheckPropertyChanged("adre_email", ref _adre_email, ref value); }
        }

        [DataMember]
        public string adre_telefon
        {
            get { return _adre_telefon; }
            set { CheckPropertyChanged("adre_telefon", ref _adre_telefon, ref value); }
        }

        [DataMember]
        public string adre_telefax
        {
            get { return _adre_telefax; }
            set { CheckPropertyChanged("adre_telefax", ref _adre_telefax, ref value); }
        }

        [DataMember]
        public string adre_socialmedia1
        {
            get { return _adre_socialmedia1; }
            set { CheckPropertyChanged("adre_socialmedia1", ref _adre_socialmedia1, ref value); }
        }

        [DataMember]
        public string adre_socialmedia2
        {
            get { return _adre_socialmedia2; }
            set { CheckPropertyChanged("adre_socialmedia2", ref _adre_socialmedia2, ref value); }
        }

        [DataMember]
        public string adre_socialmedia3
        {
            get { return _adre_socialmedia3; }
            set { CheckPropertyChanged("adre_socialmedia3", ref _adre_socialmedia3, ref value); }
        }
    }
}
