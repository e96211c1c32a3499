/*
 * Collects filter criteria as settable properties, tells whether any criterion is set, and gives
 * the object value equality so that two instances holding the same values compare and hash alike.
 * FilterIstGesetzt, ToString, Equals and GetHashCode all read the properties directly, so no call
 * order is needed. KeyFerg and ListeKeyAgru take part in equality and hashing but not in
 * FilterIstGesetzt or ToString.
 */
using System;
using System.Collections.Generic;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.NOSM
{
    public class NosmFilterParameter : IEquatable<NosmFilterParameter>
    {
        public int KeyLief { get; set; }

        public int KeySaison { get; set; }

        public int KeyFili { get; set; }

        public string Handelmarke { get; set; }

        public string Warengruppe { get; set; }

        public bool KeineHerstellerAusAutNos { get; set; }

        public bool KeineNosAktivenArtikel { get; set; }

        public bool NurVorschlaege { get; set; }

        public IList<int> ListeKeyAgru { get; set; }

        public int KeyFerg { get; set; }

        /// <summary>
        /// Zero keys, null or empty strings and false flags count as unset; for example KeySaison =
        /// 5 alone gives true, while a set KeyFerg = 3 or a filled ListeKeyAgru with everything
        /// else unset still gives false.
        /// </summary>
        public bool FilterIstGesetzt
        {
            get
            {
                if (KeyLief != 0 || KeySaison != 0 || KeyFili != 0 || !string.IsNullOrEmpty(Handelmarke) || !string.IsNullOrEmpty(Warengruppe) || KeineHerstellerAusAutNos || KeineNosAktivenArtikel || NurVorschlaege)
                    return true;
                return false;
            }
        }

        public override string ToString()
        {
            return $"KeyLief {KeyLief}, KeySaison {KeySaison}, KeyFili {KeyFili}, Handelmarke {Handelmarke}, Warengruppe {Warengruppe}, KeineHerstellerAusAutNos {KeineHerstellerAusAutNos}, KeineNosAktivenArtikel {KeineNosAktivenArtikel}, NurVorschlaege {NurVorschlaege}";
        }

        #region Equality Members

        public bool Equals(NosmFilterParameter other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // ListeKeyAgru is compared through the list's own Equals, so for a List<int> two
            // different instances with the same numbers are unequal; strings compare ordinally and
            // case-sensitively, with two nulls equal.
            return string.Equals(Handelmarke, other.Handelmarke) && KeineHerstellerAusAutNos.Equals(other.KeineHerstellerAusAutNos) && KeineNosAktivenArtikel.Equals(other.KeineNosAktivenArtikel) && KeyFerg == other.KeyFerg && KeyFili == other.KeyFili && KeyLief == other.KeyLief && KeySaison == other.KeySaison && Equals(ListeKeyAgru, other.ListeKeyAgru) && NurVorschlaege.Equals(other.NurVorschlaege) && string.Equals(Warengruppe, other.Warengruppe);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so an instance of a derived type never equals a
            // base instance here.
            if (obj.GetType() != GetType()) return false;
            return Equals((NosmFilterParameter)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each field is folded in by multiplying by 397 and XOR-ing; unchecked lets the
                // multiplication wrap on overflow instead of throwing, and null strings or a null
                // list contribute 0.
                int hashCode = (Handelmarke != null ? Handelmarke.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ KeineHerstellerAusAutNos.GetHashCode();
                hashCode = (hashCode * 397) ^ KeineNosAktivenArtikel.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyFerg;
                hashCode = (hashCode * 397) ^ KeyFili;
                hashCode = (hashCode * 397) ^ KeyLief;
                hashCode = (hashCode * 397) ^ KeySaison;
                hashCode = (hashCode * 397) ^ (ListeKeyAgru != null ? ListeKeyAgru.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ NurVorschlaege.GetHashCode();
                hashCode = (hashCode * 397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
                return hashCode;
            }
        }
        #endregion
    }
}
