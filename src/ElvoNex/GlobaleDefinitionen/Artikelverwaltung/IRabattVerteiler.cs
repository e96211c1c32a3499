/*
 * Contract that distributes a discount percentage and Bezugskosten over AnbPosition entries given
 * their EkNetto sum; the split result is read from AufgeteilteListe and errors come back as
 * FehlerObjekt.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    using System.Collections.Generic;

    using global::GlobaleDefinitionen;

    public interface IRabattVerteiler
    {
        IList<AnbPosition> AufgeteilteListe { get; }

        FehlerObjekt Verteile( IList<AnbPosition> positionen, decimal summeEkNetto, decimal rabattprozent, decimal bezugskosten );
    }
}
