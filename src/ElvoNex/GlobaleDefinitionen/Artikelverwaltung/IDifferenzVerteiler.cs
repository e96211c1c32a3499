/*
 * Contract with two operations that distribute an EkNetto or a Bezugskosten difference; the
 * AnbPosition list they work on is exposed through the settable AufgeteilteListe.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    using System.Collections.Generic;

    using global::GlobaleDefinitionen;

    public interface IDifferenzVerteiler
    {
        IList<AnbPosition> AufgeteilteListe { get; set; }

        void VerteileEkNettoDifferenz( decimal differenz );

        void VerteileBezugskostenDifferenz( decimal differenz );
    }
}
