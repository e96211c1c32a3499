/*
 * Gathers the ordering conditions of one article variant: keys, packaging units Vpe1 to Vpe6,
 * minimum order quantity and value, prices, assortments and catalogue number. The constructor
 * copies these from an IArtikel, and ErstelleVpeText joins the nonzero packaging units into a
 * slash-separated text. Value equality covers most properties, and == and != delegate to it.
 */
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public class Bestellkonditionen : IEquatable<Bestellkonditionen>
    {
        /// <summary>
        /// Leaves every property at its default value.
        /// </summary>
        public Bestellkonditionen()
        {
        }

        public Bestellkonditionen(IArtikel artikel)
        {
            // If the article, its Grunddaten or its Ausfuehrung is missing, nothing is copied and
            // the object keeps its defaults, for example KeyAgru 0 and an empty VPE text.
            if (artikel == null || artikel.Grunddaten == null || artikel.Ausfuehrung == null)
            {
                return;
            }

            KeyAgru = artikel.Grunddaten.agru_key_agru;
            KeyAaus = artikel.Ausfuehrung.aaus_key_aaus;
            KeyLief = artikel.Grunddaten.agru_key_lief;
            Artikelpreise = artikel.Artikelpreise;
            Sortimente = artikel.ArtikelSortimente;
            // Falls back to 0 when the article has no minimum-quantity record.
            Mindestbestellmenge = artikel.ArtikelMindestBestellMenge != null
                ? artikel.ArtikelMindestBestellMenge.ambm_mindest_menge
                : 0;
            Mindestbestellwert = artikel.Mindestbestellwert;
            // A null packaging unit becomes 0, which ErstelleVpeText then skips.
            Vpe1 = artikel.Grunddaten.agru_vpe1 ?? 0;
            Vpe2 = artikel.Grunddaten.agru_vpe2 ?? 0;
            Vpe3 = artikel.Grunddaten.agru_vpe3 ?? 0;
            Vpe4 = artikel.Grunddaten.agru_vpe4 ?? 0;
            Vpe5 = artikel.Grunddaten.agru_vpe5 ?? 0;
            Vpe6 = artikel.Grunddaten.agru_vpe6 ?? 0;
            Warengruppe = artikel.Grunddaten.agru_warengrp;
            KatalogNummer = artikel.Ausfuehrung.aaus_katalognr;

            // Only the numeric supplier key is taken from the article; the supplier name stays
            // null. NosFaehig, LetzteBestellungBis, KeyKond and KonditionsgruppenProzent are not
            // set here either.
            Lieferant = null;
        }

        public int KeyLief { get; set; }

        public string Lieferant { get; set; }

        public string Warengruppe { get; set; }

        public int KeyAgru { get; set; }

        public byte KeyAaus { get; set; }

        public decimal Vpe1 { get; set; }
        public decimal Vpe2 { get; set; }
        public decimal Vpe3 { get; set; }
        public decimal Vpe4 { get; set; }
        public decimal Vpe5 { get; set; }
        public decimal Vpe6 { get; set; }

        public decimal Mindestbestellmenge { get; set; }

        public decimal Mindestbestellwert { get; set; }


        public Artikelpreise Artikelpreise { get; set; }

        public IList<ArtikelSortiment> Sortimente { get; set; }

        public bool NosFaehig { get; set; }
        public string KatalogNummer { get; set; }

        public DateTime? LetzteBestellungBis { get; set; }

        /// <summary>
        /// These two are outside Equals and GetHashCode, so instances that differ only here compare
        /// equal.
        /// </summary>
        public int? KeyKond { get; set; }
        public decimal? KonditionsgruppenProzent { get; set; }

        /// <summary>
        /// Appends each nonzero unit followed by a slash, then strips the last character. Example:
        /// Vpe1 6, Vpe2 12 and the rest 0 give "6/12/", then "6/12". If all units are zero, the
        /// result is an empty string.
        /// </summary>
        public string ErstelleVpeText()
        {
            var vpe = _ErmittleVpe(Vpe1) + _ErmittleVpe(Vpe2) + _ErmittleVpe(Vpe3) +
                      _ErmittleVpe(Vpe4) + _ErmittleVpe(Vpe5) + _ErmittleVpe(Vpe6);
            return _EntferneLetztesZeichen(vpe);
        }

        private string _ErmittleVpe(decimal? vpe)
        {
            if (vpe != null && vpe != 0)
            {
                // Formats with the current culture, so 2.5 may appear with a comma as the decimal
                // separator, and a decimal keeps its stored scale.
                return Convert.ToString(vpe) + "/";
            }

            return "";
        }

        private string _EntferneLetztesZeichen(string vpe)
        {
            // Guards the empty case, where Substring with a length of -1 would throw.
            if (!string.IsNullOrEmpty(vpe))
            {
                vpe = vpe.Substring(0, vpe.Length - 1);
            }

            return vpe;
        }

        #region Equals

        public bool Equals(Bestellkonditionen other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Artikelpreise and Sortimente are compared with object.Equals, so the result depends
            // on whatever equality those types define. The other members are compared by value,
            // with strings compared ordinally.
            return KeyLief == other.KeyLief
                   && string.Equals(Lieferant, other.Lieferant)
                   && string.Equals(Warengruppe, other.Warengruppe)
                   && KeyAgru == other.KeyAgru
                   && KeyAaus == other.KeyAaus
                   && Vpe1 == other.Vpe1
                   && Vpe2 == other.Vpe2
                   && Vpe3 == other.Vpe3
                   && Vpe4 == other.Vpe4
                   && Vpe5 == other.Vpe5
                   && Vpe6 == other.Vpe6
                   && Mindestbestellmenge == other.Mindestbestellmenge
                   && Mindestbestellwert == other.Mindestbestellwert
                   && Equals(Artikelpreise, other.Artikelpreise)
                   && Equals(Sortimente, other.Sortimente)
                   && NosFaehig.Equals(other.NosFaehig)
                   && string.Equals(KatalogNummer, other.KatalogNummer)
                   && LetzteBestellungBis.Equals(other.LetzteBestellungBis);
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

            // Requires an exact type match, so a derived instance never equals a base one.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Bestellkonditionen) obj);
        }

        public override int GetHashCode()
        {
            // Unchecked lets the multiply-and-XOR steps wrap on overflow instead of throwing. The
            // fields are the same as in Equals, so equal objects hash alike.
            unchecked
            {
                var hashCode = KeyLief;
                hashCode = (hashCode * 397) ^ (Lieferant != null ? Lieferant.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ KeyAgru;
                hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode * 397) ^ Vpe1.GetHashCode();
                hashCode = (hashCode * 397) ^ Vpe2.GetHashCode();
                hashCode = (hashCode * 397) ^ Vpe3.GetHashCode();
                hashCode = (hashCode * 397) ^ Vpe4.GetHashCode();
                hashCode = (hashCode * 397) ^ Vpe5.GetHashCode();
                hashCode = (hashCode * 397) ^ Vpe6.GetHashCode();
                hashCode = (hashCode * 397) ^ Mindestbestellmenge.GetHashCode();
                hashCode = (hashCode * 397) ^ Mindestbestellwert.GetHashCode();
                hashCode = (hashCode * 397) ^ (Artikelpreise != null ? Artikelpreise.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Sortimente != null ? Sortimente.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ NosFaehig.GetHashCode();
                hashCode = (hashCode * 397) ^ (KatalogNummer != null ? KatalogNummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ LetzteBestellungBis.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals handles null on either side before calling the overridden Equals, so two
        /// null references are equal.
        /// </summary>
        public static bool operator ==(Bestellkonditionen left, Bestellkonditionen right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Bestellkonditionen left, Bestellkonditionen right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
