/*
 * Holds one return or complaint position as a mutable record. Each column sits in a private
 * backing field and is exposed through a property whose setter hands the column name, the field
 * and the new value to CheckPropertyChanged instead of assigning directly. Around these fields the
 * class offers a list of properties that may be filled with defaults, an ID built only from
 * rvwp_key_rvwp, a localized customer status text, value equality and hashing over all 70 backing
 * fields, and validation messages from one shared RvwpPruefung instance. Stamping the editor
 * through AktualisiereZuletztgeaendert rewrites two of those fields, so it also changes equality
 * and the hash code of the instance.
 */
namespace GlobaleDefinitionen
{
    using GlobaleDefinitionen.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    ///  Artikelverwaltung - Reklamation (Hauptabbildung)
    /// </summary>
    public class Rvwp : AbbildungBasis, IStandardwertProvider, IEquatable<Rvwp>
    {
        /// <summary>
        /// Prüfung Eigenschaft
        /// </summary>
        private static readonly IPruefung _Pruefung = new RvwpPruefung();

        #region __Eigenschaften

        #region rvwp_versandkosten (nullable)

        /// <summary>
        /// Der Standardwert (falls gesetzt) dieser Eigenschaft
        /// </summary>
        private decimal? _rvwp_versandkosten;

        /// <summary>
        ///  Versandkosten bei Briefsendung
        /// </summary>
        public decimal? rvwp_versandkosten
        {
            get
            {
                // Null here means no shipping cost was stored and stays distinct from 0m. Equals
                // treats two nulls as equal, and GetHashCode starts its combination from this
                // field, whose nullable hash is 0 when it holds no value.
                return _rvwp_versandkosten;
            }
            set
            {
                // The value is passed by reference, so CheckPropertyChanged can change what ends
                // up stored. The same name, field and value pattern repeats in every setter below.
                // The string literal is not checked by the compiler against the property name, so
                // renaming a property needs a matching change to its literal.
                CheckPropertyChanged("rvwp_versandkosten", ref _rvwp_versandkosten, ref value);
            }
        }

        #endregion

        #region Felder

        /// <summary>
        /// Backing fields for the properties further down. Within this class they are written only
        /// by their own property setters and read directly by Equals and GetHashCode. Non-nullable
        /// value types start at their default (0, false or DateTime.MinValue) until set; the
        /// nullable ones start as null.
        /// </summary>
        private byte _rvwp_mandant;
        private int _rvwp_key_rvwp;
        private short _rvwp_retourenart;
        private int _rvwp_key_lief;
        private int _rvwp_key_agru;
        private byte _rvwp_key_aaus;
        /// <summary>
        /// _rvwp_key_kund is int? while _rvwp_key_kdap beside it is a plain int, so a missing
        /// customer shows as null here, but an unset contact key reads as 0.
        /// </summary>
        private int? _rvwp_key_kund;
        private int _rvwp_key_kdap;
        private int _rvwp_key_fili;
        private int _rvwp_key_pers;
        private byte _rvwp_pos_ref;
        private int _rvwp_menge;
        private string _rvwp_bonnr;
        private string _rvwp_bezeichnung;
        /// <summary>
        /// The purchase date is a non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue rather than null, unlike _rvwp_we_datum below.
        /// </summary>
        private DateTime _rvwp_kaufdatum;
        private DateTime? _rvwp_we_datum;
        private string _rvwp_lieferscheinnummer;
        private string _rvwp_rechnungsnummer;
        private bool _rvwp_gesamtbestand_uebernehmen;
        private string _rvwp_weite;
        private DateTime? _rvwp_erledigungsdatum;
        private bool _rvwp_kunde_hat_ersatz;
        private bool _rvwp_bestand_reduzieren;
        private decimal _rvwp_ek_brutto;
        private decimal _rvwp_rabatt_proz;
        private decimal _rvwp_ek_netto;
        private decimal _rvwp_reparatur;
        private decimal _rvwp_sonstiges1;
        private decimal _rvwp_sonstiges2;
        private decimal _rvwp_vk_ist_brutto;
        private byte _rvwp_status_kunde;
        private byte _rvwp_status_lieferant;
        private string _rvwp_retourennummer;
        private string _rvwp_ruecksendenummer;
        private DateTime _rvwp_anlagedatum;
        private string _rvwp_bemerkung;
        private string _rvwp_ersatztext;
        private string _rvwp_reva;
        private decimal _rvwp_versandkosten_mwst_proz;
        private decimal _rvwp_kosten_mwst_proz;
        /// <summary>
        /// Notification channel as a short? code whose meanings are listed on
        /// rvwp_kund_benachrichtigung. Null and 0 are two different states and compare unequal in
        /// Equals.
        /// </summary>
        private short? _rvwp_kund_benachrichtigung;
        private DateTime? _rvwp_kund_benachrichtigt_am;
        private bool _rvwp_vertrauenslimit;
        private short _rvwp_adre_ansart;
        /// <summary>
        /// One byte holding the bit-packed status described on rvwp_status. This class never
        /// derives _rvwp_status_kunde or _rvwp_status_lieferant from it; each of the three is set
        /// on its own.
        /// </summary>
        private byte _rvwp_status;
        /// <summary>
        /// Editor and edit timestamp are the two fields that AktualisiereZuletztgeaendert writes.
        /// _rvwp_anlageeditor and _rvwp_anlagedatum are not touched by it.
        /// </summary>
        private short _rvwp_editor;
        private DateTime _rvwp_editdat;
        private int _rvwp_retouren_posnr;
        private decimal _rvwp_gutschriftswert;
        private DateTime? _rvwp_antwort_datum;
        private bool _rvwp_bestand_gebucht;
        private int? _rvwp_key_fili_bestand;
        private bool _rvwp_kunde_informiert;
        private int? _rvwp_key_grund;
        private int? _rvwp_key_wunsch;
        private int? _rvwp_key_wo;
        private string _rvwp_retourennummer_kasse;
        private string _rvwp_retourennummer_kasse_bereinigt;
        private string _rvwp_bonnr_bereinigt;
        private byte? _rvwp_antwortart;
        private decimal? _rvwp_gutscheinwert;
        private string _rvwp_kopfzeile;
        private DateTime? _rvwp_kunde_veroeffentlicht_am;
        private int? _rvwp_key_guts;
        private string _rvwp_bemerkungkundenanschreiben;
        private bool _rvwp_retoure;
        private bool _rvwp_reklamation;
        private short _rvwp_anlageeditor;
        /// <summary>
        /// Last field. It is also the last term in both Equals and GetHashCode, which between them
        /// cover every field declared above in the same order. A new field has to be appended to
        /// both; otherwise two records that differ only in it would compare equal.
        /// </summary>
        private int? _rvwp_key_rvwp_ursprung;

