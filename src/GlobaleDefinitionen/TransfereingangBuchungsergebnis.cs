/*
 * Pairs an error object with a collection of TrfsPosition entries as a data-contract result that
 * compares by value.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class TransfereingangBuchungsergebnis : IEquatable<TransfereingangBuchungsergebnis>
    {
        [DataMember]
        public FehlerObjekt Fehler { get; set; }
        [DataMember]
        public ObservableCollection<TrfsPosition> TrfsPositionen { get; set; }
        
        public bool Equals(TransfereingangBuchungsergebnis other)
        {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            // Fehler is compared with the static object.Equals, so two null errors match. The
            // positions are compared with the IstGleich extension, not by reference.
            return Equals(Fehler, other.Fehler) && TrfsPositionen.IstGleich(other.TrfsPositionen);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals((TransfereingangBuchungsergebnis) obj);
        }

        /// <summary>
        /// The hash uses the number of positions, as Equals compares contents with IstGleich.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplication binds before XOR, so with no error and 3 positions the hash is 0 *
            // 397 ^ 3 = 3.
            return ( Fehler != null ? Fehler.GetHashCode() : 0 ) * 397 ^ ( TrfsPositionen != null ? TrfsPositionen.Count : 0 );
        }
    }
}
