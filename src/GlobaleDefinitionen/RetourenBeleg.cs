/*
 * Holds the data printed on one return document: values the caller sets, plus read-only properties
 * that pass through fields of the attached Kopf, Mandanten and Artikel objects. Those objects must
 * be assigned before the derived values mean anything. Each pass-through getter returns 0,
 * string.Empty or null when its source is missing instead of throwing. Equality is value-based
 * over the settable properties and the nested objects. GetHashCode mixes the same members, and the
 * == and != operators route through the overridden Equals.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Implements IEquatable so that a typed comparison skips the runtime type check that
    /// Equals(object) performs.
    /// </summary>
    public class RetourenBeleg : AbbildungBasis, IAbbildung, System.IEquatable<RetourenBeleg>
    {
        #region EigeneImplementierungen

        /// <summary>
        /// Takes the tax type of the first article only; later articles with a different SteuerArt
        /// are never consulted, and a null or empty Artikel list yields 0.
        /// </summary>
        [DataMember]
        public short SteuerArt
        {
            get
            {
                if (Artikel == null || !Artikel.Any())
                    return (short)0;
                // First() cannot throw here, because the guard above has already returned for a
                // null or empty list.
                return Artikel.First().SteuerArt;
            }
        }

        /// <summary>
        /// Returns whatever Mandanten.Logo yields, or null while Mandanten is unset; the array is
        /// handed out as is and not copied by this getter.
        /// </summary>
        [DataMember]
        public byte[] Logo
        {
            get
            {
                if (Mandanten != null)
                    return Mandanten.Logo;
                return null;
            }
        }

        #endregion EigeneImplementierungen

        [DataMember]
        public short LogoAusrichtung { get; set; }

        [DataMember]
        public short Retourenart { get; set; }

        [DataMember]
        public string Retourennummer { get; set; }

        [DataMember]
        public RetourenDruckart Druckart { get; set; }

        [DataMember]
        public System.DateTime Druckdatum { get; set; }

        [DataMember]
        public int KeyAbsender { get; set; }

        /// <summary>
        /// Reads the key from Mandanten; without Mandanten the result is 0.
        /// </summary>
        [DataMember]
        public int KeyMand
        {
            get
            {
                if (Mandanten != null)
                    return Mandanten.KeyMand;
                return 0;
            }
        }

        /// <summary>
        /// KeyLief, LiefKurz, KundenNr and LieferantenWaehrung all read from Kopf and fall back to
        /// 0 or string.Empty while Kopf is null.
        /// </summary>
        [DataMember]
        public int KeyLief
        {
            get
            {
                if (Kopf != null)
                    return Kopf.KeyLief;
                return 0;
            }
        }

        /// <summary>
        /// Set independently of Kopf, unlike KeyLief, so the two supplier values are not kept in
        /// step by this class.
        /// </summary>
        [DataMember]
        public int LieferantenNr { get; set; }

        [DataMember]
        public string LiefKurz
        {
            get
            {
                if (Kopf != null)
                    return Kopf.LiefKurz;
                return string.Empty;
            }
        }

        /// <summary>
        /// Source for the supplier and customer pass-through properties; assigning another Kopf
        /// changes what KeyLief, LiefKurz, KundenNr and LieferantenWaehrung return.
        /// </summary>
        [DataMember]
        public RetourenBelegkopf Kopf { get; set; }

        [DataMember]
        public Adre Adre { get; set; }

        /// <summary>
        /// Article lines of the document: SteuerArt reads the first entry, Equals compares the list
        /// with the IstGleich extension, and GetHashCode uses only its Count.
        /// </summary>
        [DataMember]
        public IList<RetourenBelegartikel> Artikel { get; set; }

        /// <summary>
        /// Source for Logo, KeyMand, MitgliedsNr and MandantName, and through its Mans object for
        /// HausWaehrung and UstId.
        /// </summary>
        [DataMember]
        public BestellMandant Mandanten { get; set; }

        [DataMember]
        public string KundenNr
        {
            get
            {
                if (Kopf != null)
                    return Kopf.KundenNr;
                return string.Empty;
            }
        }

        [DataMember]
        public string LieferantenWaehrung
        {
            get
            {
                if (Kopf != null)
                    return Kopf.LieferantenWaehrung;
                return string.Empty;
            }
        }

        [DataMember]
        public string MitgliedsNr
        {
            get
            {
                if (Mandanten != null)
                    return Mandanten.MitgliedsNr;
                return string.Empty;
            }
        }

        [DataMember]
        public string MandantName
        {
            get
            {
                if (Mandanten != null)
                    return Mandanten.MandantName;
                return string.Empty;
            }
        }

        [DataMember]
        public BestellFiliale Filiale { get; set; }

        [DataMember]
        public string Absenderzeile { get; set; }

        [DataMember]
        public string Anschrift { get; set; }

        [DataMember]
        public string LieferantenAnschrift { get; set; }

        [DataMember]
        public string Betreff { get; set; }

        [DataMember]
        public string Belegangaben { get; set; }

        [DataMember]
        public string Kopfzeile { get; set; }

        [DataMember]
        public string AdressFusszeile { get; set; }

        [DataMember]
        public string BelegFusszeile { get; set; }

        [DataMember]
        public string FilialInfo { get; set; }

        [DataMember]
        public string FilialKurz { get; set; }

        [DataMember]
        public string FilialKurzBrief { get; set; }

        [DataMember]
        public string Benutzer { get; set; }

        [DataMember]
        public bool FilialweiseDrucken { get; set; }

        [DataMember]
        public string Sprache { get; set; }

        [DataMember]
        public string SubReport { get; set; }

        /// <summary>
        /// Set by the caller; nothing in this class computes it from the Artikel totals.
        /// </summary>
        [DataMember]
        public decimal GesamtEkNetto { get; set; }

        [DataMember]
        public string HausWaehrung
        {
            get
            {
                // Needs both Mandanten and its Mans object; if either one is null, the currency is
                // string.Empty.
                if (Mandanten != null && Mandanten.Mans != null)
                    return Mandanten.Mans.mans_hauswaer;
                return string.Empty;
            }
        }

        [DataMember]
        public IList<SummenZeile> SummenZeilen { get; set; }

        [DataMember]
        public IList<SteuerZeile> SteuerZeilen { get; set; }

        [DataMember]
        public decimal VollerMwstSatzProzent { get; set; }

        [DataMember]
        public string DetailTitel { get; set; }

        [DataMember]
        public string UstId
        {
            get
            {
                // Same two-level null check as HausWaehrung: a missing Mandanten or Mans gives
                // string.Empty.
                if (Mandanten != null && Mandanten.Mans != null)
                    return Mandanten.Mans.mans_ust_ident;
                return string.Empty;
            }
        }

        [DataMember]
        public string KundeHatErsatz { get; set; }

        [DataMember]
        public string WeDatum { get; set; }

        [DataMember]
        public string Rechnungsnummer { get; set; }

        [DataMember]
        public string Lieferscheinnummer { get; set; }

        [DataMember]
        public string Bemerkung { get; set; }

        /// <summary>
        /// Carries no DataMember attribute, unlike its neighbours, yet it still takes part in
        /// Equals and GetHashCode.
        /// </summary>
        public byte Mandant { get; set; }

        [DataMember]
        public string LetzterBearbeiter { get; set; }

        [DataMember]
        public string Veroeffentlicher { get; set; }

        [DataMember]
        public string VerTelefon { get; set; }

        [DataMember]
        public string VerEmail { get; set; }

        [DataMember]
        public System.DateTime Veroeffentlichungsdatum { get; set; }

        /// <summary>
        /// Compares the settable values one by one. The read-only pass-through properties are
        /// covered through Kopf, Mandanten and Artikel rather than compared themselves.
        /// LetzterBearbeiter is not part of the comparison, so two documents that differ only there
        /// are equal.
        /// </summary>
        public bool Equals(RetourenBeleg other)
        {
            // A null argument is never equal, and the same reference is equal without comparing
            // any fields.
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // && stops at the first differing member. Nested objects and the two line lists go
            // through static object.Equals, which is true for two nulls and otherwise defers to
            // the left object's Equals. Strings use static string.Equals, which compares ordinally
            // and accepts nulls. Artikel alone is compared with IstGleich.
            return LogoAusrichtung == other.LogoAusrichtung && Retourenart == other.Retourenart && string.Equals(Retourennummer, other.Retourennummer) && Druckart == other.Druckart &&
                   Druckdatum.Equals(other.Druckdatum) && KeyAbsender == other.KeyAbsender && LieferantenNr == other.LieferantenNr && Equals(Kopf, other.Kopf) && Equals(Adre, other.Adre) &&
                   Equals(Mandanten, other.Mandanten) && Equals(Filiale, other.Filiale) && string.Equals(Absenderzeile, other.Absenderzeile) && string.Equals(Anschrift, other.Anschrift) &&
                   string.Equals(LieferantenAnschrift, other.LieferantenAnschrift) && string.Equals(Betreff, other.Betreff) && string.Equals(Belegangaben, other.Belegangaben) &&
                   string.Equals(Kopfzeile, other.Kopfzeile) && string.Equals(AdressFusszeile, other.AdressFusszeile) && string.Equals(BelegFusszeile, other.BelegFusszeile) &&
                   string.Equals(FilialInfo, other.FilialInfo) && string.Equals(FilialKurz, other.FilialKurz) && string.Equals(FilialKurzBrief, other.FilialKurzBrief) &&
                   string.Equals(Benutzer, other.Benutzer) && FilialweiseDrucken.Equals(other.FilialweiseDrucken) && string.Equals(Sprache, other.Sprache) && string.Equals(SubReport, other.SubReport) &&
                   GesamtEkNetto == other.GesamtEkNetto && Equals(SummenZeilen, other.SummenZeilen) && Equals(SteuerZeilen, other.SteuerZeilen) &&
                   VollerMwstSatzProzent == other.VollerMwstSatzProzent && string.Equals(DetailTitel, other.DetailTitel) && string.Equals(KundeHatErsatz, other.KundeHatErsatz) &&
                   string.Equals(WeDatum, other.WeDatum) && string.Equals(Rechnungsnummer, other.Rechnungsnummer) && string.Equals(Lieferscheinnummer, other.Lieferscheinnummer) &&
                   string.Equals(Bemerkung, other.Bemerkung) && Mandant == other.Mandant && Artikel.IstGleich(other.Artikel) && string.Equals(Veroeffentlicher, other.Veroeffentlicher) && string.Equals(VerTelefon, other.VerTelefon) &&
                   string.Equals(VerEmail, other.VerEmail) && Veroeffentlichungsdatum.Equals(other.Veroeffentlichungsdatum);
        }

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
            // Requires the exact runtime type, so an instance of a derived class never equals a
            // plain RetourenBeleg, even when all values match.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((RetourenBeleg)obj);
        }

        /// <summary>
        /// Folds the same members as Equals by multiplying by 397 and then XORing each member's
        /// hash, with a null reference counting as 0.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication wrap around instead of throwing, even if
            // the project is compiled with overflow checking on.
            unchecked
            {
                var hashCode = LogoAusrichtung.GetHashCode();
                hashCode = (hashCode*397) ^ Retourenart.GetHashCode();
                hashCode = (hashCode*397) ^ (Retourennummer != null ? Retourennummer.GetHashCode() : 0);
                // Casting the enum mixes in its numeric value.
                hashCode = (hashCode*397) ^ (int) Druckart;
                hashCode = (hashCode*397) ^ Druckdatum.GetHashCode();
                hashCode = (hashCode*397) ^ KeyAbsender;
                hashCode = (hashCode*397) ^ LieferantenNr;
                hashCode = (hashCode*397) ^ (Kopf != null ? Kopf.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Adre != null ? Adre.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Mandanten != null ? Mandanten.GetHashCode() : 0);
                // Only the element count of Artikel is mixed in, so two lists with different
                // articles but equal length hash alike; Equals still tells them apart.
                hashCode = (hashCode*397) ^ (Artikel != null ? Artikel.Count : 0);
                hashCode = (hashCode*397) ^ (Filiale != null ? Filiale.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Absenderzeile != null ? Absenderzeile.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Anschrift != null ? Anschrift.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (LieferantenAnschrift != null ? LieferantenAnschrift.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Betreff != null ? Betreff.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Belegangaben != null ? Belegangaben.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Kopfzeile != null ? Kopfzeile.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (AdressFusszeile != null ? AdressFusszeile.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (BelegFusszeile != null ? BelegFusszeile.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FilialInfo != null ? FilialInfo.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FilialKurz != null ? FilialKurz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FilialKurzBrief != null ? FilialKurzBrief.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Benutzer != null ? Benutzer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ FilialweiseDrucken.GetHashCode();
                hashCode = (hashCode*397) ^ (Sprache != null ? Sprache.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (SubReport != null ? SubReport.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ GesamtEkNetto.GetHashCode();
                // SummenZeilen and SteuerZeilen contribute the list object's own hash, which
                // matches their comparison through object.Equals in Equals.
                hashCode = (hashCode*397) ^ (SummenZeilen != null ? SummenZeilen.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (SteuerZeilen != null ? SteuerZeilen.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ VollerMwstSatzProzent.GetHashCode();
                hashCode = (hashCode*397) ^ (DetailTitel != null ? DetailTitel.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (KundeHatErsatz != null ? KundeHatErsatz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (WeDatum != null ? WeDatum.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Rechnungsnummer != null ? Rechnungsnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Lieferscheinnummer != null ? Lieferscheinnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Bemerkung != null ? Bemerkung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                hashCode = (hashCode*397) ^ (Veroeffentlicher != null ? Veroeffentlicher.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (VerTelefon != null ? VerTelefon.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (VerEmail != null ? VerEmail.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Veroeffentlichungsdatum.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(RetourenBeleg left, RetourenBeleg right)
        {
            // Static object.Equals settles nulls first: two nulls are equal and one null is
            // unequal. Otherwise it calls the overridden Equals(object).
            return Equals(left, right);
        }

        public static bool operator !=(RetourenBeleg left, RetourenBeleg right)
        {
            // Exact negation of ==, so the two operators never disagree.
            return !Equals(left, right);
        }
    }
}
