/*
 * Holds one record whose properties mirror the mpak_* columns, with each setter routed through the
 * base class's CheckPropertyChanged. Alongside the raw columns it keeps baseline copies of the von
 * and bis dates, captured by the mpak_von and mpak_bis setters, so HatSichDasDatumVeraendert can
 * tell whether either date moved after loading. Derived read-only properties compare dates with
 * today to decide whether dates or prices may still be changed. Equality and hashing cover a fixed
 * subset of fields, while identity for the base class comes from mpak_key_mpak alone. Validation
 * goes through IDataErrorInfo to one static MpakPruefung instance shared by every record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class Mpak : AbbildungBasis, IEquatable<Mpak>, IAbbildung, IDataErrorInfo
    {
        private string _AktionStatus;

        public string AktionStatus
        {
            // The text is computed from mpak_status on every read, by casting it to
            // MpaAktionStatus and using the enum name as the key into StaticsResourcen.Resourcen.
            // A byte with no named enum member gives its digits as the key. The value stored by
            // the setter in _AktionStatus takes part in Equals and GetHashCode.
            get { return StaticsResourcen.Resourcen[((MpaAktionStatus) mpak_status).ToString()]; }
            set { CheckPropertyChanged(nameof(AktionStatus), ref _AktionStatus, ref value); }
        }


        public MpakNos Nos
        {
            // A null column is read as MpakNos.Alle, so a null in storage and an explicit Alle
            // look the same to callers.
            get { return mpak_nos == null ? MpakNos.Alle : (MpakNos) mpak_nos.Value; }
            set
            {
                // Writing always stores a byte, so assigning Alle leaves a non-null mpak_nos
                // rather than restoring null.
                mpak_nos = (byte) value;
                // The mpak_nos setter reports its change under the name mpak_nos, so bindings on
                // Nos need this separate notification.
                OnPropertyChanged(() => Nos);
            }
        }

        public void SetzeStatus(MpaAktionStatus status)
        {
            // Going through the mpak_status property keeps change tracking, and AktionStatus picks
            // up the new value on its next read.
            mpak_status = (byte) status;


        }

        /// <summary>
        /// Baseline of mpak_von. The mpak_von setter writes this field directly, so capturing it
        /// raises no notification for OriginalMpakVon.
        /// </summary>
        private DateTime _OriginalMpakVon;

        public DateTime OriginalMpakVon
        {
            get { return _OriginalMpakVon; }
            set { CheckPropertyChanged(nameof(OriginalMpakVon), ref _OriginalMpakVon, ref value); }
        }

        /// <summary>
        /// Baseline of mpak_bis, where null and DateTime.MinValue both count as not captured yet.
        /// </summary>
        private DateTime? _OriginalMpakBis;

        public DateTime? OriginalMpakBis
        {
            get { return _OriginalMpakBis; }
            set { CheckPropertyChanged(nameof(OriginalMpakBis), ref _OriginalMpakBis, ref value); }
        }


        public DateTime? Anlagedatum
        {
            get
            {
                // Drops the time of day. A null creation date stays null.
                if (_mpak_anlagedatum != null)
                    return _mpak_anlagedatum.Value.Date;
                return _mpak_anlagedatum;
            }
        }


        private DateTime _mpak_von;

        public DateTime mpak_von
        {
            get { return _mpak_von; }
            set
            {
                // For a new element every assignment also moves the baseline, so a new record
                // never reports a changed date.
                if (Status == ElementStatus.Neu)
                    _OriginalMpakVon = value;
                else
                {
                    // Both tests read mpak_von before the assignment below, so
                    // CheckPropertyChanged has to stay last. The first branch keeps the old value
                    // as baseline for a stored record whose date is already set. The second branch
                    // takes the incoming value when both the field and the baseline are still
                    // MinValue. Example: a loaded record gets D1 first, so the baseline becomes
                    // D1. A later assignment of D2 leaves the baseline alone, and
                    // HatSichDasDatumVeraendert turns true.
                    if (_OriginalMpakVon == DateTime.MinValue && (Anlagedatum.HasValue && mpak_von != DateTime.MinValue))
                    {
                        _OriginalMpakVon = mpak_von;
                    }
                    else if (mpak_von == DateTime.MinValue && value != DateTime.MinValue && _OriginalMpakVon == DateTime.MinValue)
                    {
                        _OriginalMpakVon = value;
                    }
                }
                CheckPropertyChanged(nameof(mpak_von), ref _mpak_von, ref value);
            }
        }

        private DateTime? _mpak_bis;

        public DateTime? mpak_bis
        {
            get { return _mpak_bis; }
            set
            {
                if (Status == ElementStatus.Neu)
                    _OriginalMpakBis = value;
                else
                {
                    // Same scheme as mpak_von, except that null as well as DateTime.MinValue means
                    // unset. This test also reads the value before the assignment.
                    if ((_OriginalMpakBis == null || _OriginalMpakBis == DateTime.MinValue) && (Anlagedatum != null && mpak_bis != null && mpak_bis.Value != DateTime.MinValue))
                    {
                        _OriginalMpakBis = mpak_bis;
                    }
                    else if ((mpak_bis == null || mpak_bis == DateTime.MinValue) && (value == null || value != DateTime.MinValue) && (_OriginalMpakBis == null || _OriginalMpakBis == DateTime.MinValue))
                    {
                        _OriginalMpakBis = value;
                    }
                }
                // Must run after the baseline logic, because that logic reads the previous
                // mpak_bis.
                CheckPropertyChanged(nameof(mpak_bis), ref _mpak_bis, ref value);
            }
        }

        private DateTime? _mpak_uebernahme_von;

        public DateTime? mpak_uebernahme_von
        {
            get { return _mpak_uebernahme_von; }
            set { CheckPropertyChanged(nameof(mpak_uebernahme_von), ref _mpak_uebernahme_von, ref value); }
        }

        /// <summary>
        /// Date-only view of the takeover start. Null passes through unchanged.
        /// </summary>
        public DateTime? mpakUebernahmeVon => _mpak_uebernahme_von == null ? _mpak_uebernahme_von : _mpak_uebernahme_von.Value.Date;

        private DateTime? _mpak_uebernahme_bis;

        public DateTime? mpak_uebernahme_bis
        {
            get { return _mpak_uebernahme_bis; }
            set { CheckPropertyChanged(nameof(mpak_uebernahme_bis), ref _mpak_uebernahme_bis, ref value); }
        }

        /// <summary>
        /// Date-only view of the takeover end, with the same null handling.
        /// </summary>
        public DateTime? mpakUebernahmeBis => _mpak_uebernahme_bis == null ? _mpak_uebernahme_bis : _mpak_uebernahme_bis.Value.Date;


        /// <summary>
        /// The getter ignores the backing field and compares mpak_von with the value
        /// DateTimeExtensions.SetzeZeitAufTagesAnfang returns for DateTime.Now.
        /// </summary>
        public bool VonKannGeaendertWerden { get { return mpak_von >= DateTimeExtensions.SetzeZeitAufTagesAnfang(DateTime.Now); } set { _VonKannGeaendertWerden = value; CheckPropertyChanged(nameof(VonKannGeaendertWerden), ref _VonKannGeaendertWerden, ref value); } }
        private bool _VonKannGeaendertWerden = true;

        /// <summary>
        /// A missing end date always allows changes. Otherwise mpak_bis is compared with
        /// DateTime.Now including the time of day, so an end at midnight of the current day already
        /// gives false after midnight has passed.
        /// </summary>
        public bool BisKannGeaendertWerden { get { return ((mpak_bis != null && mpak_bis >= DateTime.Now) || mpak_bis == null); } set { _VonKannGeaendertWerden = value; CheckPropertyChanged(nameof(BisKannGeaendertWerden), ref _BisKannGeaendertWerden, ref value); } }
        private bool _BisKannGeaendertWerden = true;

        /// <summary>
        /// Compares the baselines captured by the date setters with the current values. A new
        /// record keeps both in step, so it gives false.
        /// </summary>
        public bool HatSichDasDatumVeraendert => _OriginalMpakVon != _mpak_von || _OriginalMpakBis != _mpak_bis;

        /// <summary>
        /// Only the date part of mpak_bis is compared with DatumsHelper.JetztOhneUhrzeit(), so an
        /// end date on the current day still gives true at any time of that day, unlike
        /// BisKannGeaendertWerden.
        /// </summary>
        public bool AktionPreiseDuerfenGeandertWerden => mpak_bis == null || mpak_bis.Value.Date >= DatumsHelper.JetztOhneUhrzeit();

        /// <summary>
        /// These three base-class members return empty values and are excluded from data-contract
        /// serialization. The record's key comes from _ErmittleID instead.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        #region Equals/GetHashCode


        /// <summary>
        /// Compares the key and status columns, the texts, the flags, the edit and deletion data,
        /// the AktionStatus backing field, the baselines and the current von and bis. The range and
        /// filter columns, mpak_nos, mpak_maxbestand, mpak_sortierung and the takeover dates are
        /// not compared, so two records that differ only there count as equal.
        /// </summary>
        public bool Equals(Mpak other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _mpak_mandant == other._mpak_mandant && _mpak_key_mpak == other._mpak_key_mpak && _mpak_nummer == other._mpak_nummer && _mpak_status == other._mpak_status && string.Equals(_mpak_bez, other._mpak_bez) && string.Equals(_mpak_memo, other._mpak_memo) && string.Equals(_mpak_filter, other._mpak_filter) && _mpak_ohne_bestand_laden.Equals(other._mpak_ohne_bestand_laden) && _mpak_anlagedatum.Equals(other._mpak_anlagedatum) && _mpak_editor == other._mpak_editor && _mpak_editdat.Equals(other._mpak_editdat) && _mpak_uebernahmedatum.Equals(other._mpak_uebernahmedatum) && _mpak_alle_marktplaetze_anzeigen.Equals(other._mpak_alle_marktplaetze_anzeigen) && _mpak_vk_aenderung == other._mpak_vk_aenderung && _mpak_alle_umsaetze_anzeigen.Equals(other._mpak_alle_umsaetze_anzeigen) && _mpak_deldat.Equals(other._mpak_deldat) && _mpak_deleditor == other._mpak_deleditor && string.Equals(_AktionStatus, other._AktionStatus) && _OriginalMpakVon.Equals(other._OriginalMpakVon) && _OriginalMpakBis.Equals(other._OriginalMpakBis) && _mpak_von.Equals(other._mpak_von) && _mpak_bis.Equals(other._mpak_bis);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so an instance of a derived type never equals a
            // plain Mpak.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Mpak)obj);
        }

        public override int GetHashCode()
        {
            // Multiplying by 397 and XOR-ing mixes the same fields that Equals compares, so equal
            // records get equal hashes. Unchecked lets the product wrap on overflow instead of
            // throwing. The fields are mutable, so a record used as a key in a hash set or
            // dictionary must not change afterwards.
            unchecked
            {
                int hashCode = _mpak_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_key_mpak;
                hashCode = (hashCode * 397) ^ _mpak_nummer;
                hashCode = (hashCode * 397) ^ _mpak_status.GetHashCode();
                hashCode = (hashCode * 397) ^ (_mpak_bez != null ? _mpak_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_mpak_memo != null ? _mpak_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_mpak_filter != null ? _mpak_filter.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _mpak_ohne_bestand_laden.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_uebernahmedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_alle_marktplaetze_anzeigen.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_vk_aenderung.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_alle_umsaetze_anzeigen.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_deldat.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_deleditor.GetHashCode();
                hashCode = (hashCode * 397) ^ (_AktionStatus != null ? _AktionStatus.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _OriginalMpakVon.GetHashCode();
                hashCode = (hashCode * 397) ^ _OriginalMpakBis.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_von.GetHashCode();
                hashCode = (hashCode * 397) ^ _mpak_bis.GetHashCode();
                return hashCode;
            }
        }


        public static bool operator ==(Mpak left, Mpak right)
        {
            // The static object.Equals returns true for two nulls and false when only one side is
            // null, and otherwise calls the override above.
            return Equals(left, right);
        }

        public static bool operator !=(Mpak left, Mpak right)
        {
            return !Equals(left, right);
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID uses only mpak_key_mpak, so two records with the same key share an ID even
            // when Equals says they differ.
            return ErzeugeID(nameof(mpak_key_mpak), mpak_key_mpak);
        }
        #endregion



        /// <summary>
        /// Alias for mpak_mandant. Change notifications are raised under the name mpak_mandant, not
        /// Mandant.
        /// </summary>
        public byte Mandant
        {
            get { return mpak_mandant; }
            set
            {
                mpak_mandant = value;
            }
        }

        #region Eigenschaften

        private byte _mpak_mandant;

        public byte mpak_mandant
        {
            get { return _mpak_mandant; }
            set { CheckPropertyChanged(nameof(mpak_mandant), ref _mpak_mandant, ref value); }
        }

        private int _mpak_key_mpak;

        public int mpak_key_mpak
        {
            get { return _mpak_key_mpak; }
            set { CheckPropertyChanged(nameof(mpak_key_mpak), ref _mpak_key_mpak, ref value); }
        }

        private int _mpak_nummer;

        public int mpak_nummer
        {
            get { return _mpak_nummer; }
            set { CheckPropertyChanged(nameof(mpak_nummer), ref _mpak_nummer, ref value); }
        }

        /// <summary>
        /// Raw status byte. AktionStatus and SetzeStatus both read and write through this property.
        /// </summary>
        private byte _mpak_status;

        public byte mpak_status
        {
            get { return _mpak_status; }
            set { CheckPropertyChanged(nameof(mpak_status), ref _mpak_status, ref value); }
        }

        private string _mpak_bez;

        [StringLaenge(50)]
        public string mpak_bez
        {
            get { return _mpak_bez; }
            set { CheckPropertyChanged(nameof(mpak_bez), ref _mpak_bez, ref value); }
        }

        private string _mpak_memo;

        [StringLaenge(50)]
        public string mpak_memo
        {
            get { return _mpak_memo; }
            set { CheckPropertyChanged(nameof(mpak_memo), ref _mpak_memo, ref value); }
        }

        private string _mpak_filter;

        public string mpak_filter
        {
            get { return _mpak_filter; }
            set { CheckPropertyChanged(nameof(mpak_filter), ref _mpak_filter, ref value); }
        }

        private byte _mpak_vk_aenderung;

        public byte mpak_vk_aenderung
        {
            get { return _mpak_vk_aenderung; }
            set { CheckPropertyChanged(nameof(mpak_vk_aenderung), ref _mpak_vk_aenderung, ref value); }
        }

        private bool _mpak_ohne_bestand_laden;

        public bool mpak_ohne_bestand_laden
        {
            get { return _mpak_ohne_bestand_laden; }
            set { CheckPropertyChanged(nameof(mpak_ohne_bestand_laden), ref _mpak_ohne_bestand_laden, ref value); }
        }

        private DateTime? _mpak_anlagedatum;

        public DateTime? mpak_anlagedatum
        {
            get { return _mpak_anlagedatum; }
            set { CheckPropertyChanged(nameof(mpak_anlagedatum), ref _mpak_anlagedatum, ref value); }
        }

        private DateTime? _mpak_uebernahmedatum;

        public DateTime? mpak_uebernahmedatum
        {
            get { return _mpak_uebernahmedatum; }
            set { CheckPropertyChanged(nameof(mpak_uebernahmedatum), ref _mpak_uebernahmedatum, ref value); }
        }

        private bool _mpak_alle_umsaetze_anzeigen;

        public bool mpak_alle_umsaetze_anzeigen
        {
            get { return _mpak_alle_umsaetze_anzeigen; }
            set { CheckPropertyChanged(nameof(mpak_alle_umsaetze_anzeigen), ref _mpak_alle_umsaetze_anzeigen, ref value); }
        }

        private bool _mpak_alle_marktplaetze_anzeigen;

        public bool mpak_alle_marktplaetze_anzeigen
        {
            get { return _mpak_alle_marktplaetze_anzeigen; }
            set { CheckPropertyChanged(nameof(mpak_alle_marktplaetze_anzeigen), ref _mpak_alle_marktplaetze_anzeigen, ref value); }
        }

        private decimal? _mpak_aq_von;
        
        public decimal? mpak_aq_von
        {
            get { return _mpak_aq_von; }
            set { CheckPropertyChanged(nameof(mpak_aq_von), ref _mpak_aq_von, ref value); }
        }

        private decimal? _mpak_aq_bis;

        public decimal? mpak_aq_bis
        {
            get { return _mpak_aq_bis; }
            set { CheckPropertyChanged(nameof(mpak_aq_bis), ref _mpak_aq_bis, ref value); }
        }

        private decimal? _mpak_profitability_von;

        public decimal? mpak_profitability_von
        {
            get { return _mpak_profitability_von; }
            set { CheckPropertyChanged(nameof(mpak_profitability_von), ref _mpak_profitability_von, ref value); }
        }

        private decimal? _mpak_profitability_bis;

        public decimal? mpak_profitability_bis
        {
            get { return _mpak_profitability_bis; }
            set { CheckPropertyChanged(nameof(mpak_profitability_bis), ref _mpak_profitability_bis, ref value); }
        }

        private decimal? _mpak_retourenquote_von;

        public decimal? mpak_retourenquote_von
        {
            get { return _mpak_retourenquote_von; }
            set { CheckPropertyChanged(nameof(mpak_retourenquote_von), ref _mpak_retourenquote_von, ref value); }
        }

        private decimal? _mpak_retourenquote_bis;

        public decimal? mpak_retourenquote_bis
        {
            get { return _mpak_retourenquote_bis; }
            set { CheckPropertyChanged(nameof(mpak_retourenquote_bis), ref _mpak_retourenquote_bis, ref value); }
        }

        /// <summary>
        /// Nullable storage behind Nos, where null is read as MpakNos.Alle.
        /// </summary>
        private byte? _mpak_nos;

        public byte? mpak_nos
        {
            get { return _mpak_nos; }
            set { CheckPropertyChanged(nameof(mpak_nos), ref _mpak_nos, ref value); }
        }

        private bool _mpak_aktive_artikel_in_mapl;

        public bool mpak_aktive_artikel_in_mapl
        {
            get { return _mpak_aktive_artikel_in_mapl; }
            set { CheckPropertyChanged(nameof(mpak_aktive_artikel_in_mapl), ref _mpak_aktive_artikel_in_mapl, ref value); }
        }

        private decimal? _mpak_vk_akt_von;

        public decimal? mpak_vk_akt_von
        {
            get { return _mpak_vk_akt_von; }
            set { CheckPropertyChanged(nameof(mpak_vk_akt_von), ref _mpak_vk_akt_von, ref value); }
        }

        private decimal? _mpak_vk_akt_bis;

        public decimal? mpak_vk_akt_bis
        {
            get { return _mpak_vk_akt_bis; }
            set { CheckPropertyChanged(nameof(mpak_vk_akt_bis), ref _mpak_vk_akt_bis, ref value); }
        }

        private int _mpak_maxbestand;

        public int mpak_maxbestand
        {
            get { return _mpak_maxbestand; }
            set { CheckPropertyChanged(nameof(mpak_maxbestand), ref _mpak_maxbestand, ref value); }
        }

        private short _mpak_editor;

        public short mpak_editor
        {
            get { return _mpak_editor; }
            set { CheckPropertyChanged(nameof(mpak_editor), ref _mpak_editor, ref value); }
        }

        private DateTime _mpak_editdat;

        public DateTime mpak_editdat
        {
            get { return _mpak_editdat; }
            set { CheckPropertyChanged(nameof(mpak_editdat), ref _mpak_editdat, ref value); }
        }

        private DateTime? _mpak_deldat;

        public DateTime? mpak_deldat
        {
            get { return _mpak_deldat; }
            set { CheckPropertyChanged(nameof(mpak_deldat), ref _mpak_deldat, ref value); }
        }

        private short? _mpak_deleditor;

        public short? mpak_deleditor
        {
            get { return _mpak_deleditor; }
            set { CheckPropertyChanged(nameof(mpak_deleditor), ref _mpak_deleditor, ref value); }
        }

        private string _mpak_sortierung;

        [StringLaenge(200)]
        public string mpak_sortierung
        {
            get { return _mpak_sortierung; }
            set { CheckPropertyChanged(nameof(mpak_sortierung), ref _mpak_sortierung, ref value); }
        }

        private decimal? _mpak_ek_netto_aenderung_groesser;
        
        public decimal? mpak_ek_netto_aenderung_groesser
        {
            get { return _mpak_ek_netto_aenderung_groesser; }
            set { CheckPropertyChanged(nameof(mpak_ek_netto_aenderung_groesser), ref _mpak_ek_netto_aenderung_groesser, ref value); }
        }

        private decimal? _mpak_vk_soll_aenderung_groesser;

        public decimal? mpak_vk_soll_aenderung_groesser
        {
            get { return _mpak_vk_soll_aenderung_groesser; }
            set { CheckPropertyChanged(nameof(mpak_vk_soll_aenderung_groesser), ref _mpak_vk_soll_aenderung_groesser, ref value); }
        }

        private DateTime? _mpak_ek_netto_aenderung_seit;

        public DateTime? mpak_ek_netto_aenderung_seit
        {
            get { return _mpak_ek_netto_aenderung_seit; }
            set { CheckPropertyChanged(nameof(mpak_ek_netto_aenderung_seit), ref _mpak_ek_netto_aenderung_seit, ref value); }
        }

        private DateTime? _mpak_vk_soll_aenderung_seit;

        public DateTime? mpak_vk_soll_aenderung_seit
        {
            get { return _mpak_vk_soll_aenderung_seit; }
            set { CheckPropertyChanged(nameof(mpak_vk_soll_aenderung_seit), ref _mpak_vk_soll_aenderung_seit, ref value); }
        }

        private DateTime? _mpak_zeitraum_von;

        public DateTime? mpak_zeitraum_von
        {
            get { return _mpak_zeitraum_von; }
            set { CheckPropertyChanged(nameof(mpak_zeitraum_von), ref _mpak_zeitraum_von, ref value); }
        }

        private DateTime? _mpak_zeitraum_bis;

        public DateTime? mpak_zeitraum_bis
        {
            get { return _mpak_zeitraum_bis; }
            set { CheckPropertyChanged(nameof(mpak_zeitraum_bis), ref _mpak_zeitraum_bis, ref value); }
        }



        #endregion

        #region Konstruktoren

        /// <summary>
        /// All fields keep their defaults, so _mpak_von starts as DateTime.MinValue. That is the
        /// unset value the date setters test for.
        /// </summary>
        public Mpak()
        {

        }

        #endregion

       
        /// <summary>
        /// An empty column name asks MpakPruefung for the message of the whole record.
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        /// <summary>
        /// Each binding column is checked by passing its name together with this record.
        /// </summary>
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

        /// <summary>
        /// A static readonly field, so one MpakPruefung instance is created when the type is
        /// initialized and is shared by all Mpak objects.
        /// </summary>
        private static readonly IPruefung _Pruefung = new MpakPruefung();


    }
}
