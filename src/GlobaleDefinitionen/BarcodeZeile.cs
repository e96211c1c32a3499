/*
 * Groups a size label, key values and a lazily created barcode collection into one row, and
 * reports pending changes when any of its barcodes has them. Equality is by value over the keys,
 * the size and the barcode contents. The hash code and the == and != operators are built on that
 * same Equals.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class BarcodeZeile : AbbildungBasis, IAbbildung, IEquatable<BarcodeZeile>
    {
        private ObservableCollection<Barcode> _Barcodes;        

        public string Groesse { get; set; }

        public ObservableCollection<Barcode> Barcodes
        {
            // Creates an empty collection on first read. Assigning null only resets the field, so
            // the next read hands out a new empty collection.
            get { return _Barcodes ?? (_Barcodes = new ObservableCollection<Barcode>()); }
            set { _Barcodes = value; }
        }
               
        public bool HatAenderungen
        {
            // An empty collection yields false, and the check stops at the first barcode that
            // reports changes.
            get { return Barcodes.Any(b => b.HatAenderungen); }
        }
        
        public int AeanKeyAgru { get; set; }

        public byte AeanKeyAaus { get; set; }

        public byte AeanPosRef { get; set; }
        public override string ToString()
        {
            return string.Format("KeyAgru {0}, KeyAgaus {1} PosRef {2} Groesse {3} Ausgewaehlt {4} Anzahl Barcodes {5}", AeanKeyAgru, AeanKeyAaus, AeanPosRef, Groesse, Ausgewaehlt, Barcodes.Count);
        }

        public byte Mandant { get; set; }

        /// <summary>
        /// Returns no identity pairs at all, unlike records that build theirs with ErzeugeID.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return new System.Collections.Generic.Dictionary<string, object>();
        }

        public override IComparable Kennzeichen
        {
            get { return null; }
        }

        public override object Schluessel
        {
            get { return string.Empty; }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }


        public bool Equals(BarcodeZeile other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares the barcode collections by content through IstGleich; GetHashCode leaves
            // the collections out, so rows that are equal here always share a hash code.
            return _Barcodes.IstGleich(other._Barcodes) && string.Equals(Groesse, other.Groesse) && AeanKeyAgru == other.AeanKeyAgru && AeanKeyAaus == other.AeanKeyAaus && AeanPosRef == other.AeanPosRef && Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Demands the exact runtime type, so an instance of a class derived from BarcodeZeile
            // never equals a plain one, even with the same values.
            if (obj.GetType() != GetType()) return false;
            return Equals((BarcodeZeile) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 0; // barcode content is compared in Equals only
                // Example: Groesse null gives 0 after this line, and AeanKeyAgru 12 then gives 12
                // after the next one. unchecked lets the multiplications by 397 wrap instead of
                // throwing.
                hashCode = (hashCode*397) ^ (Groesse != null ? Groesse.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ AeanKeyAgru;
                hashCode = (hashCode*397) ^ AeanKeyAaus.GetHashCode();
                hashCode = (hashCode*397) ^ AeanPosRef.GetHashCode();
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(BarcodeZeile left, BarcodeZeile right)
        {
            // object.Equals returns true for two nulls and false when only one side is null;
            // otherwise it calls the Equals(object) override above.
            return Equals(left, right);
        }

        public static bool operator !=(BarcodeZeile left, BarcodeZeile right)
        {
            return !Equals(left, right);
        }
    }
}
