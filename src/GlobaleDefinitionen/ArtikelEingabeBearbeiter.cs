using System.Globalization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The input reads "Menge x Artikelnummer / Groesse", e.g. "2 x 4711 / 42". Quantity and size
    /// may be left out: "4711" is one piece of article 4711 without a size.
    /// </summary>
    public class ArtikelEingabeBearbeiter : IArtikelEingabeBearbeiter
    {
        private const string _MengenTrenner = " x ";
        private const string _GroessenTrenner = " / ";

        public int Menge { get; private set; }
        public string Artikelnummer { get; private set; }
        public string Groesse { get; private set; }
        public bool NurArtikelNrAnzeigen { get; set; }

        public void SetzeWerte(int menge, string artikelnummer, string groesse)
        {
            Menge = menge;
            Artikelnummer = artikelnummer;
            Groesse = groesse;
        }

        /// <summary>
        /// Empty while there is no article number; a blank size is left out.
        /// </summary>
        public string ErstelleArtikelEingabeString()
        {
            if (string.IsNullOrWhiteSpace(Artikelnummer))
            {
                return string.Empty;
            }
            if (NurArtikelNrAnzeigen)
            {
                return Artikelnummer;
            }
            var text = Menge.ToString(CultureInfo.InvariantCulture) + _MengenTrenner + Artikelnummer;
            return string.IsNullOrWhiteSpace(Groesse) ? text : text + _GroessenTrenner + Groesse;
        }

        /// <summary>
        /// A blank input clears all parts. A text before " x " that is no whole number belongs to
        /// the article number.
        /// </summary>
        public void ZerlegeArtikelEingabe(string eingabe)
        {
            SetzeWerte(0, null, null);
            if (string.IsNullOrWhiteSpace(eingabe))
            {
                return;
            }
            var rest = eingabe.Trim();
            var menge = 1;
            var mengenEnde = rest.IndexOf(_MengenTrenner, System.StringComparison.Ordinal);
            if (mengenEnde > 0 && int.TryParse(rest.Substring(0, mengenEnde).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out menge))
            {
                rest = rest.Substring(mengenEnde + _MengenTrenner.Length).Trim();
            }
            else
            {
                menge = 1;
            }
            var groessenAnfang = rest.LastIndexOf(_GroessenTrenner, System.StringComparison.Ordinal);
            if (groessenAnfang >= 0)
            {
                Groesse = rest.Substring(groessenAnfang + _GroessenTrenner.Length).Trim();
                rest = rest.Substring(0, groessenAnfang).Trim();
            }
            Menge = menge;
            Artikelnummer = rest;
        }
    }
}
