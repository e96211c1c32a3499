/*
 * Holds the editable state of a Pmak entry: a flat set of pmak_ properties whose setters route
 * through CheckPropertyChanged, plus display and permission properties derived from status, dates
 * and resource lookups. The start and end date setters keep a snapshot of the first known values
 * in OriginalPmakVon and OriginalPmakBis, so HatSichDasDatumVeraendert can later tell whether the
 * period was moved. Status governs editability: SetzeStatus and the KannGeaendertWerden getters
 * treat any status at or above AbgeschlossenErfolgreich as closed, while VonKannGeaendertWerden
 * and BisKannGeaendertWerden compare against the local clock. The base-class identity comes from
 * pmak_key_pmak, value equality compares most backing fields, and validation messages come from
 * one shared PmakPruefung instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Interfaces;
using Implementationen;
using JetBrains.Annotations;
using ElvoNex.Tools;


namespace GlobaleDefinitionen
{
    public class Pmak : AbbildungBasis, IEquatable<Pmak>, IAbbildung
    {
        /// <summary>
        /// Gives the base class the record identity built from the name and current value of
        /// pmak_key_pmak alone, so no other field affects it.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(nameof(pmak_key_pmak), pmak_key_pmak);
        }

        /// <summary>
        /// Alias for pmak_mandant; writing it goes through that setter, so the change is reported
        /// under the name pmak_mandant.
        /// </summary>
        public byte Mandant
        {
            get { return pmak_mandant; }
            set { pmak_mandant = value; }
        }

        public byte pmak_mandant
        {
            get { return _pmak_mandant; }
            set { CheckPropertyChanged(nameof(pmak_mandant), ref _pmak_mandant, ref value); }
        }

        /// <summary>
        /// Key value; it is the only input to _ErmittleID and also takes part in Equals and
        /// GetHashCode.
        /// </summary>
        public int pmak_key_pmak
        {
            get { return _pmak_key_pmak; }
            set { CheckPropertyChanged(nameof(pmak_key_pmak), ref _pmak_key_pmak, ref value); }
        }

        /// <summary>
        /// Raw status byte, read as PmaAktionStatus by AktionStatus, SetzeStatus and the
        /// KannGeaendertWerden getters; their &gt;= comparisons depend on the numeric order of that
        /// enum.
        /// </summary>
        public byte pmak_status
        {
            get { return _pmak_status; }
            set { CheckPropertyChanged(nameof(pmak_status), ref _pmak_status, ref value); }
        }

        public int pmak_nummer
        {
            get { return _pmak_nummer; }
            set { CheckPropertyChanged(nameof(pmak_nummer), ref _pmak_nummer, ref value); }
        }

        [StringLaenge(50)]
        public string pmak_bez
        {
            get { return _pmak_bez; }
            set { CheckPropertyChanged(nameof(pmak_bez), ref _pmak_bez, ref value); }
        }

        [StringLaenge(250)]
        public string pmak_filialen
        {
            get { return _pmak_filialen; }
            set { CheckPropertyChanged(nameof(pmak_filialen), ref _pmak_filialen, ref value); }
        }

        public int? pmak_aktionscode
        {
            get { return _pmak_aktionscode; }
            set { CheckPropertyChanged(nameof(pmak_aktionscode), ref _pmak_aktionscode, ref value); }
        }

        [StringLaenge(50)]
        public string pmak_memo
        {
            get { return _pmak_memo; }
            set { CheckPropertyChanged(nameof(pmak_memo), ref _pmak_memo, ref value); }
        }

        public string pmak_filter
        {
            get { return _pmak_filter; }
            set { CheckPropertyChanged(nameof(pmak_filter), ref _pmak_filter, ref value); }
        }

        /// <summary>
        /// Raw byte behind Ziel; assigning it directly does not go through the ZielText setter,
        /// whereas the Ziel setter does.
        /// </summary>
        public byte pmak_vk_aenderung
        {
            get { return _pmak_vk_aenderung; }
            set { CheckPropertyChanged(nameof(pmak_vk_aenderung), ref _pmak_vk_aenderung, ref value); }
        }

        public bool pmak_deaktivierte_laden
        {
            get { return _pmak_deaktivierte_laden; }
            set { CheckPropertyChanged(nameof(pmak_deaktivierte_laden), ref _pmak_deaktivierte_laden, ref value); }
        }

        public bool pmak_ohne_bestand_laden
        {
            get { return _pmak_ohne_bestand_laden; }
            set { CheckPropertyChanged(nameof(pmak_ohne_bestand_laden), ref _pmak_ohne_bestand_laden, ref value); }
        }

        /// <summary>
        /// Creation timestamp; a non-null value is one of the conditions under which the date
        /// setters copy the current dates into the snapshots.
        /// </summary>
        public DateTime? pmak_anlagedatum
        {
            get { return _pmak_anlagedatum; }
            set { CheckPropertyChanged(nameof(pmak_anlagedatum), ref _pmak_anlagedatum, ref value); }
        }

        public short pmak_editor
        {
            get { return _pmak_editor; }
            set { CheckPropertyChanged(nameof(pmak_editor), ref _pmak_editor, ref value); }
        }

        /// <summary>
        /// Set by AktualisiereZuletztgeaendert together with pmak_editor.
        /// </summary>
        public DateTime pmak_editdat
        {
            get { return _pmak_editdat; }
            set { CheckPropertyChanged(nameof(pmak_editdat), ref _pmak_editdat, ref value); }
        }

        public DateTime? pmak_deldat
        {
            get { return _pmak_deldat; }
            set { CheckPropertyChanged(nameof(pmak_deldat), ref _pmak_deldat, ref value); }
        }

        public short? pmak_deleditor
        {
            get { return _pmak_deleditor; }
            set { CheckPropertyChanged(nameof(pmak_deleditor), ref _pmak_deleditor, ref value); }
        }

        public bool pmak_filipreise_anlegen
        {
            get { return _pmak_filipreise_anlegen; }
            set { CheckPropertyChanged(nameof(pmak_filipreise_anlegen), ref _pmak_filipreise_anlegen, ref value); }
        }

        public bool pmak_alle_umsaetze_anzeigen
        {
            get { return _pmak_alle_umsaetze_anzeigen; }
            set { CheckPropertyChanged(nameof(pmak_alle_umsaetze_anzeigen), ref _pmak_alle_umsaetze_anzeigen, ref value); }
        }

        public byte pmak_artikelanzeige_gruppierung
        {
            get { return _pmak_artikelanzeige_gruppierung; }
            set { CheckPropertyChanged(nameof(pmak_artikelanzeige_gruppierung), ref _pmak_artikelanzeige_gruppierung, ref value); }
        }

        public bool pmak_taeglich
        {
            get { return _pmak_taeglich; }
            set { CheckPropertyChanged(nameof(pmak_taeglich), ref _pmak_taeglich, ref value); }
        }

        public DateTime? pmak_aq_zeitraum_von
        {
            get { return _pmak_aq_zeitraum_von; }
            set { CheckPropertyChanged(nameof(pmak_aq_zeitraum_von), ref _pmak_aq_zeitraum_von, ref value); }
        }

        public DateTime? pmak_aq_zeitraum_bis
        {
            get { return _pmak_aq_zeitraum_bis; }
            set { CheckPropertyChanged(nameof(pmak_aq_zeitraum_bis), ref _pmak_aq_zeitraum_bis, ref value); }
        }

        public decimal? pmak_aq_von
        {
            get { return _pmak_aq_von; }
            set { CheckPropertyChanged(nameof(pmak_aq_von), ref _pmak_aq_von, ref value); }
        }

        public decimal? pmak_aq_bis
        {
            get { return _pmak_aq_bis; }
            set { CheckPropertyChanged(nameof(pmak_aq_bis), ref _pmak_aq_bis, ref value); }
        }

        public decimal? pmak_profitability_von
        {
            get { return _pmak_profitability_von; }
            set { CheckPropertyChanged(nameof(pmak_profitability_von), ref _pmak_profitability_von, ref value); }
        }

        public decimal? pmak_profitability_bis
        {
            get { return _pmak_profitability_bis; }
            set { CheckPropertyChanged(nameof(pmak_profitability_bis), ref _pmak_profitability_bis, ref value); }
        }

        public DateTime? pmak_abgeschlossen_am
        {
            get { return _pmak_abgeschlossen_am; }
            set { CheckPropertyChanged(nameof(pmak_abgeschlossen_am), ref _pmak_abgeschlossen_am, ref value); }
        }

        /// <summary>
        /// Snapshot of the start date before editing; the pmak_von setter fills the backing field
        /// directly, which raises no notification, while assigning through this property does.
        /// </summary>
        public DateTime OriginalPmakVon
        {
            get { return _OriginalPmakVon; }
            set { CheckPropertyChanged(nameof(OriginalPmakVon), ref _OriginalPmakVon, ref value); }
        }

        public DateTime? OriginalPmakBis
        {
            get { return _OriginalPmakBis; }
            set { CheckPropertyChanged(nameof(OriginalPmakBis), ref _OriginalPmakBis, ref value); }
        }

        /// <summary>
        /// The snapshot logic reads the old pmak_von before CheckPropertyChanged overwrites it, so
        /// these steps have to stay ahead of that call.
        /// </summary>
        public DateTime pmak_von
        {
            get { return _pmak_von; }
            set
            {
                // A new element mirrors every assigned value and never counts as moved. For a
                // loaded element with a creation date and no snapshot yet, the first assignment
                // saves the old value: with von at day A, setting day B leaves OriginalPmakVon at
                // A, and HatSichDasStartDatumVeraendert becomes true.
                if (Status == ElementStatus.Neu)
                    _OriginalPmakVon = value;
                else if (_OriginalPmakVon == DateTime.MinValue && Anlagedatum.HasValue && pmak_von != DateTime.MinValue)
                    _OriginalPmakVon = pmak_von;
                // If the current start is still MinValue, the first real value becomes the
                // snapshot; this covers an element without a creation date, whose second
                // assignment is then detected as a change.
                if (pmak_von == DateTime.MinValue && value != DateTime.MinValue && _OriginalPmakVon == DateTime.MinValue)
                    _OriginalPmakVon = value;
                CheckPropertyChanged(nameof(pmak_von), ref _pmak_von, ref value);
            }
        }

        public DateTime? pmak_bis
        {
            get { return _pmak_bis; }
            set
            {
                // Branches run in order. A new element mirrors the value, including null. A loaded
                // element with a creation date and a real current end saves that end. A current
                // end of MinValue adopts the incoming value. Otherwise, a real value with no
                // usable snapshot becomes the snapshot: an entry with no end that gets day C
                // reports no change, while one whose end C is cleared to null reports one.
                if (Status == ElementStatus.Neu)
                    _OriginalPmakBis = value;
                else if ((_OriginalPmakBis == null || _OriginalPmakBis == DateTime.MinValue) && Anlagedatum != null && pmak_bis != null && pmak_bis.Value != DateTime.MinValue)
                    _OriginalPmakBis = pmak_bis;
                else if (pmak_bis != null && pmak_bis == DateTime.MinValue && value != DateTime.MinValue && _OriginalPmakBis == DateTime.MinValue)
                    _OriginalPmakBis = value;

                else if (value != null && value != DateTime.MinValue && (_OriginalPmakBis == null || _OriginalPmakBis == DateTime.MinValue))
                   _OriginalPmakBis = value;
                // As with pmak_von, the old value has to be read by the branches above before this
                // call replaces it.
                CheckPropertyChanged(nameof(pmak_bis), ref _pmak_bis, ref value);
            }
        }

        /// <summary>
        /// Compares snapshots with the current backing fields; for the nullable end, null equals
        /// only null.
        /// </summary>
        public bool HatSichDasDatumVeraendert
        {
            get { return (_OriginalPmakVon != _pmak_von || _OriginalPmakBis != _pmak_bis); }
        }
        public bool HatSichDasStartDatumVeraendert
        {
            get { return (_OriginalPmakVon != _pmak_von); }
        }

        /// <summary>
        /// Strips the time of day from pmak_anlagedatum, and null passes through unchanged; its
        /// change notice is raised in OnPropertyChangedFuerLookupFelder.
        /// </summary>
        public DateTime? Anlagedatum
        {
            get
            {
                if (_pmak_anlagedatum != null)
                {
                    return _pmak_anlagedatum.Value.Date;
                }
                return _pmak_anlagedatum;
            }
        }

        [CanBeNull]
        public string Aktionsgrund
        {
            get { return _Aktionsgrund; }
            set { CheckPropertyChanged(nameof(Aktionsgrund), ref _Aktionsgrund, ref value); }
        }

        /// <summary>
        /// The getter always looks up the resource text for the current Ziel name and ignores
        /// _ZielText; the stored value only matters to the setter, Equals and GetHashCode.
        /// </summary>
        public string ZielText
        {
            get { return StaticsResourcen.Resourcen[Ziel.ToString()]; }
            set { CheckPropertyChanged(nameof(ZielText), ref _ZielText, ref value); }
        }

        /// <summary>
        /// Casts pmak_vk_aenderung to PmaZiel without a range check; the setter writes the byte and
        /// then feeds the matching resource text into ZielText.
        /// </summary>
        public PmaZiel Ziel
        {
            get { return (PmaZiel)pmak_vk_aenderung; }
            set
            {
                pmak_vk_aenderung = (byte)value;
                ZielText = StaticsResourcen.Resourcen[value.ToString()];
            }
        }

        /// <summary>
        /// Resource text for the name of the PmaAktionStatus value in pmak_status; the getter
        /// ignores _AktionStatus, which only the setter, Equals and GetHashCode use.
        /// </summary>
        public string AktionStatus
        {
            get { return StaticsResourcen.Resourcen[((PmaAktionStatus)pmak_status).ToString()]; }
            set { CheckPropertyChanged(nameof(AktionStatus), ref _AktionStatus, ref value); }
        }

        /// <summary>
        /// Turning daily mode off first truncates von and bis to midnight through their own
        /// setters, so the snapshot logic runs before pmak_taeglich changes; turning it on keeps
        /// the times. TaeglicherZeitraumKannGeaendertWerden is announced too because its getter
        /// returns pmak_taeglich.
        /// </summary>
        public bool Taeglich
        {
            get { return pmak_taeglich; }
            set
            {
                if (value == false)
                {
                    _SetzeVonDatumOhneUhrzeit();
                    _SetzeBisDatumOhneUhrzeit();
                }
                pmak_taeglich = value;

                OnPropertyChanged(() => Taeglich);
                OnPropertyChanged(() => TaeglicherZeitraumKannGeaendertWerden);
            }
        }

        /// <summary>
        /// Rebuilds pmak_von from year, month and day, which drops the time and gives a DateTime
        /// with Kind Unspecified.
        /// </summary>
        private void _SetzeVonDatumOhneUhrzeit()
        {
            pmak_von = new DateTime(pmak_von.Year, pmak_von.Month, pmak_von.Day);
        }

        /// <summary>
        /// A null end stays null; otherwise it is truncated the same way through the pmak_bis
        /// setter.
        /// </summary>
        private void _SetzeBisDatumOhneUhrzeit()
        {
            if (pmak_bis != null)
            {
                var datum = pmak_bis.Value;
                pmak_bis = new DateTime(datum.Year, datum.Month, datum.Day);
            }
        }

        /// <summary>
        /// Starts as true; the getter below never reads it, only the setter, Equals and GetHashCode
        /// do.
        /// </summary>
        private bool _ZeitraumKannGeaendertWerden = true;

        /// <summary>
        /// Closed once pmak_status reaches AbgeschlossenErfolgreich or any higher value; the setter
        /// only changes the stored field and cannot reopen editing.
        /// </summary>
        public bool ZeitraumKannGeaendertWerden
        {
            get
            {
                if (pmak_status >= (byte)PmaAktionStatus.AbgeschlossenErfolgreich)
                    return false;
                return true;
            }
            set
            {
                _ZeitraumKannGeaendertWerden = value;
                CheckPropertyChanged(nameof(ZeitraumKannGeaendertWerden), ref _ZeitraumKannGeaendertWerden, ref value);
            }
        }

        private bool _VonKannGeaendertWerden = true;

        /// <summary>
        /// The start is editable only while it lies strictly after DateTime.Now; the result can
        /// flip as time passes without any notification.
        /// </summary>
        public bool VonKannGeaendertWerden
        {
            get { return pmak_von > DateTime.Now; }
            set
            {
                _VonKannGeaendertWerden = value;
                CheckPropertyChanged(nameof(VonKannGeaendertWerden), ref _VonKannGeaendertWerden, ref value);
            }
        }

        private bool _BisKannGeaendertWerden = true;

        /// <summary>
        /// The end is editable while set and not yet passed; a null end yields false.
        /// </summary>
        public bool BisKannGeaendertWerden
        {
            get { return pmak_bis != null && pmak_bis >= DateTime.Now; }

            set
            {
                _BisKannGeaendertWerden = value;
                CheckPropertyChanged(nameof(BisKannGeaendertWerden), ref _BisKannGeaendertWerden, ref value);
            }
        }

        /// <summary>
        /// Starts as true; the TaeglicherZeitraumKannGeaendertWerden getter ignores it.
        /// </summary>
        private bool _TaeglicherZeitraumKannGeaendertWerden = true;
        private string _Aktionsgrund;
        private string _ZielText;
        private string _AktionStatus;
        private bool _AufLebensZeit;
        private int _MaxBestand;
        private bool _BestandProFiliale;
        /// <summary>
        /// Closed status gives false; otherwise the result follows pmak_taeglich, so only daily
        /// entries allow their daily period to be changed.
        /// </summary>
        public bool TaeglicherZeitraumKannGeaendertWerden
        {
            get
            {
                if (pmak_status >= (byte)PmaAktionStatus.AbgeschlossenErfolgreich)
                    return false;
                return pmak_taeglich;
            }
            set
            {
                _TaeglicherZeitraumKannGeaendertWerden = value;
                CheckPropertyChanged(nameof(TaeglicherZeitraumKannGeaendertWerden), ref _TaeglicherZeitraumKannGeaendertWerden, ref value);
            }
        }

        /// <summary>
        /// Writes the status, then stores matching values through both flag setters; the getters
        /// still decide from pmak_status, so for an open status with pmak_taeglich false,
        /// TaeglicherZeitraumKannGeaendertWerden reads false even though true was stored.
        /// </summary>
        public void SetzeStatus(PmaAktionStatus status)
        {
            pmak_status = (byte)status;
            if (pmak_status >= (byte)PmaAktionStatus.AbgeschlossenErfolgreich)
            {
                ZeitraumKannGeaendertWerden = false;
                TaeglicherZeitraumKannGeaendertWerden = false;
            }
            else
            {
                ZeitraumKannGeaendertWerden = true;
                TaeglicherZeitraumKannGeaendertWerden = true;
            }
        }

        /// <summary>
        /// Unlike the pmak_ properties, this and the next two assign their field directly and call
        /// OnPropertyChanged on every write; all three take part in Equals and GetHashCode.
        /// </summary>
        public bool AufLebensZeit
        {
            get { return _AufLebensZeit; }
            set
            {
                _AufLebensZeit = value;
                OnPropertyChanged(() => AufLebensZeit);
            }
        }

        public int MaxBestand
        {
            get { return _MaxBestand; }
            set
            {
                _MaxBestand = value;
                OnPropertyChanged(() => MaxBestand);
            }
        }

        public bool BestandProFiliale
        {
            get { return _BestandProFiliale; }
            set
            {
                _BestandProFiliale = value;
                OnPropertyChanged(() => BestandProFiliale);
            }
        }

        /// <summary>
        /// Passes a change of pmak_anlagedatum on to the derived Anlagedatum, whose getter has no
        /// setter of its own to raise it.
        /// </summary>
        protected override void OnPropertyChangedFuerLookupFelder(object sender, PropertyChangedEventArgs e)
        {
            if (_IstProperty(e.PropertyName, () => pmak_anlagedatum))
                RaisePropertyChanged(() => Anlagedatum);
        }

        /// <summary>
        /// Stamps the editor from the server parameters and the edit time from
        /// DatumsBereitsteller.Jetzt() rather than DateTime.Now.
        /// </summary>
        public override void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
            pmak_editor = serverParameter.Editor;
            pmak_editdat = DatumsBereitsteller.Jetzt();
        }

        /// <summary>
        /// Kennzeichnet den eindeutigen Schlüssel in einem einfachen (nicht zusammengesetzten Fall).
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // The empty string for every instance, so this key does not tell entries apart; the ID
            // comes from _ErmittleID.
            get { return string.Empty; }
        }

        /// <summary>
        /// Kept out of data-contract serialization and, like Kennzeichen, the same empty string for
        /// every instance.
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Also the empty string for every instance; pmak_bez is not used here.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The AktionStatus label prints the raw pmak_status byte again, not the resource text.
        /// </summary>
        public override string ToString()
        {
            return
                $"pmak_key_pmak: {pmak_key_pmak} Ausgewaehlt: {Ausgewaehlt} pmak_status: {pmak_status} pmak_vk_aenderung: {pmak_vk_aenderung} ElementStatus: {Status} AktionStatus: {pmak_status}";
        }

        /// <summary>
        /// Compares backing fields one by one: string.Equals lets two null strings match, and
        /// nullable == treats null as equal only to null. pmak_abgeschlossen_am, both date
        /// snapshots, _VonKannGeaendertWerden, _BisKannGeaendertWerden and any base-class state are
        /// not compared. A new field has to be added here and in GetHashCode to take part in
        /// equality.
        /// </summary>
        public bool Equals(Pmak other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(_Aktionsgrund, other._Aktionsgrund) && string.Equals(_AktionStatus, other._AktionStatus) && _AufLebensZeit.Equals(other._AufLebensZeit) && _BestandProFiliale.Equals(other._BestandProFiliale) && _MaxBestand == other._MaxBestand && _pmak_aktionscode == other._pmak_aktionscode && _pmak_alle_umsaetze_anzeigen.Equals(other._pmak_alle_umsaetze_anzeigen) && _pmak_anlagedatum.Equals(other._pmak_anlagedatum) && _pmak_aq_bis == other._pmak_aq_bis && _pmak_aq_von == other._pmak_aq_von && _pmak_aq_zeitraum_bis.Equals(other._pmak_aq_zeitraum_bis) && _pmak_aq_zeitraum_von.Equals(other._pmak_aq_zeitraum_von) && _pmak_artikelanzeige_gruppierung == other._pmak_artikelanzeige_gruppierung && string.Equals(_pmak_bez, other._pmak_bez) && _pmak_bis.Equals(other._pmak_bis) && _pmak_deaktivierte_laden.Equals(other._pmak_deaktivierte_laden) && _pmak_deldat.Equals(other._pmak_deldat) && _pmak_deleditor == other._pmak_deleditor && _pmak_editdat.Equals(other._pmak_editdat) && _pmak_editor == other._pmak_editor && string.Equals(_pmak_filialen, other._pmak_filialen) && _pmak_filipreise_anlegen.Equals(other._pmak_filipreise_anlegen) && string.Equals(_pmak_filter, other._pmak_filter) && _pmak_key_pmak == other._pmak_key_pmak && _pmak_mandant == other._pmak_mandant && string.Equals(_pmak_memo, other._pmak_memo) && _pmak_nummer == other._pmak_nummer && _pmak_ohne_bestand_laden.Equals(other._pmak_ohne_bestand_laden) && _pmak_profitability_bis == other._pmak_profitability_bis && _pmak_profitability_von == other._pmak_profitability_von && _pmak_status == other._pmak_status && _pmak_taeglich.Equals(other._pmak_taeglich) && _pmak_vk_aenderung == other._pmak_vk_aenderung && _pmak_von.Equals(other._pmak_von) && _TaeglicherZeitraumKannGeaendertWerden.Equals(other._TaeglicherZeitraumKannGeaendertWerden) && _ZeitraumKannGeaendertWerden.Equals(other._ZeitraumKannGeaendertWerden) && string.Equals(_ZielText, other._ZielText);
        }

        /// <summary>
        /// Requires the exact runtime type, so a Pmak never equals a PmaArtikellisteReportKopf,
        /// even with identical fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Pmak)obj);
        }

        /// <summary>
        /// Combines fields by multiplying by 397 and XOR-ing in an unchecked block, so overflow
        /// wraps instead of throwing; null strings add 0. Every input is a mutable field, so the
        /// hash changes after any edit, and an instance should not be changed while it is held in a
        /// hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = (_Aktionsgrund != null ? _Aktionsgrund.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_AktionStatus != null ? _AktionStatus.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _AufLebensZeit.GetHashCode();
                hashCode = (hashCode * 397) ^ _BestandProFiliale.GetHashCode();
                hashCode = (hashCode * 397) ^ _MaxBestand;
                hashCode = (hashCode * 397) ^ _pmak_aktionscode.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_alle_umsaetze_anzeigen.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_aq_bis.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_aq_von.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_aq_zeitraum_bis.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_aq_zeitraum_von.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_artikelanzeige_gruppierung.GetHashCode();
                hashCode = (hashCode * 397) ^ (_pmak_bez != null ? _pmak_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _pmak_bis.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_deaktivierte_laden.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_deldat.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_deleditor.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ (_pmak_filialen != null ? _pmak_filialen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _pmak_filipreise_anlegen.GetHashCode();
                hashCode = (hashCode * 397) ^ (_pmak_filter != null ? _pmak_filter.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _pmak_key_pmak;
                hashCode = (hashCode * 397) ^ _pmak_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_pmak_memo != null ? _pmak_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _pmak_nummer;
                hashCode = (hashCode * 397) ^ _pmak_ohne_bestand_laden.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_profitability_bis.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_profitability_von.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_status.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_taeglich.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_vk_aenderung.GetHashCode();
                hashCode = (hashCode * 397) ^ _pmak_von.GetHashCode();
                hashCode = (hashCode * 397) ^ _TaeglicherZeitraumKannGeaendertWerden.GetHashCode();
                hashCode = (hashCode * 397) ^ _ZeitraumKannGeaendertWerden.GetHashCode();
                hashCode = (hashCode * 397) ^ (_ZielText != null ? _ZielText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _VonKannGeaendertWerden.GetHashCode();
                hashCode = (hashCode * 397) ^ _BisKannGeaendertWerden.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Calls the static object.Equals: true for two nulls or the same reference, false when
        /// only one side is null, otherwise Equals(object) decides.
        /// </summary>
        public static bool operator ==(Pmak left, Pmak right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Pmak left, Pmak right)
        {
            return !Equals(left, right);
        }

        #region Felder

        /// <summary>
        /// Backing fields passed by ref to CheckPropertyChanged in the setters; Equals and
        /// GetHashCode read them directly.
        /// </summary>
        private byte _pmak_mandant;
        private int _pmak_key_pmak;
        private byte _pmak_status;
        private int _pmak_nummer;
        private string _pmak_bez;
        private string _pmak_filialen;
        private int? _pmak_aktionscode;
        private string _pmak_memo;
        private string _pmak_filter;
        private byte _pmak_vk_aenderung;
        private bool _pmak_deaktivierte_laden;
        private bool _pmak_ohne_bestand_laden;
        private DateTime? _pmak_anlagedatum;
        private short _pmak_editor;
        private DateTime _pmak_editdat;
        private DateTime? _pmak_deldat;
        private short? _pmak_deleditor;
        private bool _pmak_filipreise_anlegen;
        private bool _pmak_alle_umsaetze_anzeigen;
        private byte _pmak_artikelanzeige_gruppierung;
        private bool _pmak_taeglich;
        private DateTime? _pmak_aq_zeitraum_von;
        private DateTime? _pmak_aq_zeitraum_bis;
        private decimal? _pmak_aq_von;
        private decimal? _pmak_aq_bis;
        private decimal? _pmak_profitability_von;
        private decimal? _pmak_profitability_bis;
        private DateTime? _pmak_abgeschlossen_am;
        /// <summary>
        /// Snapshots written directly by the pmak_von and pmak_bis setters; DateTime.MinValue, and
        /// also null for the end, means no snapshot has been taken yet.
        /// </summary>
        private DateTime _OriginalPmakVon;
        private DateTime? _OriginalPmakBis;
        private DateTime _pmak_von;
        private DateTime? _pmak_bis;

        #endregion

        /// <summary>
        /// Whole-object validation: passes an empty column name to ErmittleFehlermeldung along with
        /// the shared rule set.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Validation for one property, chosen by the column name passed to ErmittleFehlermeldung.
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        /// <summary>
        /// Static, so one PmakPruefung instance serves every Pmak and subclass instance.
        /// </summary>
        private static readonly IPruefung _Pruefung = new PmakPruefung();
    }

    /// <summary>
    /// Adds only the DataContract attribute; all members and behaviour come from Pmak, and
    /// Equals(object) treats it as a different type from Pmak.
    /// </summary>
    [DataContract]
    public class PmaArtikellisteReportKopf : Pmak
    {
    }
}
