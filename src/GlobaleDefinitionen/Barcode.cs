/*
 * Holds one barcode with a header text and a code, together with a supplier key, a counter, flags
 * for its origin and a flag marking it as the last in its row. Header and Code raise change
 * notifications, and any assignment to Code also marks the barcode as changed. Value equality and
 * the hash code cover the stored values and flags but not the OnNeueBarcodes callback.
 */
using System;

namespace GlobaleDefinitionen
{
    public class Barcode: NotifyPropertyChangedBase, IEquatable<Barcode>
    {
        private string _Header;
        private string _Code;

        public string Header
        {
            get { return _Header; }
            set
            {
                _Header = value;
                OnPropertyChanged(() => Header);
                
            }
        }
        public string Code
        {
            get { return _Code; }
            set
            {
                // Every assignment sets HatAenderungen, even one that repeats the current code,
                // and nothing in this class resets it. IstLeer is announced too because it is
                // derived from Code.
                _Code = value;
                HatAenderungen = true;
                OnPropertyChanged(() => Code);
                OnPropertyChanged(() => IstLeer);
            }
        }
        public bool HatAenderungen { get; set; }
        public int? AeanKeyLief { get; set; }
        public bool IstLeer => string.IsNullOrEmpty(Code);
        public short AeanCounter { get; set; }
        public bool IstIposBarcode { get; set; }
        public bool IstEdiBarcode { get; set; }
        public bool IstManuellerBarcode { get; set; }
        public bool IstLetzterBarcodeInDerZeile { get; set; }
        public Action OnNeueBarcodes { get; set; }

        public override string ToString()
        {
            // A null AeanKeyLief formats as empty text. For example, counter 1, no key, header H
            // and code C give "Counter 1 KeyLief  Header H Code C".
            return $"Counter {AeanCounter} KeyLief {AeanKeyLief} Header {Header} Code {Code}";
        }


        public bool Equals(Barcode other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(_Header, other._Header) && string.Equals(_Code, other._Code) && HatAenderungen.Equals(other.HatAenderungen) && AeanKeyLief == other.AeanKeyLief && AeanCounter == other.AeanCounter && IstIposBarcode.Equals(other.IstIposBarcode) && IstEdiBarcode.Equals(other.IstEdiBarcode) && IstManuellerBarcode.Equals(other.IstManuellerBarcode) && IstLetzterBarcodeInDerZeile.Equals(other.IstLetzterBarcodeInDerZeile);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Barcode)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (_Header != null ? _Header.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Code != null ? _Code.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ HatAenderungen.GetHashCode();
                // A null AeanKeyLief hashes to 0. Because HatAenderungen is part of the hash,
                // assigning Code can change the hash even when the text stays the same.
                hashCode = (hashCode * 397) ^ AeanKeyLief.GetHashCode();
                hashCode = (hashCode * 397) ^ AeanCounter.GetHashCode();
                hashCode = (hashCode * 397) ^ IstIposBarcode.GetHashCode();
                hashCode = (hashCode * 397) ^ IstEdiBarcode.GetHashCode();
                hashCode = (hashCode * 397) ^ IstManuellerBarcode.GetHashCode();
                hashCode = (hashCode * 397) ^ IstLetzterBarcodeInDerZeile.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Barcode left, Barcode right)
        {
            // Calls the static object.Equals, which returns true for two nulls, false when only
            // one side is null, and otherwise calls the Equals override above.
            return Equals(left, right);
        }

        public static bool operator !=(Barcode left, Barcode right)
        {
            return !Equals(left, right);
        }
    }
}
