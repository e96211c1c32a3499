/*
 * Bundles the positions of a transfer with firm, creator and language text. The count and the sums
 * are recomputed from the Positionen list on every read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Bericht über die Positionen eines Transfers.
    /// </summary>
    public class TrfsReport : AbbildungBasis, IAbbildung
    {
        [DataMember]
        public string Firma { get; set; }

        [DataMember]
        public string Ersteller { get; set; }

        [DataMember]
        public string Sprache { get; set; }

        [DataMember]
        public IList<TrfsPosition> Positionen { get; set; }

        /// <summary>
        /// Positionen must be set before this property or the sums are read. A null list throws,
        /// and an empty list gives 0. For example, Menge values 3 and 5 give SummeMenge 8.
        /// </summary>
        [IgnoreDataMember]
        public int AnzahlPositionen
        {
            get { return Positionen.Count; }
        }

        [IgnoreDataMember]
        public int SummeOffen
        {
            get { return Positionen.Sum(x => x.Offen); }
        }

        [IgnoreDataMember]
        public int SummeMenge
        {
            get { return Positionen.Sum(x => x.Menge); }
        }

        public byte Mandant { get; set; }
    }
}
