/*
 * Converts between purchase gross price, net price, extra costs and a discount percent, using net
 * = gross - gross * percent / 100 + costs. The static methods round to four decimals; the instance
 * methods wrap them, and BerechneEkNetto rounds again to two. Math.Round here uses its default
 * midpoint-to-even rounding.
 */
using System;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    public class RabattErmittler : IRabattErmittler
    {
        public decimal BerechneRabatt(decimal ekBrutto, decimal ekNetto, decimal ekKosten)
        {
            return BerechneRabattFuer(ekBrutto, ekNetto, ekKosten);
        }

        public decimal BerechneEkNetto(decimal ekBrutto, decimal rabatt, decimal kosten)
        {
            return Math.Round(BerechneEkNettoFuer(ekBrutto, rabatt, kosten), 2);
        }

        public static decimal BerechneRabattFuer(decimal ekBrutto, decimal ekNetto, decimal ekKosten)
        {
            // A zero gross price returns 0 instead of dividing by zero.
            if (ekBrutto == 0)
            {
                return 0;
            }

            // Example: gross 100, net 80 and costs 5 give (100 - 80 + 5) / 100 * 100 = 25, and
            // BerechneEkNettoFuer(100, 25, 5) gives back 80.
            return Math.Round((ekBrutto - ekNetto + ekKosten) / ekBrutto * 100, 4);
        }

        public static decimal BerechneEkNettoFuer(decimal ekBrutto, decimal rabattProz, decimal ekKosten)
        {
            decimal rabattWert = BerechneRabattwert(rabattProz, ekBrutto);
            return _BerechneEkNetto(ekBrutto, rabattWert, ekKosten);
        }

        public static decimal BerechneRabattwert(decimal rabattProz, decimal ekBrutto)
        {
            if (rabattProz == 0)
            {
                return 0;
            }

            return Math.Round(rabattProz / 100 * ekBrutto, 4);
        }

        private static decimal _BerechneEkNetto(decimal ekBrutto, decimal rabattWert, decimal kosten)
        {
            return Math.Round(ekBrutto - rabattWert + kosten, 4);
        }
    }
}
