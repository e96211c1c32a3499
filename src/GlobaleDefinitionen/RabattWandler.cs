/*
 * Converts discount rows between the Rabf and Prap types, and from either one into
 * RabattKalkulationPosition. Both Wandle overloads choose the conversion from the requested type T
 * at run time and return null for any T they do not handle. Because T then equals the created
 * type, the as T cast never yields null. Each input row maps to one new object, in input order.
 */
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class RabattWandler : IRabattWandler
    {
        /// <summary>
        /// A null list makes Select throw ArgumentNullException.
        /// </summary>
        public IList<T> Wandle<T>(IList<Rabf> rabatte) where T : class
        {
            if (typeof(T) == typeof(Prap))
            {
                return rabatte.Select(rabatt => _ErstelleRabattpositionAus(rabatt) as T).ToList();
            }

            if (typeof(T) == typeof(RabattKalkulationPosition))
            {
                return rabatte.Select(rabatt => _ErstelleRabattKalkulationPositionAus(rabatt) as T).ToList();
            }

            return null;
        }

        public IList<T> Wandle<T>(IList<Prap> rabatte, string typ) where T : class
        {
            if (typeof(T) == typeof(Rabf))
            {
                return rabatte.Select(rabatt => _ErstelleRabattpositionAus(rabatt, typ) as T).ToList();
            }

            if (typeof(T) == typeof(RabattKalkulationPosition))
            {
                return rabatte.Select(rabatt => _ErstelleRabattKalkulationPositionAus(rabatt) as T).ToList();
            }

            return null;
        }

        private Prap _ErstelleRabattpositionAus(Rabf rabatt)
        {
            // A null description becomes empty before it is trimmed and cut with Left(50); the
            // opposite direction cuts to 20.
            var bez = rabatt.rabf_bez ?? string.Empty;
			bez = bez.Trim().Left(50);
            var neu = new Prap
            {
                prap_posnr = rabatt.rabf_posnr,
                prap_bez = bez,
                prap_rabatt = rabatt.rabf_rabatt,
                prap_additiv = rabatt.rabf_additiv,
                prap_aktiv = rabatt.rabf_aktiv
            };

            return neu;
        }

        private RabattKalkulationPosition _ErstelleRabattKalkulationPositionAus(Rabf rabatt)
        {
            var result = new RabattKalkulationPosition();
            // A missing active flag counts as inactive, additiv true maps to Summieren and false
            // to Aufschlag, and the text is copied untrimmed.
            result.Aktiv = rabatt.rabf_aktiv ?? false;
            result.Wert = rabatt.rabf_rabatt;
            result.Text = rabatt.rabf_bez;
            result.SummierungsArt = rabatt.rabf_additiv ? RabattSummierungsArt.Summieren : RabattSummierungsArt.Aufschlag;
            return result;
        }

        private RabattKalkulationPosition _ErstelleRabattKalkulationPositionAus(Prap rabatt)
        {
            var result = new RabattKalkulationPosition();
            result.Aktiv = rabatt.prap_aktiv ?? false;
            result.Wert = rabatt.prap_rabatt;
            result.Text = rabatt.prap_bez;
            result.SummierungsArt = rabatt.prap_additiv ? RabattSummierungsArt.Summieren : RabattSummierungsArt.Aufschlag;
            return result;
        }

        private Rabf _ErstelleRabattpositionAus(Prap rabatt, string typ)
        {
            var bez = rabatt.prap_bez ?? string.Empty;
			// The caller's typ is stored on every converted row, and the description is trimmed
			// and cut with Left(20).
			bez = bez.Trim().Left(20);
            var result = new Rabf {
                rabf_typ = typ,
                rabf_posnr = rabatt.prap_posnr,
                rabf_bez = bez,
                rabf_rabatt = rabatt.prap_rabatt,
                rabf_additiv = rabatt.prap_additiv,
                rabf_aktiv = rabatt.prap_aktiv
            };
            return result;
        }
    }
}
