/*
 * Holds one row of a semicolon-separated master-data file read or written with FileHelpers. Every
 * column is kept as raw text, so numbers such as prices or stock are not parsed here. The public
 * fields map to columns in declaration order, and the last column is optional. Two hidden fields
 * carry the source line and an error text alongside the row. Equality, hashing and ToString work
 * on these string fields, and equality and hashing include the hidden ones.
 */
using System;
using FileHelpers;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// No field is marked as quoted, so a value containing a semicolon would be split into two
    /// columns and shift every later field by one.
    /// </summary>
    [DelimitedRecord(";")]
    public class BriStammdatenCsvZeile : IEquatable<BriStammdatenCsvZeile>
    {
        /// <summary>
        /// First column. FileHelpers assigns columns by field order, so inserting, removing or
        /// reordering a field here changes which column every later field reads.
        /// </summary>
        public string Herstellernummer;
        public string Herstellerbezeichnung;
        public string HerstellerGln;
        public string ArtikelNr;
        public string HerstellerArtikelNr;
        public string SelviroArtikelNr;
        public string Modell;
        public string Groessengang;
        /// <summary>
        /// Prices are stored as the text found in the file, with no decimal separator or number
        /// format applied, so "12,50" and "12.50" stay distinct values.
        /// </summary>
        public string EkBrutto;
        public string EkNetto;
        public string VkSoll;
        public string VkRedu;
        public string Uvp;
        public string MwStSatz;
        public string Warengruppe;
        public string Bildname;
        public string IdentNr;
        public string Eingabegroesse;
        public string Druckgroesse;
        public string GroesseReihenfolge;
        public string HerstellerGtin;
        public string EtikettenBarcode;
        public string Filiale;
        /// <summary>
        /// Stock is text too, so "5" and " 5" are different strings and make otherwise identical
        /// rows unequal.
        /// </summary>
        public string Bestand;
        public string WeiteNr;
        public string WeiteBezeichnung;
        public string ErlebnisNr;
        public string ErlebnisBez;
        public string AbsatzNr;
        public string AbsatzBez;
        public string FormNr;
        public string FormBez;
        public string SohleNr;
        public string SohleBez;
        public string FutterNr;
        public string FutterBez;
        public string MaterialNr;
        public string MaterialBez;
        public string FarbeNr;
        public string FarbeBez;
        public string Saisonname;
        public string OriginalFarbbez;
        public string OriginalMaterialBez;
        public string HandelsmarkeNr;
        public string HandelsmarkeBez;
        public string SortimentskennzeichenNr;
        public string SortimentskennzeichenBez;
        public string KonditionengruppeNr;
        public string KonditionengruppeBez;
        public string Festpreis;
        /// <summary>
        /// Flag columns such as this one are kept as text, and this class does not check their
        /// values.
        /// </summary>
        public string KeinEtikett;
        public string Sortiert;
        public string Mindestbestellwert;
        public string Mindestbestellmenge;
        public string EkAbwicklung;
        public string Shoptext;
        public string Onlineartikel;
        public string Etikettentyp;
        public string Werbemittel;
        public string Services;
        /// <summary>
        /// Last column that every line must supply; a line that ends before it makes FileHelpers
        /// report a missing field instead of leaving it null.
        /// </summary>
        public string Bemerkungsfeld;

        /// <summary>
        /// FieldOptional lets a line end after Bemerkungsfeld, and this field then stays null.
        /// FileHelpers requires every field after an optional one to be optional as well, so a new
        /// column added below must also be marked optional.
        /// </summary>
        [FieldOptional()]
        public string Fehlermeldung;

        /// <summary>
        /// FieldHidden keeps this field out of reading and writing, so it has to be filled in code.
        /// It still takes part in Equals and GetHashCode.
        /// </summary>
        [FieldHidden()]
        public string Originalzeile;

        /// <summary>
        /// Also hidden from FileHelpers and separate from the Fehlermeldung column; ToString prints
        /// this field, not Fehlermeldung.
        /// </summary>
        [FieldHidden()]
        public string Fehler;

        /// <summary>
        /// Shows only identifying and price columns plus Originalzeile and Fehler; string.Format
        /// prints null fields as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "Hersteller {0} {1}, SelviroArtikelNr {2}, Modell {3}, GG {4}, EkNetto {5}, EkBrutto {6}, VkSoll {7}, OriginalZeile {8}, Fehler {9}",
                Herstellernummer, Herstellerbezeichnung, SelviroArtikelNr, Modell, Groessengang, EkNetto, EkBrutto,
                VkSoll, Originalzeile, Fehler);
        }

        /// <summary>
        /// Compares every column plus both hidden fields with ordinal, case-sensitive
        /// string.Equals, where two nulls are equal and null differs from an empty string. Because
        /// the hidden fields count, two rows with identical columns but a different Originalzeile
        /// or Fehler are not equal.
        /// </summary>
        public bool Equals(BriStammdatenCsvZeile other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // The chain stops at the first differing field. It lists the fields in declaration
            // order, which makes a new column easy to match against it.
            return string.Equals(Herstellernummer, other.Herstellernummer)
                && string.Equals(Herstellerbezeichnung, other.Herstellerbezeichnung)
                && string.Equals(HerstellerGln, other.HerstellerGln) && string.Equals(ArtikelNr, other.ArtikelNr)
                && string.Equals(HerstellerArtikelNr, other.HerstellerArtikelNr)
                && string.Equals(SelviroArtikelNr, other.SelviroArtikelNr) && string.Equals(Modell, other.Modell)
                && string.Equals(Groessengang, other.Groessengang) && string.Equals(EkBrutto, other.EkBrutto)
                && string.Equals(EkNetto, other.EkNetto) && string.Equals(VkSoll, other.VkSoll)
                && string.Equals(VkRedu, other.VkRedu) && string.Equals(Uvp, other.Uvp)
                && string.Equals(MwStSatz, other.MwStSatz) && string.Equals(Warengruppe, other.Warengruppe)
                && string.Equals(Bildname, other.Bildname) && string.Equals(IdentNr, other.IdentNr)
                && string.Equals(Eingabegroesse, other.Eingabegroesse)
                && string.Equals(Druckgroesse, other.Druckgroesse)
                && string.Equals(GroesseReihenfolge, other.GroesseReihenfolge)
                && string.Equals(HerstellerGtin, other.HerstellerGtin)
                && string.Equals(EtikettenBarcode, other.EtikettenBarcode) && string.Equals(Filiale, other.Filiale)
                && string.Equals(Bestand, other.Bestand) && string.Equals(WeiteNr, other.WeiteNr)
                && string.Equals(WeiteBezeichnung, other.WeiteBezeichnung)
                && string.Equals(ErlebnisNr, other.ErlebnisNr) && string.Equals(ErlebnisBez, other.ErlebnisBez)
                && string.Equals(AbsatzNr, other.AbsatzNr) && string.Equals(AbsatzBez, other.AbsatzBez)
                && string.Equals(FormNr, other.FormNr) && string.Equals(FormBez, other.FormBez)
                && string.Equals(SohleNr, other.SohleNr) && string.Equals(SohleBez, other.SohleBez)
                && string.Equals(FutterNr, other.FutterNr) && string.Equals(FutterBez, other.FutterBez)
                && string.Equals(MaterialNr, other.MaterialNr) && string.Equals(MaterialBez, other.MaterialBez)
                && string.Equals(FarbeNr, other.FarbeNr) && string.Equals(FarbeBez, other.FarbeBez)
                && string.Equals(Saisonname, other.Saisonname)
                && string.Equals(OriginalFarbbez, other.OriginalFarbbez)
                && string.Equals(OriginalMaterialBez, other.OriginalMaterialBez)
                && string.Equals(HandelsmarkeNr, other.HandelsmarkeNr)
                && string.Equals(HandelsmarkeBez, other.HandelsmarkeBez)
                && string.Equals(SortimentskennzeichenNr, other.SortimentskennzeichenNr)
                && string.Equals(SortimentskennzeichenBez, other.SortimentskennzeichenBez)
                && string.Equals(KonditionengruppeNr, other.KonditionengruppeNr)
                && string.Equals(KonditionengruppeBez, other.KonditionengruppeBez)
                && string.Equals(Festpreis, other.Festpreis) && string.Equals(KeinEtikett, other.KeinEtikett)
                && string.Equals(Sortiert, other.Sortiert) && string.Equals(Mindestbestellwert, other.Mindestbestellwert)
                && string.Equals(Mindestbestellmenge, other.Mindestbestellmenge)
                && string.Equals(EkAbwicklung, other.EkAbwicklung) && string.Equals(Shoptext, other.Shoptext)
                && string.Equals(Onlineartikel, other.Onlineartikel) && string.Equals(Etikettentyp, other.Etikettentyp)
                && string.Equals(Werbemittel, other.Werbemittel) && string.Equals(Services, other.Services)
                && string.Equals(Bemerkungsfeld, other.Bemerkungsfeld) && string.Equals(Fehlermeldung, other.Fehlermeldung)
                && string.Equals(Originalzeile, other.Originalzeile) && string.Equals(this.Fehler, other.Fehler);
        }

        /// <summary>
        /// Runs the same null and identity checks as the typed Equals and adds an exact type match,
        /// so a subclass instance never equals a base instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return Equals((BriStammdatenCsvZeile) obj);
        }

        /// <summary>
        /// Combines the same fields as Equals in the same order, so equal rows get equal hashes.
        /// The fields are public and writable, so a row must not be changed while it is a key in a
        /// dictionary or hash set, or it can no longer be found.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication wrap around instead of throwing if the
            // project compiles with overflow checking.
            unchecked
            {
                // Starts from the first field's hash, or 0 when that field is null; a null field
                // contributes 0 at every step.
                var hashCode = Herstellernummer != null ? Herstellernummer.GetHashCode() : 0;
                // Each step multiplies the running value by 397 and XORs in the next field's hash,
                // so field order matters: swapping the values of two fields usually changes the
                // result. With small numbers, a running value of 2 and a next hash of 5 give 2*397
                // = 794, and 794 XOR 5 = 799.
                hashCode = (hashCode*397) ^ (Herstellerbezeichnung != null ? Herstellerbezeichnung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (HerstellerGln != null ? HerstellerGln.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (ArtikelNr != null ? ArtikelNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (HerstellerArtikelNr != null ? HerstellerArtikelNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (SelviroArtikelNr != null ? SelviroArtikelNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Modell != null ? Modell.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Groessengang != null ? Groessengang.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (EkBrutto != null ? EkBrutto.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (EkNetto != null ? EkNetto.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (VkSoll != null ? VkSoll.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (VkRedu != null ? VkRedu.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Uvp != null ? Uvp.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (MwStSatz != null ? MwStSatz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Bildname != null ? Bildname.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (IdentNr != null ? IdentNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Eingabegroesse != null ? Eingabegroesse.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Druckgroesse != null ? Druckgroesse.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (GroesseReihenfolge != null ? GroesseReihenfolge.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (HerstellerGtin != null ? HerstellerGtin.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (EtikettenBarcode != null ? EtikettenBarcode.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Filiale != null ? Filiale.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Bestand != null ? Bestand.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (WeiteNr != null ? WeiteNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (WeiteBezeichnung != null ? WeiteBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (ErlebnisNr != null ? ErlebnisNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (ErlebnisBez != null ? ErlebnisBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (AbsatzNr != null ? AbsatzNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (AbsatzBez != null ? AbsatzBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FormNr != null ? FormNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FormBez != null ? FormBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (SohleNr != null ? SohleNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (SohleBez != null ? SohleBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FutterNr != null ? FutterNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FutterBez != null ? FutterBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (MaterialNr != null ? MaterialNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (MaterialBez != null ? MaterialBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FarbeNr != null ? FarbeNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FarbeBez != null ? FarbeBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Saisonname != null ? Saisonname.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (OriginalFarbbez != null ? OriginalFarbbez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (OriginalMaterialBez != null ? OriginalMaterialBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (HandelsmarkeNr != null ? HandelsmarkeNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (HandelsmarkeBez != null ? HandelsmarkeBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (SortimentskennzeichenNr != null ? SortimentskennzeichenNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (SortimentskennzeichenBez != null ? SortimentskennzeichenBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (KonditionengruppeNr != null ? KonditionengruppeNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (KonditionengruppeBez != null ? KonditionengruppeBez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Festpreis != null ? Festpreis.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (KeinEtikett != null ? KeinEtikett.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Sortiert != null ? Sortiert.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Mindestbestellwert != null ? Mindestbestellwert.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Mindestbestellmenge != null ? Mindestbestellmenge.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (EkAbwicklung != null ? EkAbwicklung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Shoptext != null ? Shoptext.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Onlineartikel != null ? Onlineartikel.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Etikettentyp != null ? Etikettentyp.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Werbemittel != null ? Werbemittel.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Services != null ? Services.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Bemerkungsfeld != null ? Bemerkungsfeld.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Fehlermeldung != null ? Fehlermeldung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Originalzeile != null ? Originalzeile.GetHashCode() : 0);
                // String hash codes are not guaranteed to be stable between processes, so this
                // value must not be stored or passed to another process.
                hashCode = (hashCode*397) ^ (this.Fehler != null ? this.Fehler.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
