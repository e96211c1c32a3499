using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Text module (Textbaustein).
    /// </summary>
    [DataContract]
    public class Tbst : AbbildungBasis, IAbbildung
    {
        private string _tbst_platzhalter;
        private string _tbst_text;

        /// <summary>
        /// The key the text block is asked for by, e.g. "[KundenAnschriftRetoure]".
        /// </summary>
        [DataMember]
        public string tbst_platzhalter
        {
            get { return _tbst_platzhalter; }
            set { CheckPropertyChanged("tbst_platzhalter", ref _tbst_platzhalter, ref value); }
        }

        [DataMember]
        public string tbst_text
        {
            get { return _tbst_text; }
            set { CheckPropertyChanged("tbst_text", ref _tbst_text, ref value); }
        }
    }
}
