/*
 * Turns single fields of ArtikelNummerErstellerParameter into fixed-width article-number segments.
 * In the shared path, ErtelleWertFuerArtNr asks the subclass's _ErmittelWert override for the raw
 * text, cuts it to its leading AnzahlStellen characters or left-pads it with spaces, and then
 * passes it through a format string built from AnzahlStellen. Most subclasses only set Typ in
 * their constructor and return one parameter field, turning null or empty into an empty string.
 * Saison and Laufenden_Nr instead override ErtelleWertFuerArtNr and format their field with a
 * zero-filled pattern. They also treat an overlong result differently: Saison keeps its leading
 * characters, while Laufenden_Nr becomes all '#'.
 */
namespace GlobaleDefinitionen
{
    public partial class ArtikelNrElementWertBasis : ArtikelNrElement
    {
        #region Überschriebene Methoden

        /// <summary>
        /// Erstellt aus den gegebenen Parameterwerten einen Wert für den Bestandteil 
        /// 
        ///Er besteht dazu aus drei Schritten.
        ///1. Ermitteln des Wertes aus den Parameter-Werten 
        ///2. Formatierung der Zeichenkette 
        ///3. Sicherstellen der korrekten Länge
        /// </summary>
        public override string ErtelleWertFuerArtNr(ArtikelNummerErstellerParameter parameter)
        {
            // The format string is built before the value is fetched, but neither step uses the
            // other's result, so the order of steps 1 and 2 can be swapped.
            var formatted = string.Empty;

            #region 2. Wert formatieren

            // With one digit the plain "{0}" placeholder is used; otherwise one '#' per digit is
            // put into the placeholder, so AnzahlStellen 3 yields "{0:###}" and 5 yields
            // "{0:#####}".
            if (base.AnzahlStellen == 1)
                formatted = "{0}";
            else
                formatted = "{0:" + "".PadLeft((int)AnzahlStellen, '#') + "}";
            #endregion

            // 1. Wert ermitteln            
            string value = _ErmittelWert(parameter);

            #region 3 Stellen
            

            // This step forces the value to exactly AnzahlStellen characters. With AnzahlStellen
            // 4, "12345" becomes "1234", "AB" becomes "  AB", and the empty string from a missing
            // field becomes four spaces. The overrides shown never return null, and that matters
            // because value.Length would throw a NullReferenceException on null.
            if (value.Length > AnzahlStellen)
            {
                // Wert ist zu lang, kappen auf passende Stellenanzahl
                value = value.Substring(0, (int)AnzahlStellen);
            }
            else if (value.Length < AnzahlStellen)
            {
                // Wert ist zu kurz, mit Leerzeichen auffüllen
                value = value.PadLeft((int)AnzahlStellen, ' ');
            }
            #endregion

            // Only the length-adjusted value is substituted into the placeholder from step 2, so
            // the content comes solely from _ErmittelWert and the width rules above.
            return string.Format(formatted, value);

        }

        #endregion
    }

