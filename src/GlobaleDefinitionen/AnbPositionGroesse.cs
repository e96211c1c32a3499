/*
 * Holds one size line of a goods-receipt position as a serializable data contract: quantities,
 * purchase and sales prices, currency and rate, and several record keys. Instances compare by
 * value: the typed Equals, the object Equals, GetHashCode and both operators all rest on one
 * shared list of fields, so a field added to the comparison must go into both Equals and
 * GetHashCode. OffeneDispoMenge, LieferMenge, DesAdvBestMenge and Kundenbestellung are outside
 * that list and do not affect equality or the hash.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Für Neuanlage einer Wareneingangsposition benötigte Informationen zur Größe der Position
    /// </summary>
    /// <remarks>Diese Eigenschaften sind in DEFADP vorhanden sind und im Dialog AnbDlg_StkPositionen ändernbar; Wichtig bei Nachbearbeitung: in IEquitable einkalkulieren!</remarks>
    [DataContract]
    public class AnbPositionGroesse : IEquatable<AnbPositionGroesse>
    {
        [DataMember] public byte PosRef { get; set; }
        [DataMember] public int Menge { get; set; }
        [DataMember] public int GdMenge { get; set; }
        [DataMember] public int OffeneDispoMenge { get; set; }
        [DataMember] public int LieferMenge { get; set; }
        [DataMember] public int WeMenge { get; set; } //WDL_WE_MENGE
        [DataMember] public decimal EkBrutto { get; set; }
        [DataMember] public decimal Rabatte { get; set; }
        [DataMember] public decimal EkNetto { get; set; }
        [DataMember] public decimal EkKosten { get; set; }
        [DataMember] public decimal VkWert { get; set; }
        [DataMember] public decimal VkSoll { get; set; }
        [DataMember] public string Groesse { get; set; } //WABEZ
        [DataMember] public decimal VkAkt { get; set; }
        [DataMember] public string Waehrung { get; set; }
        [DataMember] public decimal Kurs { get; set; }
        [DataMember] public decimal EkLief { get; set; }
        
        [DataMember] public int? KeyPrak { get; set; }
        [DataMember] public int Offen { get; set; } //diese ist aufbutafüllt für die Bildschirmausgabe
        [DataMember] public int DesAdvMenge { get; set; }

        // für div Berechnungen in Folge zusätzlich abgelegt
        [DataMember] public int DesAdvWeMenge { get; set; }
        [DataMember] public int DesAdvBestMenge { get; set; }
        [DataMember] public int BuchungsMenge { get; set; }
        [DataMember] public Int32 KeyDadk { get; set; }
        [DataMember] public Int32 KeyDadp { get; set; }
        [DataMember] public Int32 KeyWpag { get; set; }
        [DataMember] public int? KeyVert { get; set; }
        [DataMember] public Boolean Verteilt { get; set; }
        [DataMember] public Int32 KeyAkez { get; set; }
        [DataMember] public string Kundenbestellung { get; set; }

        /// <summary>
        /// Formats only a subset of the fields, mostly keys and quantities, so two instances with
        /// the same text need not be equal.
        /// </summary>
        public override string ToString()
        {
            return string.Format("KeyDadk {0}, KeyDadp {1}, KeyWpag {2}, DesAdvMenge {3}, Menge {4}, WeMenge {5}, PosRef {6}, EkNetto {7}, EkBrutto {8}, EkKosten {9}, KeyAkez {10}, DesAdvWeMenge {11}, DesAdvBestMenge {12}, GdMenge {13}", KeyDadk, KeyDadp, KeyWpag, DesAdvMenge, Menge, WeMenge, PosRef, EkNetto, EkBrutto, EkKosten, KeyAkez, DesAdvWeMenge, DesAdvBestMenge, GdMenge);
        }

        #region IEquatable
        /// <summary>
        /// Null gives false and the same reference gives true without a field walk; otherwise every
        /// listed field must match. Strings use ordinal string.Equals, where two nulls are equal,
        /// and the nullable keys are equal when both are null.
        /// </summary>
        public bool Equals(AnbPositionGroesse other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return PosRef == other.PosRef && Menge == other.Menge && GdMenge == other.GdMenge && WeMenge == other.WeMenge && EkBrutto == other.EkBrutto && Rabatte == other.Rabatte && EkNetto == other.EkNetto && EkKosten == other.EkKosten && VkWert == other.VkWert && VkSoll == other.VkSoll && string.Equals(Groesse, other.Groesse) && VkAkt == other.VkAkt && string.Equals(Waehrung, other.Waehrung) && Kurs == other.Kurs && EkLief == other.EkLief && KeyPrak == other.KeyPrak && Offen == other.Offen && DesAdvMenge == other.DesAdvMenge && DesAdvWeMenge == other.DesAdvWeMenge && BuchungsMenge == other.BuchungsMenge && KeyDadk == other.KeyDadk && KeyDadp == other.KeyDadp && KeyWpag == other.KeyWpag && KeyVert == other.KeyVert && Verteilt.Equals(other.Verteilt) && KeyAkez == other.KeyAkez;
        }

        /// <summary>
        /// The exact runtime type check means an instance of a derived type never equals a base
        /// instance, even with identical values.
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
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((AnbPositionGroesse)obj);
        }

        /// <summary>
        /// Because every property is settable, changing a compared field after the object is used
        /// as a dictionary key or HashSet entry changes its hash, and the lookup then misses it.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 repeatedly overflows Int32 quickly. The unchecked block makes
            // that wrap silently instead of throwing in a checked build.
            unchecked
            {
                // Worked example: PosRef = 1 gives 1, then Menge = 2 gives (1 * 397) ^ 2 = 399,
                // and each later field is folded in the same way.
                int hashCode = PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ Menge;
                hashCode = (hashCode * 397) ^ GdMenge;
                hashCode = (hashCode * 397) ^ WeMenge;
                hashCode = (hashCode * 397) ^ EkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ Rabatte.GetHashCode();
                hashCode = (hashCode * 397) ^ EkNetto.GetHashCode();
                hashCode = (hashCode * 397) ^ EkKosten.GetHashCode();
                hashCode = (hashCode * 397) ^ VkWert.GetHashCode();
                hashCode = (hashCode * 397) ^ VkSoll.GetHashCode();
                // A null string contributes 0, which matches Equals treating two null strings as
                // equal.
                hashCode = (hashCode * 397) ^ (Groesse != null ? Groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ VkAkt.GetHashCode();
                hashCode = (hashCode * 397) ^ (Waehrung != null ? Waehrung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Kurs.GetHashCode();
                hashCode = (hashCode * 397) ^ EkLief.GetHashCode();
                // Nullable GetHashCode returns 0 for null, so a missing KeyPrak hashes like
                // KeyPrak = 0. Equals still tells null and 0 apart.
                hashCode = (hashCode * 397) ^ KeyPrak.GetHashCode();
                hashCode = (hashCode * 397) ^ Offen;
                hashCode = (hashCode * 397) ^ DesAdvMenge;
                hashCode = (hashCode * 397) ^ DesAdvWeMenge;
                hashCode = (hashCode * 397) ^ BuchungsMenge;
                hashCode = (hashCode * 397) ^ KeyDadk;
                hashCode = (hashCode * 397) ^ KeyDadp;
                hashCode = (hashCode * 397) ^ KeyWpag;
                hashCode = (hashCode * 397) ^ KeyVert.GetHashCode();
                hashCode = (hashCode * 397) ^ Verteilt.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyAkez;
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals returns true when both sides are null and false when exactly
        /// one is null. Only then does it call the override, so the operator never throws on null.
        /// </summary>
        public static bool operator ==(AnbPositionGroesse left, AnbPositionGroesse right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AnbPositionGroesse left, AnbPositionGroesse right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
