using System.Collections.Generic;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Converts amounts between currencies by the rates of a Kurs list.
    /// </summary>
    public interface IWaehrungsumrechner
    {
        void SetzeKursListe(IList<Kurs> kurse);

        /// <summary>
        /// Units of the purchase currency for one unit of the home currency.
        /// </summary>
        decimal Wechselkurs(string hauswaehrung, string ekWaehrung);

        decimal Waehrungsumrechnen(decimal betrag, string vonWaehrung, string nachWaehrung);
    }
}
