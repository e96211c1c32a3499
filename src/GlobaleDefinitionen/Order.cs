using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Order header with its supplier, currency, season, delivery dates and totals. Equality and
    /// hashing use every field, including Mandant, so two instances are equal only when all values
    /// match.
    /// </summary>
    [DataContract]
    public class Order : AbbildungBasis, IAbbildung, IEquatable<Order>
    {
        #region Primärschlüssel
        private int _bkop_bestnr;
        /// <summary>
        /// Gibt die Bestellnummer zurück oder setzt sie
        /// </summary>
        public int bkop_bestnr
        {
            get { return _bkop_bestnr; }
            set { CheckPropertyChanged("bkop_bestnr", ref _bkop_bestnr, ref value); }
        }

        private string _bkop_auftragsnr;
        /// <summary>
        /// Gibt die Auftragsnummer zurück
        /// </summary>
        [StringLaenge(20)]
        public string bkop_auftragsnr
        {
            get { return _bkop_auftragsnr; }
            set { CheckPropertyChanged("bkop_auftragsnr", ref _bkop_auftragsnr, ref value); }
        }

        private int _bkop_key_lief;
        /// <summary>
        /// Gibt die interne ID des Lieferanten zurück
        /// </summary>
        public int bkop_key_lief
        {
            get { return _bkop_key_lief; }
            set { CheckPropertyChanged("bkop_key_lief", ref _bkop_key_lief, ref value); }
        }

        private DateTime _bkop_bestellt;
        /// <summary>
        /// Gibt das Bestelldatum zurück
        /// </summary>
        public DateTime bkop_bestellt
        {
            get { return _bkop_bestellt; }
            set { CheckPropertyChanged("bkop_bestellt", ref _bkop_bestellt, ref value); }
        }

        private DateTime? _bkop_gedruckt;
        /// <summary>
        /// Gibt den Zeitpunkt des Druckens der Bestellung zurück
        /// </summary>
        public DateTime? bkop_gedruckt
        {
            get { return _bkop_gedruckt; }
            set { CheckPropertyChanged("bkop_gedruckt", ref _bkop_gedruckt, ref value); }
        }

        private byte _bkop_statusbest;
        /// <summary>
        /// Gibt den Status der Bestellung zurück oder setzt ihn
        /// </summary>
        public byte bkop_statusbest
        {
            get { return _bkop_statusbest; }
            set { CheckPropertyChanged("bkop_statusbest", ref _bkop_statusbest, ref value); }
        }

        private byte _bkop_statuswe;
        /// <summary>
        /// Gibt den Status des Wareneingangs zurück oder setzt ihn
        /// </summary>
        public byte bkop_statuswe
        {
            get { return _bkop_statuswe; }
            set { CheckPropertyChanged("bkop_statuswe", ref _bkop_statuswe, ref value); }
        }

        private string _bkop_auftrag_lief;
        /// <summary>
        /// Gibt die Auftragsnummer des Lieferanten zurück oder setzt sie
        /// </summary>
        [StringLaenge(80)]
        public string bkop_auftrag_lief
        {
            get { return _bkop_auftrag_lief; }
            set { CheckPropertyChanged("bkop_auftrag_lief", ref _bkop_auftrag_lief, ref value); }
        }
        #endregion

        private string _bkop_beig;
        /// <summary>
        /// Gibt die Währung zurück oder setzt sie
        /// </summary>
        [StringLaenge(3)]
        public string bkop_beig
        {
            get { return _bkop_beig; }
            set { CheckPropertyChanged("bkop_beig", ref _bkop_beig, ref value); }
        }

        private string _beig_bez;
        /// <summary>
        /// Gibt die Bezeichnung der Währung zurück oder setzt sie
        /// </summary>
        public string beig_bez
        {
            get { return _beig_bez; }
            set { CheckPropertyChanged("beig_bez", ref _beig_bez, ref value); }
        }

        private byte _sais_saison;
        /// <summary>
        /// Gibt den Key der Saison zurück oder setzt ihn
        /// </summary>
        public byte sais_saison
        {
            get { return _sais_saison; }
            set { CheckPropertyChanged("sais_saison", ref _sais_saison, ref value); }
        }

        private string _sais_bez;
        /// <summary>
        /// Gibt die Bezeichnung der Saison zurück oder setzt sie
        /// </summary>
        public string sais_bez
        {
            get { return _sais_bez; }
            set { CheckPropertyChanged("sais_bez", ref _sais_bez, ref value); }
        }

        private decimal _lief_lief;
        /// <summary>
        /// Gibt die Lieferantenummer zurück oder setzt sie
        /// </summary>
        public decimal lief_lief
        {
            get { return _lief_lief; }
            set { CheckPropertyChanged("lief_lief", ref _lief_lief, ref value); }
        }

        private string _lief_kurz;
        /// <summary>
        /// Gibt den Kurznamen zurück oder setzt ihn
        /// </summary>
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set { CheckPropertyChanged("lief_kurz", ref _lief_kurz, ref value); }
        }

        private string _bkop_memo;
        /// <summary>
        /// Gibt den Bestell-Infotext zurück oder setzt ihn
        /// </summary>
        public string bkop_memo
        {
            get { return _bkop_memo; }
            set { CheckPropertyChanged("bkop_memo", ref _bkop_memo, ref value); }
        }

        private decimal _menge;
        /// <summary>
        /// Gibt die Mege zurück oder setzt sie
        /// </summary>
        public decimal menge
        {
            get { return _menge; }
            set { CheckPropertyChanged("menge", ref _menge, ref value); }
        }

        private decimal _ek_brutto;
        /// <summary>
        /// Gibt die Brutto-Summe in EUR zurück oder setzt sie
        /// </summary>
        public decimal ek_brutto
        {
            get { return _ek_brutto; }
            set { CheckPropertyChanged("ek_brutto", ref _ek_brutto, ref value); }
        }

        private decimal _ek_netto;
        /// <summary>
        /// Gibt die Netto-Summe in EUR zurück oder setzt sie
        /// </summary>
        public decimal ek_netto
        {
            get { return _ek_netto; }
            set { CheckPropertyChanged("ek_netto", ref _ek_netto, ref value); }
        }

        private decimal _vk_wert;
        /// <summary>
        /// Gibt die UVP-Summe zurück oder setzt sie
        /// </summary>
        public decimal vk_wert
        {
            get { return _vk_wert; }
            set { CheckPropertyChanged("vk_wert", ref _vk_wert, ref value); }
        }

        private decimal _mengeOffen;
        /// <summary>
        /// Gibt die nach dem Wareneingang noch offene Menge zurück oder setzt sie
        /// </summary>
        public decimal mengeOffen
        {
            get { return _mengeOffen; }
            set { CheckPropertyChanged("mengeOffen", ref _mengeOffen, ref value); }
        }

        private int _art;
        /// <summary>
        /// Gibt die Art der Order zurück oder setzt sie
        /// </summary>
        public int art
        {
            get { return _art; }
            set { CheckPropertyChanged("art", ref _art, ref value); }
        }

        private decimal? _lief_edem_empf;
        /// <summary>
        /// Gibt die ID des Empfängers im EDEM-Mode zurück oder setzt sie
        /// </summary>
        public decimal? lief_edem_empf
        {
            get { return _lief_edem_empf; }
            set { CheckPropertyChanged("lief_edem_empf", ref _lief_edem_empf, ref value); }
        }

        private decimal? _lief_edem_abse;
        /// <summary>
        /// Gibt die ID des Absenders im EDEM-Mode zurück oder setzt sie
        /// </summary>
        public decimal? lief_edem_abse
        {
            get { return _lief_edem_abse; }
            set { CheckPropertyChanged("lief_edem_abse", ref _lief_edem_abse, ref value); }
        }

        private DateTime? _gesendet;
        public DateTime? gesendet
        {
            get { return _gesendet; }
            set { CheckPropertyChanged("gesendet", ref _gesendet, ref value); }
        }

        private DateTime _liefertermin1;
        /// <summary>
        /// Gibt den ersten Liefertermin zurück oder setzt ihn
        /// </summary>
        public DateTime liefertermin1
        {
            get { return _liefertermin1; }
            set { CheckPropertyChanged("liefertermin1", ref _liefertermin1, ref value); }
        }

        private DateTime _liefertermin2;
        /// <summary>
        /// Gibt den zweiten Liefertermin zurück oder setzt ihn
        /// </summary>
        public DateTime liefertermin2
        {
            get { return _liefertermin2; }
            set { CheckPropertyChanged("liefertermin2", ref _liefertermin2, ref value); }
        }

        private decimal _anFiliale1;
        /// <summary>
        /// Gibt die am ersten Liefertermin zu Filialen zu liefernde Gesamtmenge zurück
        /// </summary>
        public decimal anFiliale1
        {
            get { return _anFiliale1; }
            set { CheckPropertyChanged("anFiliale1", ref _anFiliale1, ref value); }
        }

        private decimal _anFiliale2;
        /// <summary>
        /// Gibt die am zweiten Liefertermin zu Filialen zu liefernde Gesamtmenge zurück
        /// </summary>
        public decimal anFiliale2
        {
            get { return _anFiliale2; }
            set { CheckPropertyChanged("anFiliale2", ref _anFiliale2, ref value); }
        }

        /// <summary>
        /// Part of the AbbildungBasis contract. Calling it throws, so no Order can yield its ID
        /// through this member.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws on every read. Code that reads Kennzeichen generically from IAbbildung objects
        /// cannot be used with Order.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Throws on every read, like Kennzeichen. Order has no usable Schluessel.
        /// </summary>
        public override object Schluessel
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Throws on every read. Display code must not ask an Order for its Bezeichnung.
        /// </summary>
        public override string Bezeichnung
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Gibt den Mandantenschlüssel zurück oder setzt ihn
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
        /// <returns>true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.</returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(Order other)
        {
            // A null argument is never equal, so the comparison below can read other's fields
            // without a null check.
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            // Comparing an instance with itself returns true without walking all the fields.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // All fields are compared, so changing any single value, even memo text or a total,
            // makes two orders unequal. A field added to the class has to be added both here and
            // in GetHashCode, or equal objects may hash differently.
            return _anFiliale1 == other._anFiliale1 && _anFiliale2 == other._anFiliale2 && _art == other._art && string.Equals(_beig_bez, other._beig_bez) && string.Equals(_bkop_auftrag_lief, other._bkop_auftrag_lief) && string.Equals(_bkop_auftragsnr, other._bkop_auftragsnr) && string.Equals(_bkop_beig, other._bkop_beig) && _bkop_bestellt.Equals(other._bkop_bestellt) && _bkop_bestnr == other._bkop_bestnr && _bkop_gedruckt.Equals(other._bkop_gedruckt) && _bkop_key_lief == other._bkop_key_lief && string.Equals(_bkop_memo, other._bkop_memo) && _bkop_statusbest == other._bkop_statusbest && _bkop_statuswe == other._bkop_statuswe && _ek_brutto == other._ek_brutto && _ek_netto == other._ek_netto && _gesendet.Equals(other._gesendet) && _lief_edem_abse == other._lief_edem_abse && _lief_edem_empf == other._lief_edem_empf && string.Equals(_lief_kurz, other._lief_kurz) && _lief_lief == other._lief_lief && _liefertermin1.Equals(other._liefertermin1) && _liefertermin2.Equals(other._liefertermin2) && _menge == other._menge && _mengeOffen == other._mengeOffen && string.Equals(_sais_bez, other._sais_bez) && _sais_saison == other._sais_saison && _vk_wert == other._vk_wert && Mandant == other.Mandant;
        }

        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(Object obj)
        {
            // Equals(object) returns false on null, true on the same reference, and otherwise
            // hands off to the typed comparison.
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // An exact type match is required, so a subclass instance never equals an Order even
            // with identical fields. This keeps Equals symmetric.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((Order)obj);
        }

        /// <summary>Serves as a hash function for a particular type. </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
        public override int GetHashCode()
        {
            // Multiplying by 397 may overflow int. Unchecked lets it wrap silently instead of
            // throwing when the project is built with overflow checking.
            unchecked
            {
                // The hash is built from the same mutable fields as Equals. An Order whose
                // properties change after it is added to a HashSet or used as a Dictionary key can
                // no longer be found there.
                int hashCode = _anFiliale1.GetHashCode();
                hashCode = (hashCode * 397) ^ _anFiliale2.GetHashCode();
                hashCode = (hashCode * 397) ^ _art;
                // A null string adds 0, which matches string.Equals treating two nulls as equal.
                hashCode = (hashCode * 397) ^ (_beig_bez != null ? _beig_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkop_auftrag_lief != null ? _bkop_auftrag_lief.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkop_auftragsnr != null ? _bkop_auftragsnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkop_beig != null ? _bkop_beig.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bkop_bestellt.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkop_bestnr;
                hashCode = (hashCode * 397) ^ _bkop_gedruckt.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkop_key_lief;
                hashCode = (hashCode * 397) ^ (_bkop_memo != null ? _bkop_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bkop_statusbest.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkop_statuswe.GetHashCode();
                hashCode = (hashCode * 397) ^ _ek_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _ek_netto.GetHashCode();
                hashCode = (hashCode * 397) ^ _gesendet.GetHashCode();
                hashCode = (hashCode * 397) ^ _lief_edem_abse.GetHashCode();
                hashCode = (hashCode * 397) ^ _lief_edem_empf.GetHashCode();
                hashCode = (hashCode * 397) ^ (_lief_kurz != null ? _lief_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _lief_lief.GetHashCode();
                hashCode = (hashCode * 397) ^ _liefertermin1.GetHashCode();
                hashCode = (hashCode * 397) ^ _liefertermin2.GetHashCode();
                hashCode = (hashCode * 397) ^ _menge.GetHashCode();
                hashCode = (hashCode * 397) ^ _mengeOffen.GetHashCode();
                hashCode = (hashCode * 397) ^ (_sais_bez != null ? _sais_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _sais_saison.GetHashCode();
                hashCode = (hashCode * 397) ^ _vk_wert.GetHashCode();
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }
    }
}