        #endregion

        #endregion

        #region Prüfung wegen 'nicht null'-Eigenschaften und berechnete Eigenschaften

        /// <summary>
        /// Stamps the last-change columns. The editor number comes from the passed server parameter
        /// and the timestamp from the local clock through DateTime.Now, not UTC. Both writes go
        /// through the property setters, so they take the same CheckPropertyChanged path as any
        /// other edit. Because both fields take part in Equals and GetHashCode, a copy made before
        /// the stamp no longer equals the stamped instance.
        /// </summary>
        public override void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
            rvwp_editor = serverParameter.Editor;
            rvwp_editdat = DateTime.Now;
        }

        #endregion

        #region StandardwertEigenschaften

        /// <summary>
        /// Liefert die Liste der Eigenschaften, welche als Standardwert bzw. über Schema populiert werden können.
        /// </summary>
        public List<string> StandardwertEigenschaften()
        {
            // Builds a fresh list on every call, so a caller may add or remove entries without
            // affecting later calls. The list has eight entries, in the order written. Each entry
            // comes from GetPropertyname over a lambda that reads the property, so renaming a
            // property breaks the build here rather than leaving a stale string behind.
            return new List<string>
            {
                GetPropertyname(() => rvwp_key_pers),
                GetPropertyname(() => rvwp_key_fili),
                GetPropertyname(() => rvwp_retourenart),
                GetPropertyname(() => rvwp_kund_benachrichtigung),
                GetPropertyname(() => rvwp_reva),
                GetPropertyname(() => rvwp_vertrauenslimit),
                GetPropertyname(() => rvwp_bestand_reduzieren),
                GetPropertyname(() => rvwp_kunde_hat_ersatz)
            };
        }
        #endregion

        #region Eigenschaften und Methoden von IReferenztabelleneintrag


        /// <summary>
        /// This and the next two members come from the reference-table interface. Each returns the
        /// same constant String.Empty for every instance, so none of them can tell two records
        /// apart. [IgnoreDataMember] keeps each one out of data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// The key returned here is the same constant for every record. The real identity is built
        /// by _ErmittleID from rvwp_key_rvwp.
        /// </summary>
        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Returns the constant, not the stored rvwp_bezeichnung text; code that needs the
        /// description has to read that property directly.
        /// </summary>
        [IgnoreDataMember]
        public override String Bezeichnung
        {
            get { return String.Empty; }
        }

        #endregion

        /// <summary>
        /// Recomputed on every read and kept out of serialization. The byte rvwp_status_kunde is
        /// cast to StatusKundeEnum, and the enum's ToString result serves as the resource key. A
        /// byte value with no named member turns into its decimal digits as the key instead of a
        /// name.
        /// </summary>
        [IgnoreDataMember]
        public String StatusKunde
        {
            get { return ElvoNex.Resourcen.StaticsResourcen.Resourcen[((StatusKundeEnum)rvwp_status_kunde).ToString()]; }
        }

        /// <summary>
        /// Formats eleven values into one line. Placeholder {4} takes Status, not the rvwp_status
        /// byte. No format provider is passed, so the decimal amounts follow the current culture's
        /// separators; for example, 12.5 may print as 12,5.
        /// </summary>
        public override String ToString()
        {
            return String.Format( "KeyRvwp {0},   KeyAgru {1},   KeyAaus {2},   PosRef {3},   Status: {4}, EkNetto: {5},  Reparatur: {6}, Sonstiges1: {7}, Sonstiges2: {8}, Gutschriftswert: {9}, Menge {10}", rvwp_key_rvwp, rvwp_key_agru, rvwp_key_aaus, rvwp_pos_ref, Status, rvwp_ek_netto, rvwp_reparatur, rvwp_sonstiges1, rvwp_sonstiges2, rvwp_gutschriftswert, rvwp_menge);
        }

        #region Gleichheit

