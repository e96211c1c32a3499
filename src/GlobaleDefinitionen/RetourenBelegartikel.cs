/*
 * Describes one article line of a return: supplier, branch and article identifiers, quantities and
 * purchase amounts, tax rates, complaint text and publisher contact data. Nearly every member is a
 * plain serialized property. WeDatum alone is computed, turning the nullable Wareneingang into a
 * short date string. Equals, GetHashCode and the two operators give value semantics over most
 * properties, while RetourenBeleg reads SteuerArt from its first line of this type.
 */
using System;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;


namespace GlobaleDefinitionen
{
    /// <summary>
    /// With DataContract applied, only members marked DataMember are serialized, so WeDatum and
    /// Mandant are left out of the serialized form.
    /// </summary>
    [DataContract]
    public class RetourenBelegartikel : AbbildungBasis, IAbbildung, IEquatable<RetourenBelegartikel>
    {
        [DataMember]
        public int KeyRvwp { get; set; }

        /// <summary>
        /// Kept per line and separate from the document-level HausWaehrung, which RetourenBeleg
        /// reads from Mandanten.Mans instead.
        /// </summary>
        [DataMember]
        public string HausWaehrung { get; set; }

        [DataMember]
        public int KeyLief { get; set; }

        [DataMember]
        public string LiefKurz { get; set; }

        [DataMember]
        public int KeyHerst { get; set; }

        [DataMember]
        public int LieferantenNr { get; set; }

        [DataMember]
        public string LiefVerein { get; set; }

        [DataMember]
        public string RetourenKonditionen { get; set; }

        [DataMember]
        public bool MitVertrauenslimit { get; set; }

        [DataMember]
        public decimal Vertrauenslimit { get; set; }

        [DataMember]
        public short LiefAnsartRetoure { get; set; }

        [DataMember]
        public bool LieferantIstVereinigung { get; set; }

        [DataMember]
        public int KeyFili { get; set; }

        [DataMember]
        public int FilialNr { get; set; }

        [DataMember]
        public string FiliKurz { get; set; }

        /// <summary>
        /// Stored per line; RetourenBeleg carries its own Retourennummer, which is set separately.
        /// </summary>
        [DataMember]
        public string Retourennummer { get; set; }

        /// <summary>
        /// RetourenBeleg.SteuerArt reads this value from the first line only, so the first line's
        /// value stands for the whole document.
        /// </summary>
        [DataMember]
        public short SteuerArt { get; set; }

        [DataMember]
        public decimal Menge { get; set; }

        /// <summary>
        /// Decimal amounts are compared with ==, which compares numerically, so 2.5m and 2.50m
        /// count as equal despite their different scale.
        /// </summary>
        [DataMember]
        public decimal EkNetto { get; set; }

        [DataMember]
        public decimal EkBrutto { get; set; }

        [DataMember]
        public decimal GesamtNetto { get; set; }

        [DataMember]
        public decimal GesamtBrutto { get; set; }

        [DataMember]
        public decimal GesamtMwst { get; set; }

        [DataMember]
        public decimal Reparatur { get; set; }

        [DataMember]
        public decimal Versandkosten { get; set; }

        [DataMember]
        public decimal VersandkostenMwstProzent { get; set; }

        [DataMember]
        public string Reklamationsgrund { get; set; }

        [DataMember]
        public string Wo { get; set; }

        [DataMember]
        public string Erledigungswunsch { get; set; }

        [DataMember]
        public decimal Sonstiges1 { get; set; }

        [DataMember]
        public decimal Sonstiges2 { get; set; }

        [DataMember]
        public string ArtikelNr { get; set; }

        [DataMember]
        public string LieferantenArtikelnummer { get; set; }

        [DataMember]
        public string LieferantenArtikelAusfuerung { get; set; }

        [DataMember]
        public string AausLiAnr { get; set; }

        [DataMember]
        public string AausLiefAusf { get; set; }

        [DataMember]
        public string AausAnrVerein { get; set; }

        [DataMember]
        public string AausVereAusf { get; set; }

        [DataMember]
        public string AausHerstAnr { get; set; }

        [DataMember]
        public string AausHerstAusf { get; set; }

        [DataMember]
        public string Modell { get; set; }

        [DataMember]
        public string Groesse { get; set; }

        [DataMember]
        public decimal MwstProzent { get; set; }

        [DataMember]
        public decimal KostenMwstProzent { get; set; }

        [DataMember]
        public string Sprache { get; set; }

        [DataMember]
        public int RetourenPosNr { get; set; }

