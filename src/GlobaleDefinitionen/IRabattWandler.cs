/*
 * Converts Rabf or Prap discount lists into lists of any reference type T; the Prap overload also
 * takes a typ string.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public interface IRabattWandler
    {
        IList<T> Wandle<T>(IList<Rabf> rabatte) where T : class;
        IList<T> Wandle<T>(IList<Prap> rabatte, string typ) where T : class;
    }
}
