/*
 * Builds a short display text for a customer address: the customer number followed by the company,
 * or by the names, or the number alone.
 */
using System;
using System.Globalization;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen {
    public static class RvwKundenAdresseExtension {
        /// <summary>
        /// The company branch needs a filled company field and a non-zero kund_kund; for example,
        /// 42 with firma A gives "42 A". The name branch tests rvwp_key_kund but prints kund_kund.
        /// Otherwise a positive number or an empty string is returned.
        /// </summary>
        public static string Get(this IKundenAdresse kundenAdresse) {
            if (_FirmaIstEingetragen(kundenAdresse) && kundenAdresse.kund_kund != 0) {
                return string.Format( "{0} {1}",_WandleDecimalInInt( kundenAdresse.kund_kund ),
                                     _ErmittleFirma( kundenAdresse.adre_firma, kundenAdresse.adre_firma2 ) );
            }
            if (!string.IsNullOrWhiteSpace(kundenAdresse.adre_name1) && kundenAdresse.rvwp_key_kund != 0)
            {
                return string.Format("{0} {1}, {2}", _WandleDecimalInInt(kundenAdresse.kund_kund), kundenAdresse.adre_name1, kundenAdresse.adre_name2);
            }

            return string.Format("{0}", kundenAdresse.kund_kund > 0 ? _WandleDecimalInInt(kundenAdresse.kund_kund) : string.Empty);
        }

        private static bool _FirmaIstEingetragen(IKundenAdresse kundenAdresse) {
            return !string.IsNullOrWhiteSpace( kundenAdresse.adre_firma ) || !string.IsNullOrWhiteSpace( kundenAdresse.adre_firma2 );
        }

        private static string _ErmittleFirma(string adreFirma, string adreFirma2) {
            // Only a null or empty adre_firma falls back to adre_firma2, so a whitespace-only
            // adre_firma is returned as is.
            return string.IsNullOrEmpty(adreFirma) ? adreFirma2 ?? string.Empty : adreFirma;
        }

        /// <summary>
        /// Truncates toward zero (12.9 gives "12") and returns an empty string when the value lies
        /// outside the int range.
        /// </summary>
        private static string _WandleDecimalInInt(decimal kundKund) {
            try {
                return decimal.ToInt32(kundKund).ToString(CultureInfo.InvariantCulture);
            } catch (Exception) {
                return string.Empty;
            }
        }
    }
}
