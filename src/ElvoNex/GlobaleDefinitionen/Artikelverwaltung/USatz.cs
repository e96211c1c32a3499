/*
 * Holds one field change and renders it through Inhalt as field name, type letter N or C, old
 * value, new value and flag 1 or 0. Each part is followed by the 0xFE separator, and null values
 * render empty.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class USatz
    {
        public char Trennzeichen = (char)0xFE;
        public bool IstNumerisch;
        public string Feldname;
        public object AlterWert;
        public object NeuerWert;
        public bool IstAgruFeld;

        public string Inhalt
        {
            get => _ErstelleInhalt();
        }

        private string _ErstelleInhalt()
        {
            string satz = Feldname + Trennzeichen + (IstNumerisch ? "N" : "C") + Trennzeichen
                + AlterWert + Trennzeichen
                + NeuerWert + Trennzeichen
                + (IstAgruFeld ? "1" : "0") + Trennzeichen;

            return satz;
        }
    }
}
