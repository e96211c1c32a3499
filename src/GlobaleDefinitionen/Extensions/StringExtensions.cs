using System;
using System.Linq;
using System.Net;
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
            return (artikelnummer ?? string.Empty).Trim().PadLeft(ArtikelnummerStellen, '0');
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

        public static string WandleSonderZeichenInHtmlZeichenFuer(this string text)
        {
            return WebUtility.HtmlEncode(text ?? string.Empty);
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