        /// <summary>
        /// Formats only the date part with the current culture's short date pattern, so the text
        /// varies between cultures and the time of day is dropped. A null Wareneingang gives
        /// string.Empty.
        /// </summary>
        public string WeDatum
        {
            get { return Wareneingang.HasValue ? Wareneingang.Value.ToShortDateString() : string.Empty; }
        }

        /// <summary>
        /// Not compared directly; it enters Equals and GetHashCode only through WeDatum. Two values
        /// on the same day at different times therefore make otherwise equal lines equal.
        /// </summary>
        [DataMember]
        public DateTime? Wareneingang { get; set; }
  
        [DataMember]
        public byte StatusLieferant { get; set; }

        [DataMember]
        public DateTime LetzteAenderung { get; set; }

        /// <summary>
        /// Without DataMember it is lost in a DataContract round trip, yet it still counts in
        /// Equals and GetHashCode.
        /// </summary>
        public byte Mandant { get; set; }

        [DataMember]
        public string LetzterBearbeiter { get; set; }

        [DataMember]
        public string Lieferscheinnummer { get; set; }

        [DataMember]
        public string Bemerkung { get; set; }

        [DataMember]
        public string Versandart { get; set; }

        [DataMember]
        public string Veroeffentlicher { get; set; }

        [DataMember]
        public string VerTelefon { get; set; }

        [DataMember]
        public string VerEmail { get; set; }

        [DataMember]
        public DateTime Veroeffentlichungsdatum { get; set; }

