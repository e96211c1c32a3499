/*
 * Holds one size (Groesse) with its quantities and decimal price and cost figures as data-contract
 * properties, and each setter hands the property name, backing field and new value to
 * CheckPropertyChanged from AbbildungBasis. ErmittelRabatteUndDelta derives VkWert, RabatteWe,
 * RabatteRe and ReDelta from values already stored on the instance, so its inputs must be set
 * before it is called. Equals and GetHashCode cover every backing field plus Mandant. The
 * AbbildungBasis identity members return fixed values that never depend on the instance's data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class InvGroesse : AbbildungBasis, IAbbildung, IEquatable<InvGroesse>
    {
        /// <summary>
        /// Backing fields are written only through the property setters below, while Equals and
        /// GetHashCode read them directly, so a new field has to be added to both to keep equal
        /// objects hashing alike.
        /// </summary>
        private byte _PosRef;
        private string _Groesse;
        private int _Offen;
        private int _GesamtDispo;
        private int _WeMenge;
        private int _LsMenge;
        private int _ReMenge;
        private int _ReDelta;
        private decimal _EkBruttoWe;
        private decimal _EkBruttoRe;
        private decimal _RabatteWe;
        private decimal _RabatteRe;
        private decimal _EkNettoWe;
        private decimal _EkNettoWeMitAnreizpraemie;
        private decimal _EkNettoRe;
        private decimal _EkNettoGesamtPreisRe;
        private decimal _VkWert;
        private decimal _VkAkt;
        private decimal _Uvp;
        private decimal _WeKosten;
        private decimal _ReKosten;
        private int _KeyWpag;
        private int _KeyWezi;
        private short _KeyIvop;
        private Rechnungsstatus _IvopStatus;
        private int _KeyAkez;

        [DataMember]
        public byte PosRef
        {
            get { return _PosRef; }
            // The setter never assigns _PosRef itself, so the field changes only through
            // CheckPropertyChanged, which gets it by ref; the name string is typed by hand and
            // must match the property name, as in every setter here.
            set { CheckPropertyChanged("PosRef", ref _PosRef, ref value); }
        }

        [DataMember]
        public string Groesse
        {
            get { return _Groesse; }
            set { CheckPropertyChanged("Groesse", ref _Groesse, ref value); }
        }

        [DataMember]
        public int Offen
        {
            get { return _Offen; }
            set { CheckPropertyChanged("Offen", ref _Offen, ref value); }
        }


        [DataMember]
        public int GesamtDispo
        {
            get { return _GesamtDispo; }
            set { CheckPropertyChanged("GesamtDispo", ref _GesamtDispo, ref value); }
        }

        [DataMember]
        public int WeMenge
        {
            get { return _WeMenge; }
            set { CheckPropertyChanged("WeMenge", ref _WeMenge, ref value); }
        }

        [DataMember]
        public int LsMenge
        {
            get { return _LsMenge; }
            set { CheckPropertyChanged("LsMenge", ref _LsMenge, ref value); }
        }

        [DataMember]
        public int ReMenge
        {
            get { return _ReMenge; }
            set { CheckPropertyChanged("ReMenge", ref _ReMenge, ref value); }
        }


        [DataMember]
        public int ReDelta
        {
            get { return _ReDelta; }
            // ErmittelRabatteUndDelta overwrites any value set here with ReMenge minus WeMenge.
            set { CheckPropertyChanged("ReDelta", ref _ReDelta, ref value); }
        }



        [DataMember]
        public decimal EkBruttoWe
        {
            get { return _EkBruttoWe; }
            set { CheckPropertyChanged("EkBruttoWe", ref _EkBruttoWe, ref value); }
        }

        [DataMember]
        public decimal EkBruttoRe
        {
            get { return _EkBruttoRe; }
            set { CheckPropertyChanged("EkBruttoRe", ref _EkBruttoRe, ref value); }
        }

        [DataMember]
        public decimal RabatteWe
        {
            get { return _RabatteWe; }
            set { CheckPropertyChanged("RabatteWe", ref _RabatteWe, ref value); }
        }

        [DataMember]
        public decimal RabatteRe
        {
            get { return _RabatteRe; }
            set { CheckPropertyChanged("RabatteRe", ref _RabatteRe, ref value); }
        }

        [DataMember]
        public decimal EkNettoWe
        {
            get { return _EkNettoWe; }
            set { CheckPropertyChanged("EkNettoWe", ref _EkNettoWe, ref value); }
        }

        [DataMember]
        public decimal EkNettoWeMitAnreizpraemie
        {
            get { return _EkNettoWeMitAnreizpraemie; }
            set
            {
                // ErmittelRabatteUndDelta passes this value, not EkNettoWe, into the RabatteWe
                // calculation.
                CheckPropertyChanged("EkNettoWeMitAnreizpraemie",
                    ref _EkNettoWeMitAnreizpraemie, ref value);
            }
        }

        [DataMember]
        public decimal EkNettoRe
        {
            get { return _EkNettoRe; }
            set { CheckPropertyChanged("EkNettoRe", ref _EkNettoRe, ref value); }
        }

        [DataMember]
        public decimal EkNettoGesamtPreisRe
        {
            get { return _EkNettoGesamtPreisRe; }
            // ErmittelRabatteUndDelta resets this to 0 on every call, so a value for it must be
            // assigned after that call.
            set { CheckPropertyChanged("EkNettoGesamtPreisRe", ref _EkNettoGesamtPreisRe, ref value); }
        }

        [DataMember]
        public decimal VkWert
        {
            get { return _VkWert; }
            set { CheckPropertyChanged("VkWert", ref _VkWert, ref value); }
        }

        [DataMember]
        public decimal VkAkt
        {
            get { return _VkAkt; }
            set { CheckPropertyChanged("VkAkt", ref _VkAkt, ref value); }
        }

        [DataMember]
        public decimal Uvp
        {
            get { return _Uvp; }
            set { CheckPropertyChanged("Uvp", ref _Uvp, ref value); }
        }

        [DataMember]
        public decimal WeKosten
        {
            get { return _WeKosten; }
            set { CheckPropertyChanged("WeKosten", ref _WeKosten, ref value); }
        }

        [DataMember]
        public decimal ReKosten
        {
            get { return _ReKosten; }
            set { CheckPropertyChanged("ReKosten", ref _ReKosten, ref value); }
        }


        [DataMember]
        public int KeyWpag
        {
            get { return _KeyWpag; }
            set { CheckPropertyChanged("KeyWpag", ref _KeyWpag, ref value); }
        }

        [DataMember]
        public int KeyWezi
        {
            get { return _KeyWezi; }
            set { CheckPropertyChanged("KeyWezi", ref _KeyWezi, ref value); }
        }

        [DataMember]
        public Int16 KeyIvop
        {
            get { return _KeyIvop; }
            set { CheckPropertyChanged("KeyIvop", ref _KeyIvop, ref value); }
        }

        [DataMember]
        public Rechnungsstatus IvopStatus
        {
            get { return _IvopStatus; }
            set { CheckPropertyChanged("IvopStatus", ref _IvopStatus, ref value); }
        }

        [DataMember]
        public int KeyAkez
        {
            get { return _KeyAkez; }
            set { CheckPropertyChanged("KeyAkez", ref _KeyAkez, ref value); }
        }

        public override string ToString()
        {
            // Lists only position, size and quantity fields and none of the decimal price or cost
            // values, so two instances with different prices can print the same text.
            return string.Format("PosRef: {0} Groesse: {1} LsMenge: {2} WeMenge: {3} Offen: {4} GesamtDispo: {5} ReMenge: {6} ReDelta: {7}",
                PosRef, Groesse, LsMenge, WeMenge, Offen, GesamtDispo, ReMenge, ReDelta);
        }

        /// <summary>
        /// Recomputes the derived figures from fields already set: it zeroes EkNettoGesamtPreisRe,
        /// sets VkWert to WeMenge times VkAkt, asks RabattErmittler for one discount per side and
        /// sets ReDelta, each through its property setter. Example: WeMenge 3, VkAkt 19.99 and
        /// ReMenge 5 give VkWert 59.97 and ReDelta 2.
        /// </summary>
        public void ErmittelRabatteUndDelta()
        {
            EkNettoGesamtPreisRe = 0;
            // The int WeMenge is widened to decimal, so the product keeps VkAkt's decimal places,
            // and a WeMenge of 0 gives a VkWert of 0.
            VkWert = WeMenge*VkAkt;
            // This side uses EkNettoWeMitAnreizpraemie as the net price while the Re side below
            // uses EkNettoRe; both calls take the matching Kosten value as their third argument.
            RabatteWe = RabattErmittler.BerechneRabattFuer(EkBruttoWe,
                                                           EkNettoWeMitAnreizpraemie, WeKosten);
            RabatteRe = RabattErmittler.BerechneRabattFuer(EkBruttoRe, EkNettoRe, ReKosten);
            // Positive when ReMenge exceeds WeMenge, negative when it falls short, 0 when they
            // match; e.g. ReMenge 2 and WeMenge 5 give -3.
            ReDelta = ReMenge - WeMenge;
        }

        #region Overrides of AbbildungBasis

        protected override Dictionary<string, object> _ErmittleID()
        {
            // Returns a fresh empty dictionary, so this override contributes no key values.
            return new Dictionary<string, object>();
        }

        public override System.IComparable Kennzeichen
        {
            // Always the boxed bool true, whatever the instance holds.
            get { return true; }
        }

        public override object Schluessel
        {
            // Creates a new object on each read, so two reads, even on the same instance, are
            // never reference-equal.
            get { return new object(); }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }
        #endregion

        #region Member

        /// <summary>
        /// Not marked DataMember, so data-contract serialization leaves it out, yet it takes part
        /// in Equals and GetHashCode.
        /// </summary>
        public byte Mandant { get; set; }

        #endregion


        #region Equality members

        /// <summary>
        /// Compares every backing field plus Mandant; string.Equals makes two null sizes equal. The
        /// reference checks come first, so null gives false and the same instance gives true
        /// without walking the fields.
        /// </summary>
        public bool Equals(InvGroesse other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _PosRef == other._PosRef && string.Equals(_Groesse, other._Groesse) && _Offen == other._Offen && _GesamtDispo == other._GesamtDispo && _WeMenge == other._WeMenge && _LsMenge == other._LsMenge && _ReMenge == other._ReMenge && _ReDelta == other._ReDelta && _EkBruttoWe == other._EkBruttoWe && _EkBruttoRe == other._EkBruttoRe && _RabatteWe == other._RabatteWe && _RabatteRe == other._RabatteRe && _EkNettoWe == other._EkNettoWe && _EkNettoWeMitAnreizpraemie == other._EkNettoWeMitAnreizpraemie && _EkNettoRe == other._EkNettoRe && _EkNettoGesamtPreisRe == other._EkNettoGesamtPreisRe && _VkWert == other._VkWert && _VkAkt == other._VkAkt && _Uvp == other._Uvp && _WeKosten == other._WeKosten && _ReKosten == other._ReKosten && _KeyWpag == other._KeyWpag && _KeyWezi == other._KeyWezi && _KeyIvop == other._KeyIvop && _IvopStatus == other._IvopStatus && _KeyAkez == other._KeyAkez && Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so an instance of a derived type never equals an
            // InvGroesse, even with identical fields.
            if (obj.GetType() != GetType()) return false;
            return Equals((InvGroesse) obj);
        }

        public override int GetHashCode()
        {
            // Folds the same fields as Equals, multiplying by 397 before each XOR, and unchecked
            // lets the multiplication wrap instead of throwing. Because every field is settable,
            // the hash changes whenever a property changes.
            unchecked
            {
                int hashCode = _PosRef.GetHashCode();
                // A null Groesse contributes 0, which matches Equals treating two null sizes as
                // equal.
                hashCode = (hashCode*397) ^ (_Groesse != null ? _Groesse.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _Offen;
                hashCode = (hashCode*397) ^ _GesamtDispo;
                hashCode = (hashCode*397) ^ _WeMenge;
                hashCode = (hashCode*397) ^ _LsMenge;
                hashCode = (hashCode*397) ^ _ReMenge;
                hashCode = (hashCode*397) ^ _ReDelta;
                hashCode = (hashCode*397) ^ _EkBruttoWe.GetHashCode();
                hashCode = (hashCode*397) ^ _EkBruttoRe.GetHashCode();
                hashCode = (hashCode*397) ^ _RabatteWe.GetHashCode();
                hashCode = (hashCode*397) ^ _RabatteRe.GetHashCode();
                hashCode = (hashCode*397) ^ _EkNettoWe.GetHashCode();
                hashCode = (hashCode*397) ^ _EkNettoWeMitAnreizpraemie.GetHashCode();
                hashCode = (hashCode*397) ^ _EkNettoRe.GetHashCode();
                hashCode = (hashCode*397) ^ _EkNettoGesamtPreisRe.GetHashCode();
                hashCode = (hashCode*397) ^ _VkWert.GetHashCode();
                hashCode = (hashCode*397) ^ _VkAkt.GetHashCode();
                hashCode = (hashCode*397) ^ _Uvp.GetHashCode();
                hashCode = (hashCode*397) ^ _WeKosten.GetHashCode();
                hashCode = (hashCode*397) ^ _ReKosten.GetHashCode();
                hashCode = (hashCode*397) ^ _KeyWpag;
                hashCode = (hashCode*397) ^ _KeyWezi;
                hashCode = (hashCode*397) ^ _KeyIvop.GetHashCode();
                hashCode = (hashCode*397) ^ (int) _IvopStatus;
                hashCode = (hashCode*397) ^ _KeyAkez;
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        #endregion
    }
}
