using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of the document text helpers: StandartTextFelderFuellen sets the placeholders with
    /// _SetzeText, TextAufloesen replaces them in a text; text blocks come from TextbausteinListe.
    /// </summary>
    public abstract class BelegTextHelperBasis<T> : IBelegTextHelperBasis<T>
    {
        /// <summary>
        /// Address format used when no text block gives one; the address replaces the placeholder.
        /// </summary>
        protected const string _DefaultAdressformat = "[KundenAnschrift]";

        private readonly Dictionary<string, string> _Texte = new Dictionary<string, string>();

        public ObservableCollection<Tbst> TextbausteinListe { get; set; } = new ObservableCollection<Tbst>();

        public abstract void BelegTexteAufloesen(T beleg);

        public abstract void StandartTextFelderFuellen(T beleg);

        protected void _SetzeText(string platzhalter, string wert)
        {
            _Texte[platzhalter] = wert;
        }

        /// <summary>
        /// The text with every placeholder set so far replaced by its value; null stays null.
        /// </summary>
        public string TextAufloesen(string text)
        {
            if (text == null)
            {
                return null;
            }
            return _Texte.Aggregate(text, (ergebnis, eintrag) => ergebnis.Replace(eintrag.Key, eintrag.Value));
        }

        /// <summary>
        /// The text of the text block with this key as it is stored, or an empty text.
        /// </summary>
        public string LiefereText(string key)
        {
            var baustein = TextbausteinListe.FirstOrDefault(t => t.tbst_platzhalter == key);
            return baustein == null ? string.Empty : baustein.tbst_text;
        }
    }
}
