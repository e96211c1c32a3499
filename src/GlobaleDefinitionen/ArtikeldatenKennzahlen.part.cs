using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The article the key figures belong to; both values make up the ID.
    /// </summary>
    public partial class ArtikeldatenKennzahlen
    {
        private string _AgruString;
        private string _ArtikelnummerGesamt;

        [DataMember(EmitDefaultValue = false)]
        public string AgruString
        {
            get { return _AgruString; }
            set { CheckPropertyChanged("AgruString", ref _AgruString, ref value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string ArtikelnummerGesamt
        {
            get { return _ArtikelnummerGesamt; }
            set { CheckPropertyChanged("ArtikelnummerGesamt", ref _ArtikelnummerGesamt, ref value); }
        }
    }
}
