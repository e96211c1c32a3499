/*
 * Holds the inputs of a discount calculation and gives them value equality. Equals compares all
 * eight fields, the list through IstGleich, and GetHashCode mixes the same fields so that equal
 * instances hash alike. The hash follows the current field values, and all fields are public and
 * writable, so an instance used as a dictionary or set key must not change while it is stored.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class RabatteBerechnenParameter : IEquatable<RabatteBerechnenParameter>
    {
        public List<Akek> AkekListe;
        public int KeyFili;
        public decimal Auftragsrabatt;
        public decimal Artikelrabatt;
        public RabattSummierungsArt SummierungsArtAuftrag;
        public RabattSummierungsArt SummierungsArtArtikel;
        public bool AuftragsrabattAmAnfang;
        public bool ArtikelrabattAmAnfang;

        public bool Equals(RabatteBerechnenParameter other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // All eight fields must match, and the list is compared with IstGleich rather than by
            // reference.
            return AkekListe.IstGleich(other.AkekListe)
                && KeyFili == other.KeyFili
                && Auftragsrabatt == other.Auftragsrabatt
                && Artikelrabatt == other.Artikelrabatt
                && SummierungsArtAuftrag == other.SummierungsArtAuftrag
                && SummierungsArtArtikel == other.SummierungsArtArtikel
                && AuftragsrabattAmAnfang.Equals(other.AuftragsrabattAmAnfang)
                && ArtikelrabattAmAnfang.Equals(other.ArtikelrabattAmAnfang);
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

            // Because of the exact type check, an instance of a derived type never equals a base
            // instance through this overload.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((RabatteBerechnenParameter)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap on overflow instead of throwing in a checked
            // build.
            unchecked
            {
                // The hash uses only the list's element count, so two instances equal by content
                // hash the same even when they hold separate lists.
                int hashCode = (AkekListe != null ? AkekListe.Count : 0);
                // Each step multiplies the running value by the prime 397 and XORs in the next
                // field, so the order of the fields affects the result.
                hashCode = (hashCode * 397) ^ KeyFili;
                hashCode = (hashCode * 397) ^ Auftragsrabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ Artikelrabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ (int)SummierungsArtAuftrag;
                hashCode = (hashCode * 397) ^ (int)SummierungsArtArtikel;
                hashCode = (hashCode * 397) ^ AuftragsrabattAmAnfang.GetHashCode();
                hashCode = (hashCode * 397) ^ ArtikelrabattAmAnfang.GetHashCode();
                return hashCode;
            }
        }
    }
}