    /// <summary>
    /// Farbe was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementFarbe : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementFarbe()
        {
            Typ = ArtikelNrBestandteilTyp.Farbe;
        }
        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            // Farbe is returned unchanged, and null or empty becomes an empty string, so the base
            // method never sees null and fills a missing colour with AnzahlStellen spaces.
            if (!string.IsNullOrEmpty(parameter.Farbe))
                return parameter.Farbe;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Material was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementMaterial : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementMaterial()
        {
            Typ = ArtikelNrBestandteilTyp.Material;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            // The text is passed on untrimmed, so leading or trailing spaces in Material count
            // toward AnzahlStellen.
            if (!string.IsNullOrEmpty(parameter.Material))
                return parameter.Material;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Form was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementForm : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementForm()
        {
            Typ = ArtikelNrBestandteilTyp.Form;
        }
        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            // A Form longer than AnzahlStellen is cut by the base method, so "OVAL" with two
            // digits becomes "OV".
            if (!string.IsNullOrEmpty(parameter.Form))
                return parameter.Form;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Weite was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementWeite : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementWeite()
        {
            Typ = ArtikelNrBestandteilTyp.Weite;
        }
        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            // Weite is handled as text, not as a number: the base method pads "7" with
            // AnzahlStellen 2 to " 7", with a space rather than a zero.
            if (!string.IsNullOrEmpty(parameter.Weite))
                return parameter.Weite;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Absatz was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementAbsatz : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementAbsatz()
        {
            Typ = ArtikelNrBestandteilTyp.Absatz;
        }
        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            if (!string.IsNullOrEmpty(parameter.Absatz))
                return parameter.Absatz;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Futter was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementFutter : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementFutter()
        {
            Typ = ArtikelNrBestandteilTyp.Futter;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            if (!string.IsNullOrEmpty(parameter.Futter))
                return parameter.Futter;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Sohle was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementSohle : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementSohle()
        {
            Typ = ArtikelNrBestandteilTyp.Sohle;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            if (!string.IsNullOrEmpty(parameter.Sohle))
                return parameter.Sohle;
            else
                return string.Empty;
        }
    }
    /// <summary>
    /// Erlebnis was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementErlebnis : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementErlebnis()
        {
            Typ = ArtikelNrBestandteilTyp.Erlebnis;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            if (!string.IsNullOrEmpty(parameter.Erlebnis))
                return parameter.Erlebnis;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Branche was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementBranche : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementBranche()
        {
            Typ = ArtikelNrBestandteilTyp.Branche;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            if (!string.IsNullOrEmpty(parameter.Branche))
                return parameter.Branche;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Fedas_Kategorie was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementFedas_Kategorie : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementFedas_Kategorie()
        {
            Typ = ArtikelNrBestandteilTyp.Fedas_Kategorie;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            // The four Fedas_ elements follow this same pattern, each reading its own field, so
            // any change to the null handling has to be repeated in every override.
            if (!string.IsNullOrEmpty(parameter.Fedas_Kategorie))
                return parameter.Fedas_Kategorie;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Fedas_Erlebnisbereich was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementFedas_Erlebnisbereich : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementFedas_Erlebnisbereich()
        {
            Typ = ArtikelNrBestandteilTyp.Fedas_Erlebnisbereich;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            if (!string.IsNullOrEmpty(parameter.Fedas_Erlebnisbereich))
                return parameter.Fedas_Erlebnisbereich;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Fedas_Hauptgruppe was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementFedas_Hauptgruppe : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementFedas_Hauptgruppe()
        {
            Typ = ArtikelNrBestandteilTyp.Fedas_Hauptgruppe;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            if (!string.IsNullOrEmpty(parameter.Fedas_Hauptgruppe))
                return parameter.Fedas_Hauptgruppe;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Fedas_Untergruppe was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementFedas_Untergruppe : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementFedas_Untergruppe()
        {
            Typ = ArtikelNrBestandteilTyp.Fedas_Untergruppe;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            if (!string.IsNullOrEmpty(parameter.Fedas_Untergruppe))
                return parameter.Fedas_Untergruppe;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Saison was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementSaison : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementSaison()
        {
            Typ = ArtikelNrBestandteilTyp.Saison;
        }

        /// <summary>
        /// This element formats parameter.Saison, zero-padded to AnzahlStellen; a too-long result
        /// keeps only its leading digits.
        /// </summary>
        public override string ErtelleWertFuerArtNr(ArtikelNummerErstellerParameter parameter)
        {
            // Unlike the base method, this override never calls _ErmittelWert and never pads with
            // spaces; the formatted text is returned directly, with no second string.Format.
            var formatted = string.Empty;

            #region 2. Wert formatieren

            // For more than one digit, a zero-filled pattern is built: AnzahlStellen 2 gives
            // "{0:00}", so a numeric Saison of 3 formats as "03", while the one-digit "{0}" adds
            // no padding.
            if (base.AnzahlStellen == 1)
                formatted = "{0}";
            else
                formatted = "{0:" + "".PadLeft((int)AnzahlStellen, '0') + "}";
            #endregion

            // 1. Wert ermitteln            
            string value = string.Format(formatted, parameter.Saison);

            #region 3 Stellen


            // With AnzahlStellen 1 and Saison 12, "{0}" gives "12", which is cut to "1"; with
            // AnzahlStellen 2 and Saison 123, "123" becomes "12".
            if (value.Length > AnzahlStellen)
            {
                // Wert ist zu lang, kappen auf passende Stellenanzahl
                value = value.Substring(0, (int)AnzahlStellen);
            }
            #endregion

            // Nothing here pads a value that is shorter than AnzahlStellen, unlike the space
            // padding in the base method.
            return value;
        }
    }

    /// <summary>
    /// Jahreskennzeichen was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementJahreskennzeichen : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementJahreskennzeichen()
        {
            Typ = ArtikelNrBestandteilTyp.Jahreskennzeichen;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            // Jahreskennzeichen takes the base path, so unlike Saison it is space-padded and not
            // zero-padded: "5" with two digits becomes " 5".
            if (!string.IsNullOrEmpty(parameter.Jahreskennzeichen))
                return parameter.Jahreskennzeichen;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Warengruppen was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementWarengruppen : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementWarengruppen()
        {
            Typ = ArtikelNrBestandteilTyp.Warengruppen;
        }

        protected override string _ErmittelWert(ArtikelNummerErstellerParameter parameter)
        {
            // Warengruppen is taken as a single piece of text, so with AnzahlStellen 3 the base
            // method keeps "123" of "12345".
            if (!string.IsNullOrEmpty(parameter.Warengruppen))
                return parameter.Warengruppen;
            else
                return string.Empty;
        }
    }

    /// <summary>
    /// Laufenden_Nr was fuer dieser Artikel
    /// </summary>
    public class ArtikelNrElementLaufenden_Nr : ArtikelNrElementWertBasis
    {
        public ArtikelNrElementLaufenden_Nr()
        {
            Typ = ArtikelNrBestandteilTyp.Laufenden_Nr;
        }


        public override string ErtelleWertFuerArtNr(ArtikelNummerErstellerParameter parameter)
        {
            // Like Saison, this override bypasses _ErmittelWert and formats Laufenden_Nr directly.
            var formatted = string.Empty;

            #region 2. Wert formatieren

            // AnzahlStellen 4 builds "{0:0000}", so a numeric Laufenden_Nr of 42 becomes "0042".
            if (base.AnzahlStellen == 1)
                formatted = "{0}";
            else
                formatted = "{0:" + "".PadLeft((int)AnzahlStellen, '0') + "}";
            #endregion

            // 1. Wert ermitteln            
            string value = string.Format(formatted, parameter.Laufenden_Nr);

            #region 3 Stellen
       
            // With AnzahlStellen 3, the number 1234 formats as "1234", which is too long, so "###"
            // is returned instead of a cut number; with one digit, 10 gives "#".
            if (value.Length > AnzahlStellen)
            {
                // Wert ist zu lang, Stellen mit '#' füllen
                return "".PadLeft((int)AnzahlStellen, '#');
            }
            #endregion

            // A value that fits is returned as formatted, with no space padding and no second
            // string.Format.
            return value;
        }
    }
}
