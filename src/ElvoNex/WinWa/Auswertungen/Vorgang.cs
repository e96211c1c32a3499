/*
 * Holds one posting operation for evaluations: the key, stock type, booking type and sign flags
 * are fixed by the constructor, while the labels and Mandant stay writable.
 */
using global::GlobaleDefinitionen;

namespace ElvoNex.WinWa.Auswertungen
{
    public class Vorgang : AbbildungBasis
    {
        private readonly short _BuchArt;
        private readonly string _Key;
        public string LangBezeichnung { get; set; }
        public string KurzBezeichnung { get; set; }
        public bool Negativ { get; private set; }
        public bool VorzeichenBeruecksichtigen { get; private set; }
        public string BestandsArtLang { get; set; }
        public string BestandsArt { get; private set; }
        public short BuchArt
        {
            get { return _BuchArt; }
        }

        public string Key
        {
            get { return _Key; }
        }
        public override string ToString()
        {
            // The text covers only the labels, both flags and BuchArt; Key, BestandsArt,
            // BestandsArtLang and Mandant are left out.
            return string.Format("Lang:{0} Kunrz:{1} Negativ{2} Vorzeichen:{3} Buchart{4}",
                                 LangBezeichnung,
                                 KurzBezeichnung,
                                 Negativ,
                                 VorzeichenBeruecksichtigen,
                                 BuchArt);
        }

        /// <summary>
        /// vorzeichen defaults to false, so a caller that omits it gets VorzeichenBeruecksichtigen
        /// false; Negativ, BestandsArt and the sign flag have private setters and change nowhere
        /// else in this class.
        /// </summary>
        public Vorgang(string key, string bestandsart, string bestandsartLang, bool negativ, short buchart, bool vorzeichen = false)
        {
            _Key = key;
            BestandsArt = bestandsart;
            BestandsArtLang = bestandsartLang;
            _BuchArt = buchart;
            Negativ = negativ;
            VorzeichenBeruecksichtigen = vorzeichen;
        }

        public byte Mandant { get; set; }
    }
}
