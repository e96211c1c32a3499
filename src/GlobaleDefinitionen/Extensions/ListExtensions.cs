using System;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen.Extensions
{
    public static class ListExtensions
    {
        /// <summary>
        /// Compares two lists element by element; a null receiver throws, two nulls are not
        /// reached, a null argument is unequal.
        /// </summary>
        public static bool IstGleich<T>(this IEnumerable<T> liste, IEnumerable<T> andere)
        {
            if (liste == null)
            {
                throw new ArgumentNullException("liste");
            }
            return andere != null && liste.SequenceEqual(andere);
        }

        /// <summary>
        /// False for a null or empty list.
        /// </summary>
        public static bool HatElemente<T>(this IEnumerable<T> liste)
        {
            return liste != null && liste.Any();
        }

        public static void Each<T>(this IEnumerable<T> liste, Action<T> aktion)
        {
            foreach (var element in liste)
            {
                aktion(element);
            }
        }
    }
}
