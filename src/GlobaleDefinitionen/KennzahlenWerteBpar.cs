/*
 * Plain holder for a next-distribution text and a nullable next delivery date.
 */
namespace GlobaleDefinitionen
{
    using GlobaleDefinitionen;
    using System;

    public class KennzahlenWerteBpar
    {
        public string NaechsteVerteilung { get; set; }

        public DateTime? NaechsterLiefertermin { get; set; }
    }
}