        /// <summary>
        /// Value equality over all 70 backing fields, not over the key alone. Two objects loaded
        /// for the same rvwp_key_rvwp but differing only in rvwp_editdat therefore compare unequal.
        /// </summary>
        public bool Equals(Rvwp other)
        {
            // A null argument is never equal. This check also keeps the field reads below from
            // dereferencing null.
            if (ReferenceEquals(null, other)) return false;
            // The same reference is trivially equal, so the long field chain is skipped.
            if (ReferenceEquals(this, other)) return true;
            // The && chain stops at the first differing field. Decimals compare by value, so 2.50m
            // equals 2.5m. Nullable fields count null and null as equal and null against any value
            // as unequal. The static string.Equals is ordinal and accepts null on either side.
            // DateTime comparison looks only at ticks, so two timestamps with equal ticks but a
            // different Kind count as equal.
            return _rvwp_versandkosten == other._rvwp_versandkosten && _rvwp_mandant == other._rvwp_mandant && _rvwp_key_rvwp == other._rvwp_key_rvwp && _rvwp_retourenart == other._rvwp_retourenart && _rvwp_key_lief == other._rvwp_key_lief && _rvwp_key_agru == other._rvwp_key_agru && _rvwp_key_aaus == other._rvwp_key_aaus && _rvwp_key_kund == other._rvwp_key_kund && _rvwp_key_kdap == other._rvwp_key_kdap && _rvwp_key_fili == other._rvwp_key_fili && _rvwp_key_pers == other._rvwp_key_pers && _rvwp_pos_ref == other._rvwp_pos_ref && _rvwp_menge == other._rvwp_menge && string.Equals(_rvwp_bonnr, other._rvwp_bonnr) && string.Equals(_rvwp_bezeichnung, other._rvwp_bezeichnung) && _rvwp_kaufdatum.Equals(other._rvwp_kaufdatum) && _rvwp_we_datum.Equals(other._rvwp_we_datum) && string.Equals(_rvwp_lieferscheinnummer, other._rvwp_lieferscheinnummer) && string.Equals(_rvwp_rechnungsnummer, other._rvwp_rechnungsnummer) && _rvwp_gesamtbestand_uebernehmen.Equals(other._rvwp_gesamtbestand_uebernehmen) && string.Equals(_rvwp_weite, other._rvwp_weite) && _rvwp_erledigungsdatum.Equals(other._rvwp_erledigungsdatum) && _rvwp_kunde_hat_ersatz.Equals(other._rvwp_kunde_hat_ersatz) && _rvwp_bestand_reduzieren.Equals(other._rvwp_bestand_reduzieren) && _rvwp_ek_brutto == other._rvwp_ek_brutto && _rvwp_rabatt_proz == other._rvwp_rabatt_proz && _rvwp_ek_netto == other._rvwp_ek_netto && _rvwp_reparatur == other._rvwp_reparatur && _rvwp_sonstiges1 == other._rvwp_sonstiges1 && _rvwp_sonstiges2 == other._rvwp_sonstiges2 && _rvwp_vk_ist_brutto == other._rvwp_vk_ist_brutto && _rvwp_status_kunde == other._rvwp_status_kunde && _rvwp_status_lieferant == other._rvwp_status_lieferant && string.Equals(_rvwp_retourennummer, other._rvwp_retourennummer) && string.Equals(_rvwp_ruecksendenummer, other._rvwp_ruecksendenummer) && _rvwp_anlagedatum.Equals(other._rvwp_anlagedatum) && string.Equals(_rvwp_bemerkung, other._rvwp_bemerkung) && string.Equals(_rvwp_ersatztext, other._rvwp_ersatztext) && string.Equals(_rvwp_reva, other._rvwp_reva) && _rvwp_versandkosten_mwst_proz == other._rvwp_versandkosten_mwst_proz && _rvwp_kosten_mwst_proz == other._rvwp_kosten_mwst_proz && _rvwp_kund_benachrichtigung == other._rvwp_kund_benachrichtigung && _rvwp_kund_benachrichtigt_am.Equals(other._rvwp_kund_benachrichtigt_am) && _rvwp_vertrauenslimit.Equals(other._rvwp_vertrauenslimit) && _rvwp_adre_ansart == other._rvwp_adre_ansart && _rvwp_status == other._rvwp_status && _rvwp_editor == other._rvwp_editor && _rvwp_editdat.Equals(other._rvwp_editdat) && _rvwp_retouren_posnr == other._rvwp_retouren_posnr && _rvwp_gutschriftswert == other._rvwp_gutschriftswert && _rvwp_antwort_datum.Equals(other._rvwp_antwort_datum) && _rvwp_bestand_gebucht.Equals(other._rvwp_bestand_gebucht) && _rvwp_key_fili_bestand == other._rvwp_key_fili_bestand && _rvwp_kunde_informiert.Equals(other._rvwp_kunde_informiert) && _rvwp_key_grund == other._rvwp_key_grund && _rvwp_key_wunsch == other._rvwp_key_wunsch && _rvwp_key_wo == other._rvwp_key_wo && string.Equals(_rvwp_retourennummer_kasse, other._rvwp_retourennummer_kasse) && string.Equals(_rvwp_retourennummer_kasse_bereinigt, other._rvwp_retourennummer_kasse_bereinigt) && string.Equals(_rvwp_bonnr_bereinigt, other._rvwp_bonnr_bereinigt) && _rvwp_antwortart == other._rvwp_antwortart && _rvwp_gutscheinwert == other._rvwp_gutscheinwert && string.Equals(_rvwp_kopfzeile, other._rvwp_kopfzeile) && _rvwp_kunde_veroeffentlicht_am.Equals(other._rvwp_kunde_veroeffentlicht_am) && _rvwp_key_guts == other._rvwp_key_guts && string.Equals(_rvwp_bemerkungkundenanschreiben, other._rvwp_bemerkungkundenanschreiben) && _rvwp_retoure.Equals(other._rvwp_retoure) && _rvwp_reklamation.Equals(other._rvwp_reklamation) && _rvwp_anlageeditor == other._rvwp_anlageeditor && _rvwp_key_rvwp_ursprung == other._rvwp_key_rvwp_ursprung;
        }

