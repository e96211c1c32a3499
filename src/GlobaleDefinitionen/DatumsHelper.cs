/*
 * Gives today's local date with the time at midnight.
 */
using System;

namespace GlobaleDefinitionen
{
    public static class DatumsHelper
    {
        public static DateTime JetztOhneUhrzeit()
        {
            return DateTime.Today;
        }
    }
}
