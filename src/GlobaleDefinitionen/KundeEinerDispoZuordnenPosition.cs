/*
 * Data contract for one position in the customer-to-dispo assignment, holding order and article
 * keys plus the customers already assigned in Kundenzuordnung. AnzahlKundenBestellungen is
 * computed from that collection on every read and is not serialized. Its AbbildungBasis identity
 * members throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen.Interfaces;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen {
    [DataContract]
    public class KundeEinerDispoZuordnenPosition : AbbildungBasis, IAbbildung {

        [DataMember]
        public string Auftragsnummer { get; set; }

        [DataMember]
        public string Groesse { get; set; }

        [DataMember]
        public int Menge { get; set; }

        [DataMember]
        public int KeyAgru { get; set; }

        [DataMember]
        public byte KeyAaus { get; set; }

        [DataMember]
        public byte PosRef { get; set; }

        [DataMember]
        public int KeyFili { get; set; }

        [DataMember]
        public short LfdNr { get; set; }

        [DataMember]
        public int KeyLief { get; set; }

        [DataMember]
        public int BestNr { get; set; }

        [DataMember]
        public decimal? FiliFili { get; set; }

        [IgnoreDataMember]
        public string AnzahlKundenBestellungen
        {
            get {
                // A null or empty Kundenzuordnung yields an empty string, not "0".
                if (Kundenzuordnung == null || !Kundenzuordnung.Any()) return string.Empty;
                // Otherwise sums diku_menge over all entries; for example, entries with 2 and 3
                // give "5".
                return Kundenzuordnung.Sum(x => x.diku_menge).ToString();
            }
        }

        [DataMember]
        public ObservableCollection<Diku> Kundenzuordnung { get; set; }

        [DataMember]
        public int KeyDiku { get; set; }

        protected override Dictionary<string, object> _ErmittleID() {
            throw new NotSupportedException();
        }

        public override IComparable Kennzeichen => throw new NotSupportedException();

        public override object Schluessel => throw new NotSupportedException();

        public override string Bezeichnung => throw new NotSupportedException();

        public byte Mandant { get; set; }

        /// <summary>
        /// Always null, so no column reports a validation message.
        /// </summary>
        public string this[string columnName] => null;

        public string Error { get; private set; }
    }
}
