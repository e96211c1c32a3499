using System;
using System.Linq;
using System.Text;

namespace GlobaleDefinitionen.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Article numbers are shown with this many places, filled with leading zeros.
        /// </summary>
        public const int ArtikelnummerStellen = 10;

        public static bool IsNullOrWhiteSpace(this string wert)
        {
            return string.IsNullOrWhiteSpace(wert);
        }

        /// <summary>
        /// True for a null, empty or blank text.
        /// </summary>
        public static bool IsEmptyOrWhiteSpace(this string wert)
        {
            return string.IsNullOrWhiteSpace(wert);
        }

        /// <summary>
        /// The article number filled with leading zeros; null gives an empty text.
        /// </summary>
        public static string FormatiereArtikelnummer(this string artikelnummer)
        {
            return artikelnummer == null ? string.Empty : artikelnummer.Trim().PadLeft(ArtikelnummerStellen, '0');
        }

        /// <summary>
        /// Places the characters of the text into the '#' positions of the format in order; the
        /// other characters of the format stay, and characters left over are appended.
        /// </summary>
        public static string FormatiereAus(this string wert, string format)
        {
            var ergebnis = new StringBuilder();
            var index = 0;
            foreach (var zeichen in format)
            {
                if (zeichen != '#')
                {
                    ergebnis.Append(zeichen);
                }
                else if (index < wert.Length)
                {
                    ergebnis.Append(wert[index++]);
                }
            }
            return ergebnis.Append(wert.Substring(index)).ToString();
        }

        /// <summary>
        /// Turns the ampersand and every character beyond ASCII into an HTML character reference;
        /// markup such as the line breaks of WandleZeilenUmbruchInHtmlZeichenFuer stays.
        /// </summary>
        public static string WandleSonderZeichenInHtmlZeichenFuer(this string text)
        {
            var ergebnis = new StringBuilder();
            foreach (var zeichen in (text ?? string.Empty).EnumerateRunes())
            {
                if (zeichen.Value == '&')
                {
                    ergebnis.Append("&amp;");
                }
                else if (zeichen.Value > 127)
                {
                    ergebnis.Append("&#").Append(zeichen.Value).Append(';');
                }
                else
                {
                    ergebnis.Append(zeichen);
                }
            }
            return ergebnis.ToString();
        }

        public static string WandleZeilenUmbruchInHtmlZeichenFuer(this string text)
        {
            return (text ?? string.Empty).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
        }

        /// <summary>
        /// The first laenge characters, or the whole text where it is shorter.
        /// </summary>
        public static string Left(this string text, int laenge)
        {
            return text.Length <= laenge ? text : text.Substring(0, laenge);
        }
    }
}
