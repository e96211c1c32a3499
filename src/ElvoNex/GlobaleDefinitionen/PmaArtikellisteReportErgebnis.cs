/*
 * Carries a FehlerObjekt and a list of report positions, both marked IgnoreDataMember so
 * data-contract serialization leaves them out.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen
{
    public class PmaArtikellisteReportErgebnis
    {
        [IgnoreDataMember]
        public FehlerObjekt Fehler { get; set; }

        [IgnoreDataMember]
        public IList<PmaArtikellisteReportPosition> Daten { get; set; }
    }
}
