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
        /// Combines the hashes of the distinct elements, independent of their order; 0 for a null
        /// list. Lists that hold the same elements hash alike.
        /// </summary>
        public static int InhaltsHashCode<T>(this IEnumerable<T> liste)
        {
            return liste == null ? 0 : liste.Distinct().Aggregate(0, (hash, element) => hash ^ (element == null ? 0 : element.GetHashCode()));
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
