/*
 * Mpap holds one row of per-store price data (keys, stock and sales figures, purchase and sale
 * prices, dates) as change-notifying properties on top of AbbildungBasis. Every setter hands its
 * backing field, the new value and the property name to the base's CheckPropertyChanged. Equality
 * and hashing read the backing fields directly and combine the same set of them, so equal
 * instances produce equal hash codes. The base gets the record identity from _ErmittleID, which
 * uses the two key columns. Validation for data binding goes through IDataErrorInfo, and both of
 * its members delegate to ErmittleFehlermeldung with one static MpapPruefung instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace GlobaleDefinitionen
{
    /// <summary>
    /// Filialpreis
    /// </summary>
    public class Mpap : AbbildungBasis, IEquatable<Mpap>, IDataErrorInfo
    {
        /// <summary>
        /// Aktueller Verkaufspreis: der reduzierte Preis, falls gesetzt, sonst der Soll-Preis
        /// </summary>
        public decimal mpap_vk_akt => mpap_vk_redu != 0M ? mpap_vk_redu : mpap_vk_soll;

        #region IAbbildungBasis Member

        /// <summary>
        /// Eindeutiges Kennzeichen
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        /// <summary>
        /// Eindeutiger Schlüssel
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        /// <summary>
        /// Eindeutige Bezeichnung
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        #endregion

        #region Object gleich

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param><filterpriority>2</filterpriority>
        public bool Equals(Mpap other)
        {
            // A null argument is never equal. This early return also keeps the field reads below
            // from dereferencing null.
            if (ReferenceEquals(null, other))
                return false;
            // This shortcut skips the long field-by-field comparison when both references point to
            // the same instance.
            if (ReferenceEquals(this, other))
                return true;
            // Equality reads the backing fields, not the properties, and their getters are plain
            // pass-throughs, so the result is the same. Decimal == compares numeric value, so 1.0M
            // and 1.00M match. DateTime.Equals compares ticks only, so two dates with the same
            // ticks but a different Kind still count as equal. For the nullable
            // mpap_weggefallen_am, two nulls are equal and null never equals a set date. Any field
            // added to this comparison must also be mixed into GetHashCode, or equal objects could
            // hash differently.
            return _mpap_mandant == other._mpap_mandant && _mpap_key_mpak == other._mpap_key_mpak &&
                   _mpap_key_mpap == other._mpap_key_mpap && _mpap_key_agru == other._mpap_key_agru &&
                   _mpap_key_aaus == other._mpap_key_aaus && _mpap_pos_ref == other._mpap_pos_ref &&
                   _mpap_key_mapl == other._mpap_key_mapl && _mpap_bestand == other._mpap_bestand &&
                   _mpap_dispo == other._mpap_dispo && _mpap_umsatz == other._mpap_umsatz &&
                   _mpap_umsatz_positiv == other._mpap_umsatz_positiv &&
                   _mpap_umsatz_onlinefilialen == other._mpap_umsatz_onlinefilialen &&
                   _mpap_preissprung.Equals(other._mpap_preissprung) &&
                   _mpap_filialpreis.Equals(other._mpap_filialpreis) && _mpap_ek_brutto == other._mpap_ek_brutto &&
                   _mpap_ek_netto == other._mpap_ek_netto && _mpap_rabatt == other._mpap_rabatt &&
                   _mpap_kalkulation == other._mpap_kalkulation && _mpap_vk_soll == other._mpap_vk_soll &&
                   _mpap_vk_redu == other._mpap_vk_redu && _mpap_vk_mond == other._mpap_vk_mond &&
                   _mpap_vk_next == other._mpap_vk_next &&
                   _mpap_vk_next_datum.Equals(other._mpap_vk_next_datum) && _mpap_vk_neu == other._mpap_vk_neu &&
                   _mpap_neu_kalkulation == other._mpap_neu_kalkulation && _mpap_vk_mp == other._mpap_vk_mp &&
                   _mpap_vk_soll_diff_prozent == other._mpap_vk_soll_diff_prozent &&
                   _mpap_vk_soll_diff == other._mpap_vk_soll_diff && _mpap_ab_datum.Equals(other._mpap_ab_datum) &&
                   _mpap_vkkond_preis == other._mpap_vkkond_preis && _mpap_bester_preis == other._mpap_bester_preis &&
                   _mpap_durchschnittspreis == other._mpap_durchschnittspreis && _mpap_anzahl == other._mpap_anzahl &&
                   _mpap_orq_prozent == other._mpap_orq_prozent && _mpap_aq_prozent == other._mpap_aq_prozent &&
                   _mpap_editor == other._mpap_editor &&
                   _mpap_editdat.Equals(other._mpap_editdat) &&
                   _mpap_weggefallen_am.Equals(other._mpap_weggefallen_am);
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The object to compare with the current object. </param><filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            // A null argument is never equal. This matches the first check of the typed overload.
            if (ReferenceEquals(null, obj))
                return false;
            // Returning early for the same reference avoids the type check and the cast.
            if (ReferenceEquals(this, obj))
                return true;
            // The exact runtime type must match, so a subclass instance never equals a plain Mpap.
            // This keeps a.Equals(b) and b.Equals(a) symmetric.
            if (obj.GetType() != GetType())
                return false;
            // The cast cannot fail, because the type check above guarantees obj is exactly this
            // type. This hands off to the field-by-field comparison.
            return Equals((Mpap) obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            // The unchecked block lets each multiply-by-397 wrap on overflow instead of throwing,
            // even in a build with overflow checking enabled.
            unchecked
            {
                // A byte's hash code is its own value, so the seed is just the mandant number. For
                // example, a mandant of 1 gives a seed of 1.
                int hashCode = _mpap_mandant.GetHashCode();
                // Int32 fields are XORed in directly, since an int's hash is the value itself.
                // Continuing the example with mandant 1 and mpap_key_mpak 5, 1*397 = 397 (binary
                // 110001101), and 397 ^ 5 = 392.
                hashCode = (hashCode*397) ^ _mpap_key_mpak;
                hashCode = (hashCode*397) ^ _mpap_key_mpap;
                hashCode = (hashCode*397) ^ _mpap_key_agru;
                // Byte and decimal fields go through GetHashCode before they are mixed in, because
                // XOR with an int needs an int operand.
                hashCode = (hashCode*397) ^ _mpap_key_aaus.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_pos_ref.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_key_mapl;
                hashCode = (hashCode*397) ^ _mpap_bestand.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_dispo.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_umsatz.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_umsatz_positiv.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_umsatz_onlinefilialen.GetHashCode();
                // For bool, GetHashCode yields 1 for true and 0 for false. A flag change therefore
                // flips only the lowest bit at this step, and the later multiplications spread it
                // out.
                hashCode = (hashCode*397) ^ _mpap_preissprung.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_filialpreis.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_ek_brutto.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_ek_netto.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_rabatt.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_kalkulation.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_vk_soll.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_vk_redu.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_vk_mond.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_vk_next.GetHashCode();
                // DateTime hashes are derived from the ticks, which is consistent with the
                // tick-based Equals above.
                hashCode = (hashCode*397) ^ _mpap_vk_next_datum.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_vk_neu.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_neu_kalkulation.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_vk_mp.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_vk_soll_diff_prozent.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_vk_soll_diff.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_ab_datum.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_vkkond_preis.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_bester_preis.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_durchschnittspreis.GetHashCode();
                // The count is an Int32, so like the other ints it is XORed without a GetHashCode
                // call.
                hashCode = (hashCode*397) ^ _mpap_anzahl;
                hashCode = (hashCode*397) ^ _mpap_orq_prozent.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_aq_prozent.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_editor.GetHashCode();
                hashCode = (hashCode*397) ^ _mpap_editdat.GetHashCode();
                // For a null mpap_weggefallen_am, Nullable's GetHashCode returns 0. A missing date
                // and a date that hashes to 0 therefore mix in the same way.
                hashCode = (hashCode*397) ^ _mpap_weggefallen_am.GetHashCode();
                // The hash depends on mutable fields. An instance must not be changed while it
                // sits as a key in a Dictionary or HashSet, or lookups will miss it.
                return hashCode;
            }
        }

        /// <summary>
        /// Determines whether two specified objects have the same value. 
        /// </summary>
        /// <param name="left">The first object to compare.</param><param name="right">The second object to compare.</param>
        public static bool operator ==(Mpap left, Mpap right)
        {
            // The static object.Equals returns true when both sides are null or the same
            // reference, and false when only one is null. Otherwise it calls the virtual
            // Equals(object) override. This order keeps the operator from recursing into itself.
            return Equals(left, right);
        }

        /// <summary>
        /// Determines whether two specified objects have different values. 
        /// </summary>
        /// <param name="left">The first object to compare.</param><param name="right">The second object to compare.</param>
        public static bool operator !=(Mpap left, Mpap right)
        {
            // The result is the exact negation of the == operator, so both operators always agree,
            // including when either side is null.
            return !Equals(left, right);
        }

        #endregion

        /// <summary>
        /// One validator instance is shared by every Mpap. It is passed to ErmittleFehlermeldung by
        /// both IDataErrorInfo members.
        /// </summary>
        private static readonly IPruefung _Pruefung = new MpapPruefung();

        /// <summary>
        /// Liefert den eindeutigen Schlüssel
        /// </summary>
        /// <returns>Eindeutiger Schlüssel</returns>
        protected override Dictionary<String, Object> _ErmittleID()
        {
            // The identity handed to the base consists only of mpap_key_mpak and mpap_key_mpap,
            // paired with their column-name strings. Two rows with the same keys but different
            // prices map to the same ID, even though Equals treats them as different.
            return base.ErzeugeID("mpap_key_mpak", mpap_key_mpak, "mpap_key_mpap", mpap_key_mpap);
        }

        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant
        {
            // Mandant is an alias that reads the same backing field as mpap_mandant.
            get { return mpap_mandant; }
            // Writing through the mpap_mandant property, rather than the field, makes a change via
            // Mandant also pass through CheckPropertyChanged under the name "mpap_mandant".
            set { mpap_mandant = value; }
        }

        #region Properties Member

        /// <summary>
        /// MPAP_MANDANT
        /// </summary>
        public Byte mpap_mandant
        {
            // The getter returns the field unchanged. Equals and GetHashCode also read these
            // fields directly.
            get { return _mpap_mandant; }
            // The setter never assigns the field itself. It passes the field and the value by ref
            // so the base method can perform the assignment. The name is a string literal, so it
            // must be edited by hand if the property is renamed.
            set { CheckPropertyChanged("mpap_mandant", ref _mpap_mandant, ref value); }
        }

        /// <summary>
        /// As a byte, the mandant is limited to 0–255.
        /// </summary>
        private Byte _mpap_mandant;

        /// <summary>
        /// MPAP_KEY_MPAK
        /// </summary>
        public Int32 mpap_key_mpak
        {
            get { return _mpap_key_mpak; }
            set { CheckPropertyChanged("mpap_key_mpak", ref _mpap_key_mpak, ref value); }
        }

        /// <summary>
        /// This field is one half of the two-part key that _ErmittleID reports to the base.
        /// </summary>
        private Int32 _mpap_key_mpak;

        /// <summary>
        /// MPAP_KEY_MPAP
        /// </summary>
        public Int32 mpap_key_mpap
        {
            get { return _mpap_key_mpap; }
            set { CheckPropertyChanged("mpap_key_mpap", ref _mpap_key_mpap, ref value); }
        }

        /// <summary>
        /// This field is the other half of the identity key built in _ErmittleID.
        /// </summary>
        private Int32 _mpap_key_mpap;

        /// <summary>
        /// MPAP_KEY_AGRU
        /// </summary>
        public Int32 mpap_key_agru
        {
            get { return _mpap_key_agru; }
            set { CheckPropertyChanged("mpap_key_agru", ref _mpap_key_agru, ref value); }
        }

        private Int32 _mpap_key_agru;

        /// <summary>
        /// MPAP_KEY_AAUS
        /// </summary>
        public Byte mpap_key_aaus
        {
            get { return _mpap_key_aaus; }
            set { CheckPropertyChanged("mpap_key_aaus", ref _mpap_key_aaus, ref value); }
        }

        /// <summary>
        /// This byte-typed key goes through GetHashCode in the hash mix, unlike the Int32 keys.
        /// </summary>
        private Byte _mpap_key_aaus;

        /// <summary>
        /// MPAP_POS_REF
        /// </summary>
        public Byte mpap_pos_ref
        {
            get { return _mpap_pos_ref; }
            set { CheckPropertyChanged("mpap_pos_ref", ref _mpap_pos_ref, ref value); }
        }

        private Byte _mpap_pos_ref;

        /// <summary>
        /// MPAP_KEY_MAPL
        /// </summary>
        public Int32 mpap_key_mapl
        {
            get { return _mpap_key_mapl; }
            set { CheckPropertyChanged("mpap_key_mapl", ref _mpap_key_mapl, ref value); }
        }

        private Int32 _mpap_key_mapl;

        /// <summary>
        /// MPAP_BESTAND
        /// </summary>
        public Decimal mpap_bestand
        {
            get { return _mpap_bestand; }
            set { CheckPropertyChanged("mpap_bestand", ref _mpap_bestand, ref value); }
        }

        /// <summary>
        /// Stock is a decimal, so fractional quantities are representable.
        /// </summary>
        private Decimal _mpap_bestand;

        /// <summary>
        /// MPAP_DISPO
        /// </summary>
        public Decimal mpap_dispo
        {
            get { return _mpap_dispo; }
            set { CheckPropertyChanged("mpap_dispo", ref _mpap_dispo, ref value); }
        }

        private Decimal _mpap_dispo;

        /// <summary>
        /// MPAP_UMSATZ
        /// </summary>
        public Decimal mpap_umsatz
        {
            get { return _mpap_umsatz; }
            set { CheckPropertyChanged("mpap_umsatz", ref _mpap_umsatz, ref value); }
        }

        private Decimal _mpap_umsatz;

        /// <summary>
        /// MPAP_UMSATZ_POSITIV
        /// </summary>
        public Decimal mpap_umsatz_positiv
        {
            get { return _mpap_umsatz_positiv; }
            set { CheckPropertyChanged("mpap_umsatz_positiv", ref _mpap_umsatz_positiv, ref value); }
        }

        private Decimal _mpap_umsatz_positiv;

        /// <summary>
        /// MPAP_UMSATZ_ONLINEFILIALEN
        /// </summary>
        public Decimal mpap_umsatz_onlinefilialen
        {
            get { return _mpap_umsatz_onlinefilialen; }
            set { CheckPropertyChanged("mpap_umsatz_onlinefilialen", ref _mpap_umsatz_onlinefilialen, ref value); }
        }

        private Decimal _mpap_umsatz_onlinefilialen;

        /// <summary>
        /// MPAP_PREISSPRUNG
        /// </summary>
        public Boolean mpap_preissprung
        {
            get { return _mpap_preissprung; }
            set { CheckPropertyChanged("mpap_preissprung", ref _mpap_preissprung, ref value); }
        }

        private Boolean _mpap_preissprung;

        /// <summary>
        /// MPAP_FILIALPREIS
        /// </summary>
        public Boolean mpap_filialpreis
        {
            get { return _mpap_filialpreis; }
            set { CheckPropertyChanged("mpap_filialpreis", ref _mpap_filialpreis, ref value); }
        }

        private Boolean _mpap_filialpreis;

        /// <summary>
        /// MPAP_EK_BRUTTO
        /// </summary>
        public Decimal mpap_ek_brutto
        {
            get { return _mpap_ek_brutto; }
            set { CheckPropertyChanged("mpap_ek_brutto", ref _mpap_ek_brutto, ref value); }
        }

        private Decimal _mpap_ek_brutto;

        /// <summary>
        /// MPAP_EK_NETTO
        /// </summary>
        public Decimal mpap_ek_netto
        {
            get { return _mpap_ek_netto; }
            set { CheckPropertyChanged("mpap_ek_netto", ref _mpap_ek_netto, ref value); }
        }

        private Decimal _mpap_ek_netto;

        /// <summary>
        /// MPAP_RABATT
        /// </summary>
        public Decimal mpap_rabatt
        {
            get { return _mpap_rabatt; }
            set { CheckPropertyChanged("mpap_rabatt", ref _mpap_rabatt, ref value); }
        }

        private Decimal _mpap_rabatt;

        /// <summary>
        /// MPAP_KALKULATION
        /// </summary>
        public Decimal mpap_kalkulation
        {
            get { return _mpap_kalkulation; }
            set { CheckPropertyChanged("mpap_kalkulation", ref _mpap_kalkulation, ref value); }
        }

        private Decimal _mpap_kalkulation;

        /// <summary>
        /// MPAP_VK_SOLL
        /// </summary>
        public Decimal mpap_vk_soll
        {
            get { return _mpap_vk_soll; }
            // mpap_vk_akt falls back to this target price whenever mpap_vk_redu is exactly zero.
            set { CheckPropertyChanged("mpap_vk_soll", ref _mpap_vk_soll, ref value); }
        }

        private Decimal _mpap_vk_soll;

        /// <summary>
        /// MPAP_VK_REDU
        /// </summary>
        public Decimal mpap_vk_redu
        {
            get { return _mpap_vk_redu; }
            // A non-zero value overrides the target price in mpap_vk_akt. For example, with
            // vk_soll 19.99 and vk_redu 0, akt is 19.99; with vk_redu 14.99, akt is 14.99. A
            // negative value is also non-zero and would be used as is.
            set { CheckPropertyChanged("mpap_vk_redu", ref _mpap_vk_redu, ref value); }
        }

        /// <summary>
        /// Zero here means no reduced price, as far as mpap_vk_akt is concerned.
        /// </summary>
        private Decimal _mpap_vk_redu;

        /// <summary>
        /// MPAP_VK_MOND
        /// </summary>
        public Decimal mpap_vk_mond
        {
            get { return _mpap_vk_mond; }
            set { CheckPropertyChanged("mpap_vk_mond", ref _mpap_vk_mond, ref value); }
        }

        private Decimal _mpap_vk_mond;

        /// <summary>
        /// MPAP_VK_NEXT
        /// </summary>
        public Decimal mpap_vk_next
        {
            get { return _mpap_vk_next; }
            set { CheckPropertyChanged("mpap_vk_next", ref _mpap_vk_next, ref value); }
        }

        private Decimal _mpap_vk_next;

        /// <summary>
        /// MPAP_VK_NEXT_DATUM
        /// </summary>
        public DateTime mpap_vk_next_datum
        {
            get { return _mpap_vk_next_datum; }
            // An unset DateTime holds DateTime.MinValue. That value takes part in Equals and the
            // hash like any other date.
            set { CheckPropertyChanged("mpap_vk_next_datum", ref _mpap_vk_next_datum, ref value); }
        }

        private DateTime _mpap_vk_next_datum;

        /// <summary>
        /// MPAP_VK_NEU
        /// </summary>
        public Decimal mpap_vk_neu
        {
            get { return _mpap_vk_neu; }
            set { CheckPropertyChanged("mpap_vk_neu", ref _mpap_vk_neu, ref value); }
        }

        private Decimal _mpap_vk_neu;

        /// <summary>
        /// MPAP_NEU_KALKULATION
        /// </summary>
        public Decimal mpap_neu_kalkulation
        {
            get { return _mpap_neu_kalkulation; }
            set { CheckPropertyChanged("mpap_neu_kalkulation", ref _mpap_neu_kalkulation, ref value); }
        }

        private Decimal _mpap_neu_kalkulation;

        /// <summary>
        /// MPAP_VK_MP
        /// </summary>
        public Decimal mpap_vk_mp
        {
            get { return _mpap_vk_mp; }
            set { CheckPropertyChanged("mpap_vk_mp", ref _mpap_vk_mp, ref value); }
        }

        private Decimal _mpap_vk_mp;

        /// <summary>
        /// MPAP_VK_SOLL_DIFF_PROZENT
        /// </summary>
        public Decimal mpap_vk_soll_diff_prozent
        {
            get { return _mpap_vk_soll_diff_prozent; }
            set { CheckPropertyChanged("mpap_vk_soll_diff_prozent", ref _mpap_vk_soll_diff_prozent, ref value); }
        }

        private Decimal _mpap_vk_soll_diff_prozent;

        /// <summary>
        /// MPAP_VK_SOLL_DIFF
        /// </summary>
        public Decimal mpap_vk_soll_diff
        {
            get { return _mpap_vk_soll_diff; }
            set { CheckPropertyChanged("mpap_vk_soll_diff", ref _mpap_vk_soll_diff, ref value); }
        }

        private Decimal _mpap_vk_soll_diff;

        /// <summary>
        /// MPAP_AB_DATUM
        /// </summary>
        public DateTime mpap_ab_datum
        {
            get { return _mpap_ab_datum; }
            // Like the other DateTime fields, this setter goes through the ref-based
            // CheckPropertyChanged. DateTime is a struct, so the value is passed by ref as a
            // copy-free slot.
            set { CheckPropertyChanged("mpap_ab_datum", ref _mpap_ab_datum, ref value); }
        }

        private DateTime _mpap_ab_datum;

        /// <summary>
        /// MPAP_VKKOND_PREIS
        /// </summary>
        public Decimal mpap_vkkond_preis
        {
            get { return _mpap_vkkond_preis; }
            set { CheckPropertyChanged("mpap_vkkond_preis", ref _mpap_vkkond_preis, ref value); }
        }

        private Decimal _mpap_vkkond_preis;

        /// <summary>
        /// MPAP_BESTER_PREIS
        /// </summary>
        public Decimal mpap_bester_preis
        {
            get { return _mpap_bester_preis; }
            set { CheckPropertyChanged("mpap_bester_preis", ref _mpap_bester_preis, ref value); }
        }

        private Decimal _mpap_bester_preis;

        /// <summary>
        /// MPAP_DURCHSCHNITTSPREIS
        /// </summary>
        public Decimal mpap_durchschnittspreis
        {
            get { return _mpap_durchschnittspreis; }
            set { CheckPropertyChanged("mpap_durchschnittspreis", ref _mpap_durchschnittspreis, ref value); }
        }

        private Decimal _mpap_durchschnittspreis;

        /// <summary>
        /// MPAP_ANZAHL
        /// </summary>
        public Int32 mpap_anzahl
        {
            get { return _mpap_anzahl; }
            set { CheckPropertyChanged("mpap_anzahl", ref _mpap_anzahl, ref value); }
        }

        /// <summary>
        /// A plain Int32, so it enters the hash directly.
        /// </summary>
        private Int32 _mpap_anzahl;

        /// <summary>
        /// MPAP_ORQ_PROZENT
        /// </summary>
        public Decimal mpap_orq_prozent
        {
            get { return _mpap_orq_prozent; }
            set { CheckPropertyChanged("mpap_orq_prozent", ref _mpap_orq_prozent, ref value); }
        }

        private Decimal _mpap_orq_prozent;

        /// <summary>
        /// MPAP_AQ_PROZENT
        /// </summary>
        public Decimal mpap_aq_prozent
        {
            get { return _mpap_aq_prozent; }
            set { CheckPropertyChanged("mpap_aq_prozent", ref _mpap_aq_prozent, ref value); }
        }

        private Decimal _mpap_aq_prozent;

        /// <summary>
        /// MPAP_PROF_PROZENT
        /// </summary>
        public Decimal mpap_prof_prozent
        {
            get { return _mpap_prof_prozent; }
            set { CheckPropertyChanged("mpap_prof_prozent", ref _mpap_prof_prozent, ref value); }
        }

        private Decimal _mpap_prof_prozent;

        /// <summary>
        /// MPAP_EDITOR
        /// </summary>
        public Int16 mpap_editor
        {
            get { return _mpap_editor; }
            set { CheckPropertyChanged("mpap_editor", ref _mpap_editor, ref value); }
        }

        private Int16 _mpap_editor;

        /// <summary>
        /// MPAP_EDITDAT
        /// </summary>
        public DateTime mpap_editdat
        {
            get { return _mpap_editdat; }
            set { CheckPropertyChanged("mpap_editdat", ref _mpap_editdat, ref value); }
        }

        private DateTime _mpap_editdat;

        /// <summary>
        /// mpap_weggefallen_am legt einen Artikel als weggefallen fest
        /// </summary>
        public DateTime? mpap_weggefallen_am
        {
            get { return _mpap_weggefallen_am; }
            // The nullable type lets null stand for "not dropped". A DateTime value marks the date
            // the article was dropped.
            set { CheckPropertyChanged("mpap_weggefallen_am", ref _mpap_weggefallen_am, ref value); }
        }

        /// <summary>
        /// This field is included in both Equals and GetHashCode, so setting or clearing it changes
        /// the instance's equality and hash.
        /// </summary>
        private DateTime? _mpap_weggefallen_am;


        #endregion
        #region IDataErrorInfo Member

        /// <summary>Gets an error message indicating what is wrong with this object.</summary>
        /// <returns>An error message indicating what is wrong with this object. The default is an empty string ("").</returns>
        public string Error
        {
            // Under IDataErrorInfo, an empty name requests the object-level message. It is
            // answered by the same routine and the same shared validator as the per-property
            // indexer.
            get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }


        /// <summary>Gets the error message for the property with the given name.</summary>
        /// <returns>The error message for the property. The default is an empty string ("").</returns>
        /// <param name="columnName">The name of the property whose error message to get. </param>
        public string this[string columnName]
        {
            // The column name from the binding is passed through unchanged. Whatever
            // ErmittleFehlermeldung returns for it is shown as that property's error.
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion
    }
}