        /// <summary>
        /// Wo, Modell, Lieferscheinnummer, Bemerkung, Versandart and LetzterBearbeiter are left out
        /// of both this comparison and GetHashCode, so lines differing only in those are equal.
        /// </summary>
        public bool Equals(RetourenBelegartikel other)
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
            // && stops at the first differing member. string.Equals compares ordinally and treats
            // two nulls as equal, and bools and DateTimes use their own Equals.
            return KeyRvwp == other.KeyRvwp && string.Equals(HausWaehrung, other.HausWaehrung) && KeyLief == other.KeyLief && string.Equals(LiefKurz, other.LiefKurz) &&
                   KeyHerst == other.KeyHerst && LieferantenNr == other.LieferantenNr && string.Equals(LiefVerein, other.LiefVerein) && string.Equals(RetourenKonditionen, other.RetourenKonditionen) &&
                   MitVertrauenslimit.Equals(other.MitVertrauenslimit) && Vertrauenslimit == other.Vertrauenslimit && LiefAnsartRetoure == other.LiefAnsartRetoure &&
                   LieferantIstVereinigung.Equals(other.LieferantIstVereinigung) && KeyFili == other.KeyFili && FilialNr == other.FilialNr && string.Equals(FiliKurz, other.FiliKurz) &&
                   string.Equals(Retourennummer, other.Retourennummer) && SteuerArt == other.SteuerArt && Menge == other.Menge && EkNetto == other.EkNetto && EkBrutto == other.EkBrutto &&
                   GesamtNetto == other.GesamtNetto && GesamtBrutto == other.GesamtBrutto && GesamtMwst == other.GesamtMwst && Reparatur == other.Reparatur && Versandkosten == other.Versandkosten &&
                   VersandkostenMwstProzent == other.VersandkostenMwstProzent && string.Equals(Reklamationsgrund, other.Reklamationsgrund) && string.Equals(Erledigungswunsch, other.Erledigungswunsch) &&
                   Sonstiges1 == other.Sonstiges1 && Sonstiges2 == other.Sonstiges2 && string.Equals(ArtikelNr, other.ArtikelNr) && string.Equals(LieferantenArtikelnummer, other.LieferantenArtikelnummer) &&
                   string.Equals(LieferantenArtikelAusfuerung, other.LieferantenArtikelAusfuerung) && string.Equals(AausLiAnr, other.AausLiAnr) && string.Equals(AausLiefAusf, other.AausLiefAusf) &&
                   string.Equals(AausAnrVerein, other.AausAnrVerein) && string.Equals(AausVereAusf, other.AausVereAusf) && string.Equals(AausHerstAnr, other.AausHerstAnr) && string.Equals(AausHerstAusf, other.AausHerstAusf) &&
                   string.Equals(Groesse, other.Groesse) && MwstProzent == other.MwstProzent && KostenMwstProzent == other.KostenMwstProzent && string.Equals(Sprache, other.Sprache) &&
                   RetourenPosNr == other.RetourenPosNr && string.Equals(WeDatum, other.WeDatum) && StatusLieferant == other.StatusLieferant &&
                   LetzteAenderung.Equals(other.LetzteAenderung) && Mandant == other.Mandant && string.Equals(Veroeffentlicher, other.Veroeffentlicher) && string.Equals(VerTelefon, other.VerTelefon) &&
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
            // Requires the exact runtime type, so a derived-class instance never equals a plain
            // RetourenBelegartikel.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((RetourenBelegartikel)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the products wrap around on overflow instead of throwing under
            // checked compilation.
            unchecked
            {
                // Starts from KeyRvwp, then for each member multiplies by 397 and XORs. For
                // example, KeyRvwp 5, HausWaehrung null and KeyLief 3 give 5*397^0 = 1985, then
                // 1985*397 = 788045, and 788045^3 = 788046.
                var hashCode = KeyRvwp;
                hashCode = (hashCode*397) ^ (HausWaehrung != null ? HausWaehrung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ KeyLief;
                hashCode = (hashCode*397) ^ (LiefKurz != null ? LiefKurz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ KeyHerst;
                hashCode = (hashCode*397) ^ LieferantenNr;
                hashCode = (hashCode*397) ^ (LiefVerein != null ? LiefVerein.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (RetourenKonditionen != null ? RetourenKonditionen.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ MitVertrauenslimit.GetHashCode();
                hashCode = (hashCode*397) ^ Vertrauenslimit.GetHashCode();
                hashCode = (hashCode*397) ^ LiefAnsartRetoure.GetHashCode();
                hashCode = (hashCode*397) ^ LieferantIstVereinigung.GetHashCode();
                hashCode = (hashCode*397) ^ KeyFili;
                hashCode = (hashCode*397) ^ FilialNr;
                hashCode = (hashCode*397) ^ (FiliKurz != null ? FiliKurz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Retourennummer != null ? Retourennummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ SteuerArt.GetHashCode();
                hashCode = (hashCode*397) ^ Menge.GetHashCode();
                hashCode = (hashCode*397) ^ EkNetto.GetHashCode();
                hashCode = (hashCode*397) ^ EkBrutto.GetHashCode();
                hashCode = (hashCode*397) ^ GesamtNetto.GetHashCode();
                hashCode = (hashCode*397) ^ GesamtBrutto.GetHashCode();
                hashCode = (hashCode*397) ^ GesamtMwst.GetHashCode();
                hashCode = (hashCode*397) ^ Reparatur.GetHashCode();
                hashCode = (hashCode*397) ^ Versandkosten.GetHashCode();
                hashCode = (hashCode*397) ^ VersandkostenMwstProzent.GetHashCode();
                hashCode = (hashCode*397) ^ (Reklamationsgrund != null ? Reklamationsgrund.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Erledigungswunsch != null ? Erledigungswunsch.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Sonstiges1.GetHashCode();
                hashCode = (hashCode*397) ^ Sonstiges2.GetHashCode();
                hashCode = (hashCode*397) ^ (ArtikelNr != null ? ArtikelNr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (LieferantenArtikelnummer != null ? LieferantenArtikelnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (LieferantenArtikelAusfuerung != null ? LieferantenArtikelAusfuerung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (AausLiAnr != null ? AausLiAnr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (AausLiefAusf != null ? AausLiefAusf.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (AausAnrVerein != null ? AausAnrVerein.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (AausVereAusf != null ? AausVereAusf.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (AausHerstAnr != null ? AausHerstAnr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (AausHerstAusf != null ? AausHerstAusf.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Groesse != null ? Groesse.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ MwstProzent.GetHashCode();
                hashCode = (hashCode*397) ^ KostenMwstProzent.GetHashCode();
                hashCode = (hashCode*397) ^ (Sprache != null ? Sprache.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ RetourenPosNr;
                // Hashes the formatted date text, so the hash agrees with Equals, which also
                // compares WeDatum rather than Wareneingang.
                hashCode = (hashCode*397) ^ (WeDatum != null ? WeDatum.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ StatusLieferant.GetHashCode();
                hashCode = (hashCode*397) ^ LetzteAenderung.GetHashCode();
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                hashCode = (hashCode*397) ^ (Veroeffentlicher != null ? Veroeffentlicher.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (VerTelefon != null ? VerTelefon.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (VerEmail != null ? VerEmail.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Veroeffentlichungsdatum.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(RetourenBelegartikel left, RetourenBelegartikel right)
        {
            // Static object.Equals settles nulls first: two nulls are equal and one null is
            // unequal. Otherwise it calls the overridden Equals(object).
            return Equals(left, right);
        }

        public static bool operator !=(RetourenBelegartikel left, RetourenBelegartikel right)
        {
            // Exact negation of ==, so the two operators never disagree.
            return !Equals(left, right);
        }
    }
}
