/*
 * Extensions that drop a date's time of day or write the date as day, month and year.
 */
using System;
using System.Globalization;

namespace GlobaleDefinitionen.Extensions
{
    public static class DateTimeExtensions
    {
        public static DateTime SetzeZeitAufTagesAnfang(this DateTime datum)
        {
            return datum.Date;
        }

        public static string DatumAlsString(this DateTime datum)
        {
            // Invariant culture keeps the dot separators regardless of the local settings.
            return datum.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }
    }
}
