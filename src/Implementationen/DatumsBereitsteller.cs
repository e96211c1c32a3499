/*
 * Hands out the current local system time through one static call.
 */
using System;

namespace Implementationen
{
    public static class DatumsBereitsteller
    {
        public static DateTime Jetzt()
        {
            return DateTime.Now;
        }
    }
}
