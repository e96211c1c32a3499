/*
 * Holds one set of import statistics: a file name; counts of records, articles, manufacturers and
 * images; a stock quantity and four stock values; and per-reason counts of faulty or incomplete
 * positions, plus a client byte and an import status byte. All of these are auto-properties whose
 * setters raise nothing in this class. The class adds value equality over all of them, and the
 * hash code is built from exactly the same members so that equal instances hash alike.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen
{
    /// <summary>
    /// Bei diesem Typ handelt es sich nicht um einen typischen Bildtyp mit einer eineindeutigen piBildDt_Key_Bild ID.
    /// Somit wird auch keine der 
    /// von <see cref="AbbildungBasis"/> geerbten Methoden benötigt.
    /// </summary>
    public class AutoBridge : AbbildungBasis, IDataErrorInfo
    {
        public string Dateiname { get; set; }

        public int AnzahlDatensaetze { get; set; }

        public int AnzahlArtikel { get; set; }

        public int AnzahlArtikelPlusGroesse { get; set; }

        public int BestandMenge { get; set; }

        public decimal BestandEkBruttoWert { get; set; }

        public decimal BestandEkNettoWert { get; set; }

        public decimal BestandVkSollWert { get; set; }

        public decimal BestandVkReduWert { get; set; }

        public int AnzahlHersteller { get; set; }

        public int AnzahlBilder { get; set; }

        public int FehlerhaftePositionen { get; set; }

        public int OhneEkBrutto { get; set; }

        public int OhneHersteller { get; set; }

        public int OhneGroesse { get; set; }

        public int OhneWg { get; set; }

        public int OhneSaison { get; set; }

        public int OhneVkSoll { get; set; }

        public int FehlerhafteGtins { get; set; }

        public int AnzahlBereitsErstellteArtikel { get; set; }

        public byte BrikImportstatus { get; set; }

        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Das Kennzeichen ist nicht nötig.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { throw new NotImplementedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        public override string Bezeichnung
        {
            get { throw new NotImplementedException(); }
        }

        public byte Mandant { get; set; }

        public string this[string columnName]
        {
            get { throw new NotImplementedException(); }
        }

        public string Error { get; private set; }

        /// <summary>
        /// Compares every property declared in this class, 23 in all; state inherited from
        /// AbbildungBasis plays no part. Dateiname and Error use ordinal string comparison, where
        /// two nulls count as equal. Decimals compare by value, so 1.0m equals 1.00m. The parameter
        /// other must not be null, because its members are read without a check.
        /// </summary>
        protected bool Equals(AutoBridge other)
        {
            return
                AnzahlArtikel == other.AnzahlArtikel &&
                AnzahlArtikelPlusGroesse == other.AnzahlArtikelPlusGroesse &&
                AnzahlBilder == other.AnzahlBilder &&
                AnzahlDatensaetze == other.AnzahlDatensaetze &&
                AnzahlHersteller == other.AnzahlHersteller &&
                BestandEkBruttoWert == other.BestandEkBruttoWert &&
                BestandEkNettoWert == other.BestandEkNettoWert &&
                BestandMenge == other.BestandMenge &&
                BestandVkReduWert == other.BestandVkReduWert &&
                BestandVkSollWert == other.BestandVkSollWert &&
                string.Equals(Dateiname, other.Dateiname) &&
                string.Equals(Error, other.Error) &&
                FehlerhafteGtins == other.FehlerhafteGtins &&
                FehlerhaftePositionen == other.FehlerhaftePositionen &&
                Mandant == other.Mandant &&
                OhneEkBrutto == other.OhneEkBrutto &&
                OhneGroesse == other.OhneGroesse &&
                OhneHersteller == other.OhneHersteller &&
                OhneSaison == other.OhneSaison &&
                OhneVkSoll == other.OhneVkSoll &&
                OhneWg == other.OhneWg &&
                AnzahlBereitsErstellteArtikel == other.AnzahlBereitsErstellteArtikel &&
                BrikImportstatus == other.BrikImportstatus;
        }

        /// <summary>
        /// Null gives false and the same reference gives true. An object of any other runtime type,
        /// a derived class included, gives false before the typed comparison runs.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AutoBridge)obj);
        }

        /// <summary>
        /// Folds the same 23 members in the same order as Equals, so equal instances get equal hash
        /// codes. Because every member is settable, an instance must not be changed while it serves
        /// as a key in a hashed collection, or lookups will miss it.
        /// </summary>
        public override int GetHashCode()
        {
            // Overflow of the repeated multiply by 397 wraps instead of throwing. Example:
            // AnzahlArtikel 1 and AnzahlArtikelPlusGroesse 2 give 1 * 397 = 397, then 397 ^ 2 =
            // 399, and each further member is folded into that running value the same way.
            unchecked
            {
                var hashCode = AnzahlArtikel;
                hashCode = (hashCode * 397) ^ AnzahlArtikelPlusGroesse;
                hashCode = (hashCode * 397) ^ AnzahlBilder;
                hashCode = (hashCode * 397) ^ AnzahlDatensaetze;
                hashCode = (hashCode * 397) ^ AnzahlHersteller;
                hashCode = (hashCode * 397) ^ BestandEkBruttoWert.GetHashCode();
                hashCode = (hashCode * 397) ^ BestandEkNettoWert.GetHashCode();
                hashCode = (hashCode * 397) ^ BestandMenge;
                hashCode = (hashCode * 397) ^ BestandVkReduWert.GetHashCode();
                hashCode = (hashCode * 397) ^ BestandVkSollWert.GetHashCode();
                // A null Dateiname or Error contributes 0 instead of calling GetHashCode on null.
                hashCode = (hashCode * 397) ^ (Dateiname != null ? Dateiname.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Error != null ? Error.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ FehlerhafteGtins;
                hashCode = (hashCode * 397) ^ FehlerhaftePositionen;
                // For the byte members Mandant and BrikImportstatus, the hash is the byte value
                // itself; for example, 5 contributes 5.
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ OhneEkBrutto;
                hashCode = (hashCode * 397) ^ OhneGroesse;
                hashCode = (hashCode * 397) ^ OhneHersteller;
                hashCode = (hashCode * 397) ^ OhneSaison;
                hashCode = (hashCode * 397) ^ OhneVkSoll;
                hashCode = (hashCode * 397) ^ OhneWg;
                hashCode = (hashCode * 397) ^ AnzahlBereitsErstellteArtikel;
                hashCode = (hashCode * 397) ^ BrikImportstatus.GetHashCode();
                return hashCode;
            }
        }
    }
}
