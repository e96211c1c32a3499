/*
 * Collects everything a customer-letter report prints: the logo, address and text blocks, voucher
 * details, raw customer and address columns, and return fields. Several convenience properties
 * read straight from the raw rvwp_ fields. Those are Retourennummer, RetourennummerKasse, the
 * read-write Kopfzeile, and the derived flags IstRetoureAusDerKasse and ZeigeGutscheinAn. Equality
 * is by value over most fields. The AbbildungBasis identity members return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class KundenanschreibenReportdaten : AbbildungBasis, IAbbildung
    {
        #region Felder

        [DataMember]
        public bool Vorschau { get; set; }

        [DataMember]
        public byte Mandant { get; set; }

        /// <summary>
        /// Equals and GetHashCode treat this array by reference, so two instances holding identical
        /// bytes in different arrays compare unequal.
        /// </summary>
        [DataMember]
        public byte[] Logo { get; set; }
        [DataMember]
        public Int16 LogoAusrichtung { get; set; }
        [DataMember]
        public string LogoDateiname { get; set; }

        /// <summary>
        /// Both return numbers mirror their rvwp_ fields and are excluded from serialization,
        /// because the underlying fields are already serialized.
        /// </summary>
        [IgnoreDataMember]
        public string Retourennummer => rvwp_retourennummer;
        [IgnoreDataMember]
        public string RetourennummerKasse => rvwp_retourennummer_kasse;

        // Grundlagen
        [DataMember]
        public DateTime Druckdatum { get; set; }
        [DataMember]
        public string Absenderzeile { get; set; }
        [DataMember]
        public string KundenAnschrift { get; set; }
        [DataMember]
        public string MandantenAnschrift { get; set; }
        [DataMember]
        public string Betreff { get; set; }
        [DataMember]
        public string Belegangaben { get; set; }
        /// <summary>
        /// A read-write wrapper, so assigning Kopfzeile changes the serialized rvwp_kopfzeile
        /// directly.
        /// </summary>
        [IgnoreDataMember]
        public string Kopfzeile
        {
            get { return rvwp_kopfzeile; }
            set { rvwp_kopfzeile = value; }
        }
        [DataMember]
        public string AdressFusszeile { get; set; }
        [DataMember]
        public string BelegFusszeile { get; set; }

        /// <summary>
        /// Formatted from the decimal with the current culture, keeping its scale: 1234 gives
        /// "1234", but a stored 1234.0 gives "1234.0".
        /// </summary>
        [DataMember]
        public string KundenNr => kund_kund.ToString();
        // Gutschein
        [DataMember]
        public string Gutscheinnr { get; set; }
        /// <summary>
        /// Separate from rvwp_gutscheinwert, and ZeigeGutscheinAn looks only at the rvwp_ value.
        /// </summary>
        [DataMember]
        public decimal? Gutscheinwert { get; set; }
        [DataMember]
        public string Gutscheindatum { get; set; }
        [DataMember]
        public string Gutscheintextbaustein { get; set; }

        // Kundendaten
        [DataMember] public decimal kund_kund { get; set; }
        [DataMember] public string kdap_name { get; set; }
        [DataMember] public string kdap_position { get; set; }
        [DataMember] public string adre_name1 { get; set; }
        [DataMember] public string adre_name2 { get; set; }
        [DataMember] public string adre_firma { get; set; }
        [DataMember] public string adre_firma2 { get; set; }
        [DataMember] public string adre_strasse { get; set; }
        [DataMember] public string adre_Hausnummer { get; set; }
        [DataMember] public string adre_land { get; set; }
        [DataMember] public string adre_plz { get; set; }
        [DataMember] public string adre_ort { get; set; }
        [DataMember] public string adre_pofa { get; set; }
        [DataMember] public string adre_plzpofa { get; set; }
        [DataMember] public string adre_infix { get; set; }
        [DataMember] public string adre_titel { get; set; }
        [DataMember] public string adre_pofa_ort { get; set; }
        [DataMember] public string anre_kurz { get; set; }

        /// <summary>
        /// A null value never equals 0, so a missing answer type turns ZeigeGutscheinAn off.
        /// </summary>
        [DataMember]	public Byte? rvwp_antwortart { get; set; }
        [DataMember] public string rvwp_retourennummer { get; set; }
        [DataMember] public string rvwp_retourennummer_kasse { get; set; }
        [DataMember] public decimal? rvwp_gutscheinwert { get; set; }
        [DataMember]	public string rvwp_kopfzeile { get; set; }
        [DataMember]	public string rvwp_bonnr { get; set; }
        /// <summary>
        /// True for any non-empty value, including whitespace.
        /// </summary>
        [IgnoreDataMember]public bool IstRetoureAusDerKasse => !String.IsNullOrEmpty(rvwp_retourennummer_kasse);
        /// <summary>
        /// The HasValue check is needed because a null nullable decimal compared with != 0 yields
        /// true. Example: answer type 0 with 5.00 gives true, while 0 with null, 0 with 0.00, or
        /// null with 5.00 give false.
        /// </summary>
        [IgnoreDataMember]
        public bool ZeigeGutscheinAn => rvwp_antwortart == 0 && rvwp_gutscheinwert.HasValue && rvwp_gutscheinwert != 0;

        #endregion

        #region Equality
        /// <summary>
        /// Has no null check; it is reached through Equals(object) after that method's null and
        /// type checks. Vorschau, adre_infix and adre_titel are not compared.
        /// </summary>
        protected bool Equals(KundenanschreibenReportdaten other)
        {
            return Mandant == other.Mandant && Equals(Logo, other.Logo) && LogoAusrichtung == other.LogoAusrichtung && string.Equals(LogoDateiname, other.LogoDateiname) && Druckdatum.Equals(other.Druckdatum) && string.Equals(Absenderzeile, other.Absenderzeile) && string.Equals(KundenAnschrift, other.KundenAnschrift) && string.Equals(MandantenAnschrift, other.MandantenAnschrift) && string.Equals(Betreff, other.Betreff) && string.Equals(Belegangaben, other.Belegangaben) && string.Equals(AdressFusszeile, other.AdressFusszeile) && string.Equals(BelegFusszeile, other.BelegFusszeile) && string.Equals(Gutscheinnr, other.Gutscheinnr) && Gutscheinwert == other.Gutscheinwert && string.Equals(Gutscheindatum, other.Gutscheindatum) && string.Equals(Gutscheintextbaustein, other.Gutscheintextbaustein) && kund_kund == other.kund_kund && string.Equals(kdap_name, other.kdap_name) && string.Equals(kdap_position, other.kdap_position) && string.Equals(adre_name1, other.adre_name1) && string.Equals(adre_name2, other.adre_name2) && string.Equals(adre_firma, other.adre_firma) && string.Equals(adre_firma2, other.adre_firma2) && string.Equals(adre_strasse, other.adre_strasse) && string.Equals(adre_Hausnummer, other.adre_Hausnummer) && string.Equals(adre_land, other.adre_land) && string.Equals(adre_plz, other.adre_plz) && string.Equals(adre_ort, other.adre_ort) && string.Equals(adre_pofa, other.adre_pofa) && string.Equals(adre_plzpofa, other.adre_plzpofa) && string.Equals(adre_pofa_ort, other.adre_pofa_ort) && string.Equals(anre_kurz, other.anre_kurz) && string.Equals(rvwp_bonnr, other.rvwp_bonnr) && rvwp_antwortart == other.rvwp_antwortart && string.Equals(rvwp_retourennummer, other.rvwp_retourennummer) && string.Equals(rvwp_retourennummer_kasse, other.rvwp_retourennummer_kasse) && rvwp_gutscheinwert == other.rvwp_gutscheinwert && string.Equals(rvwp_kopfzeile, other.rvwp_kopfzeile);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type must match, so an instance of a derived class never equals one of
            // this class.
            if (obj.GetType() != GetType()) return false;
            return Equals((KundenanschreibenReportdaten)obj);
        }

        /// <summary>
        /// Folds in the same fields as Equals in the same order. A null string or null nullable
        /// contributes 0, and the logo contributes its reference hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (Logo != null ? Logo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ LogoAusrichtung.GetHashCode();
                hashCode = (hashCode * 397) ^ (LogoDateiname != null ? LogoDateiname.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Druckdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ (Absenderzeile != null ? Absenderzeile.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (KundenAnschrift != null ? KundenAnschrift.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (MandantenAnschrift != null ? MandantenAnschrift.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Betreff != null ? Betreff.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Belegangaben != null ? Belegangaben.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AdressFusszeile != null ? AdressFusszeile.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (BelegFusszeile != null ? BelegFusszeile.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Gutscheinnr != null ? Gutscheinnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Gutscheinwert.GetHashCode();
                hashCode = (hashCode * 397) ^ (Gutscheindatum != null ? Gutscheindatum.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Gutscheintextbaustein != null ? Gutscheintextbaustein.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ kund_kund.GetHashCode();
                hashCode = (hashCode * 397) ^ (kdap_name != null ? kdap_name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (kdap_position != null ? kdap_position.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_name1 != null ? adre_name1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_name2 != null ? adre_name2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_firma != null ? adre_firma.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_firma2 != null ? adre_firma2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_strasse != null ? adre_strasse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_Hausnummer != null ? adre_Hausnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_land != null ? adre_land.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_plz != null ? adre_plz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_ort != null ? adre_ort.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_pofa != null ? adre_pofa.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_plzpofa != null ? adre_plzpofa.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (adre_pofa_ort != null ? adre_pofa_ort.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (anre_kurz != null ? anre_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (rvwp_bonnr != null ? rvwp_bonnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ rvwp_antwortart.GetHashCode();
                hashCode = (hashCode * 397) ^ (rvwp_retourennummer != null ? rvwp_retourennummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (rvwp_retourennummer_kasse != null ? rvwp_retourennummer_kasse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ rvwp_gutscheinwert.GetHashCode();
                hashCode = (hashCode * 397) ^ (rvwp_kopfzeile != null ? rvwp_kopfzeile.GetHashCode() : 0);
                return hashCode;
            }
        }
        #endregion

        #region AbbildungBasis Overrides

        /// <summary>
        /// Returns a new empty dictionary each time. Kennzeichen is always true, Schluessel a new
        /// object on each read, and Bezeichnung empty.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        public override IComparable Kennzeichen => true;

        public override object Schluessel => new object();

        public override string Bezeichnung => string.Empty;

        #endregion
    }
}
