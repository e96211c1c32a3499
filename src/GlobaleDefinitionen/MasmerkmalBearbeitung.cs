/*
 * Declares three data-contract types. MasDaten bundles Mandant, an overview list, field names,
 * change info and a column definition. MasMerkmalAenderungErgebnis reports an Artikelnummer and
 * KeyAgru together with an error text and an error object. MasMerkmalsbearbeitungFilterParameter
 * holds the filter criteria. The two AbbildungBasis subclasses throw NotSupportedException from
 * every base identity member, so they get their value semantics only from their own Equals and
 * GetHashCode. Each type compares a fixed subset of its properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class MasDaten : AbbildungBasis, IAbbildung, IEquatable<MasDaten>
    {
        [DataMember]
        public byte Mandant { get; set; }

        [DataMember]
        public IList<MasArtikelUebersicht> MasArtikelUebersichtListe { get; set; }

        [DataMember]
        public IList<string> Feldnamen { get; set; }

        [DataMember]
        public AenderungsInfo Info { get; set; }

        [DataMember]
        public string SpaltenDefinition { get; set; }

        #region Overrides of AbbildungBasis
        /// <summary>
        /// MasDaten has no ID, Kennzeichen, Schluessel or Bezeichnung; base code that asks for any
        /// of them gets a NotSupportedException.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotSupportedException();
        }

        public override IComparable Kennzeichen
        {
            get { throw new NotSupportedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotSupportedException(); }
        }

        public override string Bezeichnung
        {
            get { throw new NotSupportedException(); }
        }
        #endregion

        public bool Equals(MasDaten other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Compares Mandant, compares the overview list via IstGleich, and compares Feldnamen
            // and Info via the static object.Equals. That call is true for two nulls and otherwise
            // defers to the instance's own Equals, so two distinct lists holding the same names
            // are equal only if their type overrides Equals. SpaltenDefinition is not compared.
            return Mandant == other.Mandant && MasArtikelUebersichtListe.IstGleich(other.MasArtikelUebersichtListe) && Equals(Feldnamen, other.Feldnamen) && Equals(Info, other.Info);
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
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MasDaten) obj);
        }

        public override int GetHashCode()
        {
            // Covers the same four members as Equals, with Feldnamen and Info contributing their
            // own hash, or 0 when null. Mandant 1, three overview entries, and null Feldnamen and
            // Info give 1, 398, 158006, then 62728382.
            var hashCode = Mandant.GetHashCode();
            // Hashes the number of entries, as Equals compares the list by content.
            hashCode = (hashCode*397) ^ (MasArtikelUebersichtListe != null ? MasArtikelUebersichtListe.Count : 0);
            hashCode = (hashCode*397) ^ (Feldnamen != null ? Feldnamen.GetHashCode() : 0);
            hashCode = (hashCode*397) ^ (Info != null ? Info.GetHashCode() : 0);
            return hashCode;
        }

        public static bool operator ==(MasDaten left, MasDaten right)
        {
            // The static object.Equals handles a null on either side and then calls the virtual
            // Equals, so this operator never calls itself again, and two nulls compare equal.
            return Equals(left, right);
        }

        public static bool operator !=(MasDaten left, MasDaten right)
        {
            return !Equals(left, right);
        }
    }

    [DataContract]
    public class MasMerkmalAenderungErgebnis : AbbildungBasis, IAbbildung
    {
        [DataMember]
        public string FehlerMeldung { get; set; }

        [DataMember]
        public string Artikelnummer { get; set; }

        [DataMember]
        public int KeyAgru { get; set; }

        [DataMember]
        public byte Mandant { get; set; }

        [DataMember]
        public FehlerObjekt Fehler { get; set; }

        #region Overrides of AbbildungBasis

        /// <summary>
        /// Like MasDaten, this result exposes none of the base identity members; each one throws
        /// NotSupportedException.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotSupportedException();
        }

        public override IComparable Kennzeichen
        {
            get { throw new NotSupportedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotSupportedException(); }
        }

        public override string Bezeichnung
        {
            get { throw new NotSupportedException(); }
        }
        #endregion

        protected bool Equals(MasMerkmalAenderungErgebnis other)
        {
            // All five data members take part. FehlerMeldung and Fehler are compared separately,
            // so equal text with different error objects still counts as unequal.
            return Mandant == other.Mandant && string.Equals(FehlerMeldung, other.FehlerMeldung) && string.Equals(Artikelnummer, other.Artikelnummer) && KeyAgru == other.KeyAgru && Equals(Fehler, other.Fehler);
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
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MasMerkmalAenderungErgebnis) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Mandant.GetHashCode();
                hashCode = (hashCode*397) ^ (FehlerMeldung != null ? FehlerMeldung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Artikelnummer != null ? Artikelnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ KeyAgru;
                hashCode = (hashCode*397) ^ (Fehler != null ? Fehler.GetHashCode() : 0);
                return hashCode;
            }
        }

    }

    /// <summary>
    /// A plain filter object outside AbbildungBasis, with no DataContract attribute on the class.
    /// Equals is value-based, but == stays a reference comparison since no operator is defined.
    /// </summary>
    public class MasMerkmalsbearbeitungFilterParameter
    {
        [DataMember]
        public string Belegnummer { get; set; }

        [DataMember]
        public int? KeyHersteller { get; set; }

        [DataMember]
        public string Bestellnummer { get; set; }

        [DataMember]
        public int KeyAgru { get; set; }

        [DataMember]
        public int KeySaison { get; set; }

        [DataMember]
        public int KeyAuftragssaison { get; set; }

        [DataMember]
        public string Warengruppe { get; set; }

        [DataMember]
        public string Farbe { get; set; }

        [DataMember]
        public string Modell { get; set; }

        [DataMember]
        public string Handelmarke { get; set; }

        [DataMember]
        public DateTime? Von { get; set; }

        [DataMember]
        public DateTime? Bis { get; set; }

        [DataMember]
        public bool? NosAktiv { get; set; }

        [DataMember]
        public bool NurArtikelMitBild { get; set; }

        [DataMember]
        public string SpaltenDefinition { get; set; }

        /// <summary>
        /// BestandMin and NurArtikelMitBestandOderDispo appear in neither ToString, Equals nor
        /// GetHashCode, so two filters differing only in them are equal and hash alike.
        /// </summary>
        [DataMember]
        public int BestandMin { get; set; }

        [DataMember]
        public bool NurArtikelMitBestandOderDispo { get; set; }

        public override string ToString()
        {
            // Lists fourteen criteria, leaving out SpaltenDefinition and the last two members;
            // null values print as empty text.
            return string.Format("Belegnummer {0} KeyHersteller {1} Bestellnummer {2} KeyAgru {3} KeySaison {4} KeyAuftragssaison {5} Warengruppe {6} Farbe {7} Modell {8} Handelmarke {9} Von {10} Bis {11} NosAktiv {12} NurArtikelMitBild {13}",Belegnummer,KeyHersteller,Bestellnummer,KeyAgru,KeySaison,KeyAuftragssaison,Warengruppe,Farbe,Modell,Handelmarke,Von,Bis,NosAktiv,NurArtikelMitBild);
        }

        protected bool Equals(MasMerkmalsbearbeitungFilterParameter other)
        {
            // Compares fifteen members. Strings use the static string.Equals, which is ordinal and
            // treats two nulls as equal. Nullable values use lifted == or Equals, which match when
            // both are null or both hold the same value.
            return string.Equals(Belegnummer, other.Belegnummer) && string.Equals(Bestellnummer, other.Bestellnummer) && Equals(Bis, other.Bis) && string.Equals(Farbe, other.Farbe) && string.Equals(Handelmarke, other.Handelmarke) && KeyAgru == other.KeyAgru && KeyAuftragssaison == other.KeyAuftragssaison && KeyHersteller == other.KeyHersteller && KeySaison == other.KeySaison && string.Equals(Modell, other.Modell) && NosAktiv.Equals(other.NosAktiv) && NurArtikelMitBild.Equals(other.NurArtikelMitBild) && string.Equals(SpaltenDefinition, other.SpaltenDefinition) && Von.Equals(other.Von) && string.Equals(Warengruppe, other.Warengruppe);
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
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MasMerkmalsbearbeitungFilterParameter) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Folds the same fifteen members as Equals, multiplying by 397 and XORing inside
                // unchecked so overflow wraps; nulls contribute 0.
                var hashCode = Belegnummer != null ? Belegnummer.GetHashCode() : 0;
                hashCode = (hashCode*397) ^ (Bestellnummer != null ? Bestellnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Bis.GetHashCode();
                hashCode = (hashCode*397) ^ (Farbe != null ? Farbe.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Handelmarke != null ? Handelmarke.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ KeyAgru;
                hashCode = (hashCode*397) ^ KeyAuftragssaison;
                hashCode = (hashCode*397) ^ KeyHersteller.GetHashCode();
                hashCode = (hashCode*397) ^ KeySaison;
                hashCode = (hashCode*397) ^ (Modell != null ? Modell.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ NosAktiv.GetHashCode();
                hashCode = (hashCode*397) ^ NurArtikelMitBild.GetHashCode();
                hashCode = (hashCode*397) ^ (SpaltenDefinition != null ? SpaltenDefinition.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Von.GetHashCode();
                hashCode = (hashCode*397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
