/*
 * Carries an invoice header for the invoice capture screen: the keys, supplier, status, quantities
 * and amounts, each serialized through DataMember. The lines and the two delta values are excluded
 * from serialization. The deltas are recomputed on every read as the invoice value minus the
 * goods-receipt value. ErmittelRabatt is the only member that changes state, filling Rabatt from
 * EkBrutto and EkNettoWeMitAnreizpraemie. Equality is by value over the fields and includes the
 * lines through IstGleich, while the hash leaves the lines out. The AbbildungBasis identity
 * members return fixed values, so instances carry no key of their own.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Artikelverwaltung;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{

    /// <summary>
    /// Klasse dient zur Rechnungserfassungsoberfläche, um alle notwendigen Felder den Rechnungsübersichtsdaten zuzuordnen.
    /// </summary>
    public class InvRechnungskopf : AbbildungBasis, IAbbildung, IEquatable<InvRechnungskopf>
    {

        #region Felder

        [DataMember]
        public bool Erledigt { get; set; }

        [DataMember]
        public Int32 IvokKeyIvod { get; set; }

        [DataMember]
        public Int16 IvokKeyIvok { get; set; }

        [DataMember]
        public Int32 IvokKeyLief { get; set; }

        [DataMember]
        public string Lieferant { get; set; }

        [DataMember]
        public Rechnungsstatus Rechnungsstatus { get; set; }

        [DataMember]
        public string Rechnungsnummer { get; set; }

        [DataMember]
        public DateTime Rechnungsdatum { get; set; }

        [DataMember]
        public Int32 AnzahlPositionen { get; set; }

        [DataMember]
        public Int32 Rechnungsmenge { get; set; }

        [DataMember]
        public Int32 Wareneingangsmenge { get; set; }

        /// <summary>
        /// Computed, not stored: with Rechnungsmenge 12 and Wareneingangsmenge 10 this gives 2. It
        /// goes negative when less was invoiced than received.
        /// </summary>
        [IgnoreDataMember]
        public Int32 DeltaMenge => Rechnungsmenge - Wareneingangsmenge;

        [DataMember]
        public decimal EkBrutto { get; set; }

        [DataMember]
        public decimal Rabatt { get; set; }

        [DataMember]
        public decimal EkNetto { get; set; }

        [DataMember]
        public decimal EkNettoWeMitAnreizpraemie { get; set; }

        [DataMember]
        public decimal Zuschlag { get; set; }

        [DataMember]
        public decimal Abschlag { get; set; }

        [DataMember]
        public decimal MwstBetrag { get; set; }

        [DataMember]
        public decimal RechnungsBetrag { get; set; }

        [DataMember]
        public decimal WareneingangsBetrag { get; set; }

        [DataMember]
        public DateTime Bearbeitungsdatum { get; set; }

        /// <summary>
        /// Same pattern as DeltaMenge. A RechnungsBetrag of 100.00 and a WareneingangsBetrag of
        /// 120.00 give -20.00.
        /// </summary>
        [IgnoreDataMember]
        public decimal DeltaRechnungsBetrag => RechnungsBetrag - WareneingangsBetrag;

        [DataMember]
        public decimal RechnungsBetragInklMwst { get; set; }

        /// <summary>
        /// Not serialized, so the lines have to be set separately after the header is transferred.
        /// Equals still compares them.
        /// </summary>
        [IgnoreDataMember]
        public ObservableCollection<InvRechnungsposition> Positionen { get; set; }

        #endregion Felder

        #region Operatoren

        /// <summary>
        /// Rabatt is not kept in sync automatically, so call this after EkBrutto and
        /// EkNettoWeMitAnreizpraemie are set. It uses the value with the incentive bonus rather
        /// than EkNetto and always passes 0 as the third argument.
        /// </summary>
        public void ErmittelRabatt()
        {
            Rabatt = RabattErmittler.BerechneRabattFuer(EkBrutto, EkNettoWeMitAnreizpraemie, 0m);
        }

        /// <summary>
        /// The value printed after the label EkNetto is EkNettoWeMitAnreizpraemie, not the EkNetto
        /// property.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Rechnungsnummer: {0} IvokKeyIvod: {1} IvokKeyIvok: {2} IvokKeyLief: {3} Rechnungsmenge: {4} EkBrutto: {5} EkNetto: {6} Rabatt: {7}", Rechnungsnummer, IvokKeyIvod, IvokKeyIvok, IvokKeyLief, Rechnungsmenge, EkBrutto, EkNettoWeMitAnreizpraemie, Rabatt);
        }

        #endregion Operatoren

        #region AbbildungBasis Overrides

        /// <summary>
        /// Returns a new empty dictionary on each call, so the header contributes no ID values.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return new System.Collections.Generic.Dictionary<string, object>();
        }

        /// <summary>
        /// Kennzeichen is always true and Bezeichnung always empty. Schluessel creates a new object
        /// on each read, so two reads are never the same reference.
        /// </summary>
        public override IComparable Kennzeichen => true;

        public override object Schluessel => new object();

        public override string Bezeichnung => string.Empty;

        /// <summary>
        /// Not marked DataMember, but it takes part in Equals and the hash.
        /// </summary>
        public byte Mandant { get; set; }

        #endregion

        #region Equality

        /// <summary>
        /// Compares every stored field plus the lines and Mandant. EkNettoWeMitAnreizpraemie and
        /// the two computed deltas are not part of the comparison.
        /// </summary>
        public bool Equals(InvRechnungskopf other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Erledigt == other.Erledigt && IvokKeyIvod == other.IvokKeyIvod && IvokKeyIvok == other.IvokKeyIvok && IvokKeyLief == other.IvokKeyLief && string.Equals(Lieferant, other.Lieferant) && Rechnungsstatus == other.Rechnungsstatus && string.Equals(Rechnungsnummer, other.Rechnungsnummer) && Rechnungsdatum.Equals(other.Rechnungsdatum) && AnzahlPositionen == other.AnzahlPositionen && Rechnungsmenge == other.Rechnungsmenge && Wareneingangsmenge == other.Wareneingangsmenge && EkBrutto == other.EkBrutto && Rabatt == other.Rabatt && EkNetto == other.EkNetto && Zuschlag == other.Zuschlag && Abschlag == other.Abschlag && MwstBetrag == other.MwstBetrag && RechnungsBetrag == other.RechnungsBetrag && WareneingangsBetrag == other.WareneingangsBetrag && Bearbeitungsdatum.Equals(other.Bearbeitungsdatum) && RechnungsBetragInklMwst == other.RechnungsBetragInklMwst && Positionen.IstGleich(other.Positionen) && Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((InvRechnungskopf)obj);
        }

        /// <summary>
        /// Covers the same fields as Equals apart from the lines, so equal headers always produce
        /// equal hashes. Null strings contribute 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = IvokKeyIvod;
                hashCode = (hashCode * 397) ^ IvokKeyIvok.GetHashCode();
                hashCode = (hashCode * 397) ^ IvokKeyLief;
                hashCode = (hashCode * 397) ^ (Lieferant != null ? Lieferant.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)Rechnungsstatus;
                hashCode = (hashCode * 397) ^ (Rechnungsnummer != null ? Rechnungsnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Rechnungsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ AnzahlPositionen;
                hashCode = (hashCode * 397) ^ Rechnungsmenge;
                hashCode = (hashCode * 397) ^ Wareneingangsmenge;
                hashCode = (hashCode * 397) ^ EkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ Rabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ EkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ Zuschlag.GetHashCode();
                hashCode = (hashCode * 397) ^ Abschlag.GetHashCode();
                hashCode = (hashCode * 397) ^ MwstBetrag.GetHashCode();
                hashCode = (hashCode * 397) ^ RechnungsBetrag.GetHashCode();
                hashCode = (hashCode * 397) ^ WareneingangsBetrag.GetHashCode();
                hashCode = (hashCode * 397) ^ Bearbeitungsdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ RechnungsBetragInklMwst.GetHashCode();
                // Positionen contributes nothing to the hash, because Equals compares the lines by
                // content and the collection reference would not match that.
                hashCode = hashCode * 397;
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Calls the static object.Equals, which returns true for two nulls and false for one null
        /// before reaching the virtual Equals. That means neither operand needs a null check.
        /// </summary>
        public static bool operator ==(InvRechnungskopf left, InvRechnungskopf right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(InvRechnungskopf left, InvRechnungskopf right)
        {
            return !Equals(left, right);
        }
        #endregion

    }
}
