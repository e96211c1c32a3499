using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Each Kurs gives the units of its currency for one unit of the home currency; a currency
    /// without a Kurs (the home currency, an empty code, or no list at all) counts with rate 1.
    /// </summary>
    public class Waehrungsumrechner : IWaehrungsumrechner
    {
        private IList<Kurs> _Kurse;

        public Waehrungsumrechner(IList<Kurs> kurse)
        {
            _Kurse = kurse;
        }

        public void SetzeKursListe(IList<Kurs> kurse)
        {
            _Kurse = kurse;
        }

        public decimal Wechselkurs(string hauswaehrung, string ekWaehrung)
        {
            return _Kurs(ekWaehrung) / _Kurs(hauswaehrung);
        }

        public decimal Waehrungsumrechnen(decimal betrag, string vonWaehrung, string nachWaehrung)
        {
            return betrag / _Kurs(vonWaehrung) * _Kurs(nachWaehrung);
        }

        private decimal _Kurs(string waehrung)
        {
            var kurs = _Kurse == null ? null : _Kurse.FirstOrDefault(k => k.kurs_waer == waehrung);
            return kurs == null ? 1 : kurs.kurs_kurs;
        }
    }
}