        /// <summary>
        /// Lets object-based callers, such as collections and object.Equals, reach the typed
        /// overload above.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match. An instance of a subclass never equals a plain Rvwp
            // even when every field is identical, which keeps the comparison symmetric in both
            // directions.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Rvwp) obj);
        }

        /// <summary>
        /// Combines the same 70 fields that Equals compares, in the same order, so equal objects
        /// always hash alike. Every one of those fields is settable. An instance changed after
        /// being put into a HashSet or used as a Dictionary key stays filed under its old hash and
        /// is no longer found there.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 overflows an int within a few steps. Unchecked makes it wrap
            // silently instead of throwing, even when the project compiles with overflow checking
            // turned on.
            unchecked
            {
                // Worked start: with no shipping cost the nullable hash is 0. A mandant byte of 3
                // then gives 0*397 ^ 3 = 3. A key_rvwp of 10 gives 3*397 = 1191, and 1191 ^ 10 =
                // 1197. Each later field repeats this multiply-then-XOR step on the running value.
                int hashCode = _rvwp_versandkosten.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_mandant.GetHashCode();
                // Plain int fields are XORed in directly, because an int's hash is its own value.
                // Byte, short, bool, decimal and DateTime fields go through GetHashCode.
                hashCode = (hashCode*397) ^ _rvwp_key_rvwp;
                hashCode = (hashCode*397) ^ _rvwp_retourenart.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_key_lief;
                hashCode = (hashCode*397) ^ _rvwp_key_agru;
                hashCode = (hashCode*397) ^ _rvwp_key_aaus.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_key_kund.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_key_kdap;
                hashCode = (hashCode*397) ^ _rvwp_key_fili;
                hashCode = (hashCode*397) ^ _rvwp_key_pers;
                hashCode = (hashCode*397) ^ _rvwp_pos_ref.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_menge;
                // A null string contributes 0 instead of a call on null. This matches Equals,
                // which treats two null strings as equal, so both sides of that equality get the
                // same hash.
                hashCode = (hashCode*397) ^ (_rvwp_bonnr != null ? _rvwp_bonnr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_rvwp_bezeichnung != null ? _rvwp_bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _rvwp_kaufdatum.GetHashCode();
                // Nullable<T>.GetHashCode returns 0 when there is no value, so nullable value
                // fields need no null guard, unlike the strings.
                hashCode = (hashCode*397) ^ _rvwp_we_datum.GetHashCode();
                hashCode = (hashCode*397) ^ (_rvwp_lieferscheinnummer != null ? _rvwp_lieferscheinnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_rvwp_rechnungsnummer != null ? _rvwp_rechnungsnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _rvwp_gesamtbestand_uebernehmen.GetHashCode();
                hashCode = (hashCode*397) ^ (_rvwp_weite != null ? _rvwp_weite.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _rvwp_erledigungsdatum.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_kunde_hat_ersatz.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_bestand_reduzieren.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_ek_brutto.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_rabatt_proz.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_ek_netto.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_reparatur.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_sonstiges1.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_sonstiges2.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_vk_ist_brutto.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_status_kunde.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_status_lieferant.GetHashCode();
                hashCode = (hashCode*397) ^ (_rvwp_retourennummer != null ? _rvwp_retourennummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_rvwp_ruecksendenummer != null ? _rvwp_ruecksendenummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _rvwp_anlagedatum.GetHashCode();
                hashCode = (hashCode*397) ^ (_rvwp_bemerkung != null ? _rvwp_bemerkung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_rvwp_ersatztext != null ? _rvwp_ersatztext.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_rvwp_reva != null ? _rvwp_reva.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _rvwp_versandkosten_mwst_proz.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_kosten_mwst_proz.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_kund_benachrichtigung.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_kund_benachrichtigt_am.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_vertrauenslimit.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_adre_ansart.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_status.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_editor.GetHashCode();
                // The edit timestamp and the editor number just above are part of the hash, so a
                // call to AktualisiereZuletztgeaendert changes the hash of the instance.
                hashCode = (hashCode*397) ^ _rvwp_editdat.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_retouren_posnr;
                hashCode = (hashCode*397) ^ _rvwp_gutschriftswert.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_antwort_datum.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_bestand_gebucht.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_key_fili_bestand.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_kunde_informiert.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_key_grund.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_key_wunsch.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_key_wo.GetHashCode();
                hashCode = (hashCode*397) ^ (_rvwp_retourennummer_kasse != null ? _rvwp_retourennummer_kasse.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_rvwp_retourennummer_kasse_bereinigt != null ? _rvwp_retourennummer_kasse_bereinigt.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_rvwp_bonnr_bereinigt != null ? _rvwp_bonnr_bereinigt.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _rvwp_antwortart.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_gutscheinwert.GetHashCode();
                hashCode = (hashCode*397) ^ (_rvwp_kopfzeile != null ? _rvwp_kopfzeile.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _rvwp_kunde_veroeffentlicht_am.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_key_guts.GetHashCode();
                hashCode = (hashCode*397) ^ (_rvwp_bemerkungkundenanschreiben != null ? _rvwp_bemerkungkundenanschreiben.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _rvwp_retoure.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_reklamation.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_anlageeditor.GetHashCode();
                hashCode = (hashCode*397) ^ _rvwp_key_rvwp_ursprung.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Delegates to the static object.Equals. It returns true for two nulls and false when only
        /// one side is null; otherwise it calls the virtual Equals above. Using it instead of ==
        /// inside the operator avoids calling this operator again recursively.
        /// </summary>
        public static bool operator ==(Rvwp left, Rvwp right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Exact negation of the == operator, including its null handling.
        /// </summary>
        public static bool operator !=(Rvwp left, Rvwp right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region ErmittleID

        /// <summary>
        /// The ID is built from the single column rvwp_key_rvwp, unlike Equals, which compares
        /// every field. Two objects with the same key therefore report the same ID while still
        /// comparing unequal if any other field differs.
        /// </summary>
        protected override Dictionary<String, Object> _ErmittleID()
        {
            return ErzeugeID("rvwp_key_rvwp", rvwp_key_rvwp);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Alias for rvwp_mandant. Writes go through that property's setter and its
        /// CheckPropertyChanged call, and both names read the same backing field, so they can never
        /// hold different values.
        /// </summary>
        public byte Mandant
        {
            get { return rvwp_mandant; }
            set { rvwp_mandant = value; }
        }

        /// <summary>
        ///  Mandant
        /// </summary>
        public byte rvwp_mandant
        {
            get
            {
                return _rvwp_mandant;
            }
            set
            {
                CheckPropertyChanged("rvwp_mandant", ref _rvwp_mandant, ref value);
            }
        }

        /// <summary>
        ///  joint identifier REKLAMATION_VERWALTUNG
        /// </summary>
        public int rvwp_key_rvwp
        {
            // This key is the only input to _ErmittleID and the first value in ToString. Changing
            // it changes the ID the record reports.
            get
            {
                return _rvwp_key_rvwp;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_rvwp", ref _rvwp_key_rvwp, ref value);
            }
        }

        /// <summary>
        ///  Retourenart
        /// </summary>
        public short rvwp_retourenart
        {
            get
            {
                return _rvwp_retourenart;
            }
            set
            {
                CheckPropertyChanged("rvwp_retourenart", ref _rvwp_retourenart, ref value);
            }
        }

        /// <summary>
        ///  Lieferant
        /// </summary>
        public int rvwp_key_lief
        {
            get
            {
                return _rvwp_key_lief;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_lief", ref _rvwp_key_lief, ref value);
            }
        }

        /// <summary>
        ///  Hauptgund der Reklamation
        /// </summary>
        public int rvwp_key_agru
        {
            get
            {
                return _rvwp_key_agru;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_agru", ref _rvwp_key_agru, ref value);
            }
        }

        /// <summary>
        ///  Hauptgrund der Reklamation
        /// </summary>
        public byte rvwp_key_aaus
        {
            get
            {
                return _rvwp_key_aaus;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_aaus", ref _rvwp_key_aaus, ref value);
            }
        }

        /// <summary>
        ///  Kunde
        /// </summary>
        public int? rvwp_key_kund
        {
            // The customer key may be null. Equals uses the lifted == operator here, so a null key
            // and a key of 0 are not equal.
            get
            {
                return _rvwp_key_kund;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_kund", ref _rvwp_key_kund, ref value);
            }
        }

        /// <summary>
        ///  Kunden Identifier
        /// </summary>
        public int rvwp_key_kdap
        {
            get
            {
                return _rvwp_key_kdap;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_kdap", ref _rvwp_key_kdap, ref value);
            }
        }

        /// <summary>
        ///  Filiale
        /// </summary>
        public int rvwp_key_fili
        {
            get
            {
                return _rvwp_key_fili;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_fili", ref _rvwp_key_fili, ref value);
            }
        }

        /// <summary>
        ///  Mitarbeiter
        /// </summary>
        public int rvwp_key_pers
        {
            get
            {
                return _rvwp_key_pers;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_pers", ref _rvwp_key_pers, ref value);
            }
        }

        /// <summary>
        ///  Preiszeiger (im Stammsatz bei Reklamationsbearbeitung normalerweise = 1)
        /// </summary>
        public byte rvwp_pos_ref
        {
            // Stored as a byte, so the position reference covers only 0 to 255.
            get
            {
                return _rvwp_pos_ref;
            }
            set
            {
                CheckPropertyChanged("rvwp_pos_ref", ref _rvwp_pos_ref, ref value);
            }
        }

        /// <summary>
        ///  Menge
        /// </summary>
        public int rvwp_menge
        {
            get
            {
                return _rvwp_menge;
            }
            set
            {
                CheckPropertyChanged("rvwp_menge", ref _rvwp_menge, ref value);
            }
        }

        /// <summary>
        ///  Kassenbon-Nr.
        /// </summary>
        [StringLaenge(50)]
        public string rvwp_bonnr
        {
            get
            {
                return _rvwp_bonnr;
            }
            set
            {
                CheckPropertyChanged("rvwp_bonnr", ref _rvwp_bonnr, ref value);
            }
        }

        /// <summary>
        ///  Bezeichnung
        /// </summary>
        public string rvwp_bezeichnung
        {
            get
            {
                return _rvwp_bezeichnung;
            }
            set
            {
                CheckPropertyChanged("rvwp_bezeichnung", ref _rvwp_bezeichnung, ref value);
            }
        }

        /// <summary>
        ///  Kaufdatum
        /// </summary>
        public DateTime rvwp_kaufdatum
        {
            // Non-nullable: a record whose purchase date was never set reports DateTime.MinValue
            // here.
            get
            {
                return _rvwp_kaufdatum;
            }
            set
            {
                CheckPropertyChanged("rvwp_kaufdatum", ref _rvwp_kaufdatum, ref value);
            }
        }

        /// <summary>
        ///  Wareneingangsdatum (Eingang Rücksendung/Retoure)
        /// </summary>
        public DateTime? rvwp_we_datum
        {
            // Nullable receipt date. Null stays null until a value is set and is distinct from
            // DateTime.MinValue in Equals.
            get
            {
                return _rvwp_we_datum;
            }
            set
            {
                CheckPropertyChanged("rvwp_we_datum", ref _rvwp_we_datum, ref value);
            }
        }

        /// <summary>
        ///  Lieferscheinnummer
        /// </summary>
        [StringLaenge(50)]
        public string rvwp_lieferscheinnummer
        {
            get
            {
                return _rvwp_lieferscheinnummer;
            }
            set
            {
                CheckPropertyChanged("rvwp_lieferscheinnummer", ref _rvwp_lieferscheinnummer, ref value);
            }
        }

        /// <summary>
        ///  Rechnungsnummer
        /// </summary>
        [StringLaenge(50)]
        public string rvwp_rechnungsnummer
        {
            get
            {
                return _rvwp_rechnungsnummer;
            }
            set
            {
                CheckPropertyChanged("rvwp_rechnungsnummer", ref _rvwp_rechnungsnummer, ref value);
            }
        }

        /// <summary>
        ///  Gesamtbestand übernehmen
        /// </summary>
        public bool rvwp_gesamtbestand_uebernehmen
        {
            get
            {
                return _rvwp_gesamtbestand_uebernehmen;
            }
            set
            {
                CheckPropertyChanged("rvwp_gesamtbestand_uebernehmen", ref _rvwp_gesamtbestand_uebernehmen, ref value);
            }
        }

        /// <summary>
        ///  Weite
        /// </summary>
        [StringLaenge(4)]
        public string rvwp_weite
        {
            get
            {
                return _rvwp_weite;
            }
            set
            {
                CheckPropertyChanged("rvwp_weite", ref _rvwp_weite, ref value);
            }
        }

        /// <summary>
        ///  Erledigungsdatum
        /// </summary>
        public DateTime? rvwp_erledigungsdatum
        {
            get
            {
                return _rvwp_erledigungsdatum;
            }
            set
            {
                CheckPropertyChanged("rvwp_erledigungsdatum", ref _rvwp_erledigungsdatum, ref value);
            }
        }

        /// <summary>
        ///  rvwp:kunde_hat_ersatz
        /// </summary>
        public bool rvwp_kunde_hat_ersatz
        {
            get
            {
                return _rvwp_kunde_hat_ersatz;
            }
            set
            {
                CheckPropertyChanged("rvwp_kunde_hat_ersatz", ref _rvwp_kunde_hat_ersatz, ref value);
            }
        }

        /// <summary>
        ///  rvwp:bestand_reduzieren
        /// </summary>
        public bool rvwp_bestand_reduzieren
        {
            get
            {
                return _rvwp_bestand_reduzieren;
            }
            set
            {
                CheckPropertyChanged("rvwp_bestand_reduzieren", ref _rvwp_bestand_reduzieren, ref value);
            }
        }

        /// <summary>
        ///  EK-Brutto
        /// </summary>
        public decimal rvwp_ek_brutto
        {
            get
            {
                return _rvwp_ek_brutto;
            }
            set
            {
                CheckPropertyChanged("rvwp_ek_brutto", ref _rvwp_ek_brutto, ref value);
            }
        }

        /// <summary>
        ///  Rabatt %
        /// </summary>
        public decimal rvwp_rabatt_proz
        {
            get
            {
                return _rvwp_rabatt_proz;
            }
            set
            {
                CheckPropertyChanged("rvwp_rabatt_proz", ref _rvwp_rabatt_proz, ref value);
            }
        }

        /// <summary>
        ///  EK-Netto
        /// </summary>
        public decimal rvwp_ek_netto
        {
            // rvwp_ek_brutto, rvwp_rabatt_proz and rvwp_ek_netto are stored independently. Nothing
            // in this class recomputes the net value when the gross value or the discount changes,
            // so each of the three has to be set on its own.
            get
            {
                return _rvwp_ek_netto;
            }
            set
            {
                CheckPropertyChanged("rvwp_ek_netto", ref _rvwp_ek_netto, ref value);
            }
        }

        /// <summary>
        ///  Reparatur
        /// </summary>
        public decimal rvwp_reparatur
        {
            get
            {
                return _rvwp_reparatur;
            }
            set
            {
                CheckPropertyChanged("rvwp_reparatur", ref _rvwp_reparatur, ref value);
            }
        }

        /// <summary>
        ///  Sonstiges1
        /// </summary>
        public decimal rvwp_sonstiges1
        {
            get
            {
                return _rvwp_sonstiges1;
            }
            set
            {
                CheckPropertyChanged("rvwp_sonstiges1", ref _rvwp_sonstiges1, ref value);
            }
        }

        /// <summary>
        ///  Sonstiges2
        /// </summary>
        public decimal rvwp_sonstiges2
        {
            get
            {
                return _rvwp_sonstiges2;
            }
            set
            {
                CheckPropertyChanged("rvwp_sonstiges2", ref _rvwp_sonstiges2, ref value);
            }
        }

        /// <summary>
        ///  VK-Ist-Brutto
        /// </summary>
        public decimal rvwp_vk_ist_brutto
        {
            get
            {
                return _rvwp_vk_ist_brutto;
            }
            set
            {
                CheckPropertyChanged("rvwp_vk_ist_brutto", ref _rvwp_vk_ist_brutto, ref value);
            }
        }

        /// <summary>
        ///  Status beim Kunden
        ///  siehe auch REKLAMATION
        /// </summary>
        public byte rvwp_status_kunde
        {
            // This byte is the source of the read-only StatusKunde text. A new value shows up
            // there on the next read, because StatusKunde is not cached.
            get
            {
                return _rvwp_status_kunde;
            }
            set
            {
                CheckPropertyChanged("rvwp_status_kunde", ref _rvwp_status_kunde, ref value);
            }
        }

        /// <summary>
        ///  Status beim Lieferanten
        /// </summary>
        public byte rvwp_status_lieferant
        {
            get
            {
                return _rvwp_status_lieferant;
            }
            set
            {
                CheckPropertyChanged("rvwp_status_lieferant", ref _rvwp_status_lieferant, ref value);
            }
        }

        /// <summary>
        ///  Retouren- bzw. Rücksendenummer
        /// </summary>
        [StringLaenge(25)]
        public string rvwp_retourennummer
        {
            get
            {
                return _rvwp_retourennummer;
            }
            set
            {
                CheckPropertyChanged("rvwp_retourennummer", ref _rvwp_retourennummer, ref value);
            }
        }

        /// <summary>
        ///  Rücksendenummer 2
        /// </summary>
        [StringLaenge(25)]
        public string rvwp_ruecksendenummer
        {
            get
            {
                return _rvwp_ruecksendenummer;
            }
            set
            {
                CheckPropertyChanged("rvwp_ruecksendenummer", ref _rvwp_ruecksendenummer, ref value);
            }
        }

        /// <summary>
        ///  Anlagedatum
        /// </summary>
        public DateTime rvwp_anlagedatum
        {
            get
            {
                return _rvwp_anlagedatum;
            }
            set
            {
                CheckPropertyChanged("rvwp_anlagedatum", ref _rvwp_anlagedatum, ref value);
            }
        }

        /// <summary>
        ///  Bemerkungen
        /// </summary>
        public string rvwp_bemerkung
        {
            get
            {
                return _rvwp_bemerkung;
            }
            set
            {
                CheckPropertyChanged("rvwp_bemerkung", ref _rvwp_bemerkung, ref value);
            }
        }

        /// <summary>
        ///  rvwp:ersatztext
        /// </summary>
        public string rvwp_ersatztext
        {
            get
            {
                return _rvwp_ersatztext;
            }
            set
            {
                CheckPropertyChanged("rvwp_ersatztext", ref _rvwp_ersatztext, ref value);
            }
        }

        /// <summary>
        ///  Reklamationsart
        /// </summary>
        [StringLaenge(3)]
        public string rvwp_reva
        {
            get
            {
                return _rvwp_reva;
            }
            set
            {
                CheckPropertyChanged("rvwp_reva", ref _rvwp_reva, ref value);
            }
        }

        /// <summary>
        ///  Versandkosten MwSt
        /// </summary>
        public decimal rvwp_versandkosten_mwst_proz
        {
            get
            {
                return _rvwp_versandkosten_mwst_proz;
            }
            set
            {
                CheckPropertyChanged("rvwp_versandkosten_mwst_proz", ref _rvwp_versandkosten_mwst_proz, ref value);
            }
        }

        /// <summary>
        ///  sonstige Kosten MwSt
        /// </summary>
        public decimal rvwp_kosten_mwst_proz
        {
            get
            {
                return _rvwp_kosten_mwst_proz;
            }
            set
            {
                CheckPropertyChanged("rvwp_kosten_mwst_proz", ref _rvwp_kosten_mwst_proz, ref value);
            }
        }

        /// <summary>
        ///  Kunde informiert
        ///  0 = Kunde nicht informiert
        ///  1 = EMail
        ///  2 = Brief
        ///  3 = Fax
        ///  4 = Telefon
        ///  5 = Abholkarte
        ///  9 = Sachbearbeiter informiert
        /// </summary>
        public short? rvwp_kund_benachrichtigung
        {
            // Null means no code has been stored, which is a different state from 0. The codes in
            // the summary are plain numbers; no enum in this class checks them.
            get
            {
                return _rvwp_kund_benachrichtigung;
            }
            set
            {
                CheckPropertyChanged("rvwp_kund_benachrichtigung", ref _rvwp_kund_benachrichtigung, ref value);
            }
        }

        /// <summary>
        ///  Kunde informiert am
        /// </summary>
        public DateTime? rvwp_kund_benachrichtigt_am
        {
            get
            {
                return _rvwp_kund_benachrichtigt_am;
            }
            set
            {
                CheckPropertyChanged("rvwp_kund_benachrichtigt_am", ref _rvwp_kund_benachrichtigt_am, ref value);
            }
        }

        /// <summary>
        ///  versandt per Vertrauenslimit?
        /// </summary>
        public bool rvwp_vertrauenslimit
        {
            get
            {
                return _rvwp_vertrauenslimit;
            }
            set
            {
                CheckPropertyChanged("rvwp_vertrauenslimit", ref _rvwp_vertrauenslimit, ref value);
            }
        }

        /// <summary>
        ///  Adresse (auch je nach Art source, destination oder note)
        /// </summary>
        public short rvwp_adre_ansart
        {
            get
            {
                return _rvwp_adre_ansart;
            }
            set
            {
                CheckPropertyChanged("rvwp_adre_ansart", ref _rvwp_adre_ansart, ref value);
            }
        }

        /// <summary>
        ///  statisches Flag
        ///  flag setting control record status
        ///  
        ///  RvwpStatusEnum
        ///  // -- bit[0] -> open/closed flag bit[1-3] -> status flag bit[4-7] -> type flag
        ///  
        ///  ALIGN=16
        ///  
        ///  * Flag                   Nr.                                    Phase
        ///  REKL_FLAG_INIT            1 Anlage                               1 init
        ///  REKL_FALS_OPEN            2 Retoure / Rücksendung - kostenlos    1Anlage
        ///  REKL_KRAF_OPEN            3 Retoure / Rücksendung - kostenpfl.   1Anlage
        ///  REKL_KRKF_OPEN            4 Retoure / Rücksendung - Kredit k.pfl.1 Anlage
        ///  REKL_KRKL_OPEN           20 Retoure / Rücksendung - Kredit kostlos 1Anlage
        ///  
        ///  REKL_MAIL_OPEN            9 Mailrückruf                          1Anlage
        ///  
        ///  REKL_FALS_ROSA            5 Retoure / Rücksendung - kostenlos     1 / 2 Rosa
        ///  REKL_KRAF_ROSA            6 Retoure / Rücksendung - Gutschrift - bereits veröffentlicht  kostenpfl.
        ///  REKL_KRKF_ROSA            7 Retoure / Rücksendung - Kredit k.pfl. 1 / 2 Rosa
        ///  REKL_KRKL_ROSA           21 Retoure / Rücksendung - Kredit kostlos 1 / 2 Rosa
        ///  
        ///  REKL_HEFT_ROSA            8 Heften RÜCKSENDUNG                    2ROSA
        ///  
        ///  REKL_FALS_GRUN            9 Retoure / Rücksendung - kostenlos     3 grün - rückläufig
        ///  REKL_KRAF_GRUN           10 Retoure / Rücksendung - Gutschrift - bereits veröffentlicht    3 grün - rückläufig (K)
        ///  REKL_KRKF_GRUN           11 Retoure / Rücksendung - Kredit k.pfl. 3 grün - rückläufig
        ///  REKL_KRKL_GRUN           22 Retoure / Rücksendung - Kredit kostlos  3 grün - rückläufig (K)
        ///  
        ///  REKL_FLAG_CLOS           12 Rücksendung kostenlos (K)            4 erledigt
        ///  REKL_KRAF_CLOS           13 Retoure kostenlos bereits veröffentlicht (K)  4 erledigt
        ///  REKL_KRKF_CLOS           14 Retoure Kredit k.pfl. (K)            4 erledigt
        ///  REKL_KRKL_CLOS           26 Retoure Kredit kostlos (K)           4 erledigt
        ///  
        ///  REKL_KRAF_ABGL           17 Retoure / Rücksendung - kostenpfl.   3 abgelehnt (K)
        ///  REKL_KRKF_ABGL           18 Retoure / Rücksendung bearbeiten - Kredit k.pfl. 2ROSA bzw. 3GRÜN abgelehnt (K)
        ///  REKL_KRAF_KEIN           19 Retoure / Rücksendung bearbeiten - kostenpfl.    2ROSA rückläufig
        ///  REKL_KRAF_SAN            23 Retoure / Rücksendung kostenpfl. bereits veröffentlicht 3GRÜN an KUNDENSERVICE weitergeleitet
        ///  
        ///  REKL_FEHL_OPEN           16 Fehlermeldung an FILIALE             1Anlage      
        ///  REKL_FEHL_ROSA           15 Fehlermeldung retIFION               2ROSA        
        ///  REKL_FEHL_CLOS           24 Fehlermeldung abgehakt (K)           4erledigt    
        ///  REKL_FEHL_CLOF           25 Fehlermeldung abgehakt (F)           4erledigt        
        ///  </summary>
        public byte rvwp_status
        {
            // Only the raw byte is stored. Decoding its bits into the flags listed above happens
            // outside this property.
            get
            {
                return _rvwp_status;
            }
            set
            {
                CheckPropertyChanged("rvwp_status", ref _rvwp_status, ref value);
            }
        }

        /// <summary>
        ///  letzter Bearbeiter
        /// </summary>
        public short rvwp_editor
        {
            // Written by AktualisiereZuletztgeaendert from serverParameter.Editor, together with
            // rvwp_editdat.
            get
            {
                return _rvwp_editor;
            }
            set
            {
                CheckPropertyChanged("rvwp_editor", ref _rvwp_editor, ref value);
            }
        }

        /// <summary>
        ///  letzte Bearbeitung
        /// </summary>
        public DateTime rvwp_editdat
        {
            // Holds local time from DateTime.Now when stamped by AktualisiereZuletztgeaendert.
            // Because it is compared in Equals, two copies of the same record stamped at different
            // moments compare unequal.
            get
            {
                return _rvwp_editdat;
            }
            set
            {
                CheckPropertyChanged("rvwp_editdat", ref _rvwp_editdat, ref value);
            }
        }

        /// <summary>
        ///  Retourenposition
        /// </summary>
        public int rvwp_retouren_posnr
        {
            get
            {
                return _rvwp_retouren_posnr;
            }
            set
            {
                CheckPropertyChanged("rvwp_retouren_posnr", ref _rvwp_retouren_posnr, ref value);
            }
        }

        /// <summary>
        ///  Gutschriftswert
        /// </summary>
        public decimal rvwp_gutschriftswert
        {
            get
            {
                return _rvwp_gutschriftswert;
            }
            set
            {
                // The credit value is non-nullable and defaults to 0. It appears as {9} in
                // ToString, next to the repair and other-cost amounts.
                CheckPropertyChanged("rvwp_gutschriftswert", ref _rvwp_gutschriftswert, ref value);
            }
        }

        /// <summary>
        ///  Antwortdatum (Eingang Antwort - Upload)
        /// </summary>
        public DateTime? rvwp_antwort_datum
        {
            get
            {
                return _rvwp_antwort_datum;
            }
            set
            {
                CheckPropertyChanged("rvwp_antwort_datum", ref _rvwp_antwort_datum, ref value);
            }
        }

        /// <summary>
        ///  Warenbestand bereits umgebucht
        /// </summary>
        public bool rvwp_bestand_gebucht
        {
            get
            {
                return _rvwp_bestand_gebucht;
            }
            set
            {
                CheckPropertyChanged("rvwp_bestand_gebucht", ref _rvwp_bestand_gebucht, ref value);
            }
        }

        /// <summary>
        ///  Filiale Warenbestand
        /// </summary>
        public int? rvwp_key_fili_bestand
        {
            get
            {
                return _rvwp_key_fili_bestand;
            }
            set
            {
                // A separate nullable branch key for the stock booking, independent of the
                // required rvwp_key_fili. Setting one never changes the other.
                CheckPropertyChanged("rvwp_key_fili_bestand", ref _rvwp_key_fili_bestand, ref value);
            }
        }

        /// <summary>
        ///  kunde informiert
        /// </summary>
        public bool rvwp_kunde_informiert
        {
            get
            {
                return _rvwp_kunde_informiert;
            }
            set
            {
                CheckPropertyChanged("rvwp_kunde_informiert", ref _rvwp_kunde_informiert, ref value);
            }
        }

        /// <summary>
        ///  Grund
        /// </summary>
        public int? rvwp_key_grund
        {
            get
            {
                return _rvwp_key_grund;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_grund", ref _rvwp_key_grund, ref value);
            }
        }

        /// <summary>
        ///  Kundenwunsch
        /// </summary>
        public int? rvwp_key_wunsch
        {
            get
            {
                return _rvwp_key_wunsch;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_wunsch", ref _rvwp_key_wunsch, ref value);
            }
        }

        /// <summary>
        ///  Wo?
        /// </summary>
        public int? rvwp_key_wo
        {
            get
            {
                return _rvwp_key_wo;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_wo", ref _rvwp_key_wo, ref value);
            }
        }

        /// <summary>
        ///  Retourennummer an der Kasse eingescannt
        /// </summary>
        [StringLaenge(25)]
        public string rvwp_retourennummer_kasse
        {
            get
            {
                return _rvwp_retourennummer_kasse;
            }
            set
            {
                CheckPropertyChanged("rvwp_retourennummer_kasse", ref _rvwp_retourennummer_kasse, ref value);
            }
        }

        /// <summary>
        ///  Retourennummer, so ermittelt durch Bearbeitung an der Kasse
        /// </summary>
        [StringLaenge(25)]
        public string rvwp_retourennummer_kasse_bereinigt
        {
            get
            {
                return _rvwp_retourennummer_kasse_bereinigt;
            }
            set
            {
                CheckPropertyChanged("rvwp_retourennummer_kasse_bereinigt", ref _rvwp_retourennummer_kasse_bereinigt, ref value);
            }
        }

        /// <summary>
        ///  Retourennummer, so ermittelt durch Bearbeitung an der Kasse
        /// </summary>
        [StringLaenge(50)]
        public string rvwp_bonnr_bereinigt
        {
            get
            {
                return _rvwp_bonnr_bereinigt;
            }
            set
            {
                CheckPropertyChanged("rvwp_bonnr_bereinigt", ref _rvwp_bonnr_bereinigt, ref value);
            }
        }

        /// <summary>
        ///  Antwortart
        /// </summary>
        public byte? rvwp_antwortart
        {
            get
            {
                return _rvwp_antwortart;
            }
            set
            {
                CheckPropertyChanged("rvwp_antwortart", ref _rvwp_antwortart, ref value);
            }
        }

        /// <summary>
        ///  rGUTS / Gutschein-Wert wird vom Kunden im Web gewählt.
        ///  
        ///  
        /// </summary>

        public decimal? rvwp_gutscheinwert
        {
            get
            {
                // Nullable, unlike rvwp_gutschriftswert. A voucher value that was never chosen
                // reads as null, not as 0m.
                return _rvwp_gutscheinwert;
            }
            set
            {
                CheckPropertyChanged("rvwp_gutscheinwert", ref _rvwp_gutscheinwert, ref value);
            }
        }

        /// <summary>
        ///  Text für Kundenkarte (Kopfzeile)
        ///  WICHTIG! - Darf nicht mehr als 60 Zeichen haben (Druckerlimitation)
        ///  
        /// </summary>
        public string rvwp_kopfzeile
        {
            get
            {
                return _rvwp_kopfzeile;
            }
            set
            {
                CheckPropertyChanged("rvwp_kopfzeile", ref _rvwp_kopfzeile, ref value);
            }
        }

        /// <summary>
        ///  Hinweis für Retouren-Aktion:
        ///  
        ///  
        /// </summary>
        public DateTime? rvwp_kunde_veroeffentlicht_am
        {
            get
            {
                return _rvwp_kunde_veroeffentlicht_am;
            }
            set
            {
                CheckPropertyChanged("rvwp_kunde_veroeffentlicht_am", ref _rvwp_kunde_veroeffentlicht_am, ref value);
            }
        }

        /// <summary>
        ///  Gutschein, der aus der Gutschriftserzeugung generiert wird.
        /// </summary>
        public int? rvwp_key_guts
        {
            get
            {
                return _rvwp_key_guts;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_guts", ref _rvwp_key_guts, ref value);
            }
        }

        /// <summary>
        ///  bemerkung fuer kunde web
        /// </summary>
        public string rvwp_bemerkungkundenanschreiben
        {
            get
            {
                return _rvwp_bemerkungkundenanschreiben;
            }
            set
            {
                CheckPropertyChanged("rvwp_bemerkungkundenanschreiben", ref _rvwp_bemerkungkundenanschreiben, ref value);
            }
        }

        /// <summary>
        ///  aus webshop kommend
        /// </summary>
        public bool rvwp_retoure
        {
            get
            {
                return _rvwp_retoure;
            }
            set
            {
                CheckPropertyChanged("rvwp_retoure", ref _rvwp_retoure, ref value);
            }
        }

        /// <summary>
        ///  aus webshop kommend
        /// </summary>
        public bool rvwp_reklamation
        {
            get
            {
                return _rvwp_reklamation;
            }
            set
            {
                CheckPropertyChanged("rvwp_reklamation", ref _rvwp_reklamation, ref value);
            }
        }

        /// <summary>
        ///  angelegt von editor
        /// </summary>
        public short rvwp_anlageeditor
        {
            get
            {
                // The creating editor is not updated by AktualisiereZuletztgeaendert, so it keeps
                // the value it was first given while rvwp_editor changes with each stamp.
                return _rvwp_anlageeditor;
            }
            set
            {
                CheckPropertyChanged("rvwp_anlageeditor", ref _rvwp_anlageeditor, ref value);
            }
        }

        /// <summary>
        ///  Key-RVWP-Ursprungsposition (nullable)
        ///  Wird in der Kasse ermittelt und in der Position gespeichert, damit die Rücksendereferenz auch nach Löschung des Ursprungs gewährleistet wird.
        /// </summary>
        public int? rvwp_key_rvwp_ursprung
        {
            get
            {
                // Holds another position's rvwp_key_rvwp as a plain number. No object reference to
                // that position is kept, so the value survives if the referenced position is
                // removed.
                return _rvwp_key_rvwp_ursprung;
            }
            set
            {
                CheckPropertyChanged("rvwp_key_rvwp_ursprung", ref _rvwp_key_rvwp_ursprung, ref value);
            }
        }

        /// <summary>
        ///  Gibt bei IDataErrorInfo die Fehlermeldung zurück
        /// </summary>
        public String Error
        {
            // Runs the whole-record check. ErmittleFehlermeldung receives String.Empty where the
            // indexer passes a column name, together with the shared _Pruefung and this record.
            // The message is computed afresh on every read.
            get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }


        /// <summary>
        ///  Gibt bei IDataErrorInfo die Fehlermeldung zu einer Eigenschaft zurück
        /// </summary>
        public String this[String columnName]
        {
            // Checks a single property. The column name from the caller, for example "rvwp_menge",
            // is passed through unchanged with the shared check object and this record, and the
            // message is recomputed on each access.
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
        #endregion
    }
}
