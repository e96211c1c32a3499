using System;

namespace Implementationen
{
    /// <summary>
    /// Diese Klasse stellt die Basisparameter für diverse Spezialabfragen der Artikel in der Preismodulartikelübersicht zur Verfügung.
    /// </summary>
    public class PreismodulArtikelHolenParameter : IEquatable<PreismodulArtikelHolenParameter>
    {
        /// <summary>
        /// e.g. "Artikel AND AKPO_lieferant LIKE @Checker"
        /// </summary>
        public String Where { get; set; }

        /// <summary>
        /// e.g  bestand.abesFili = @AbesFili
        /// </summary>
        public String AbesFili { get; set; }

        /// <summary>
        /// These default to null. They are compared with Nullable equality: two nulls are equal,
        /// and null against a value is unequal.
        /// </summary>
        public DateTime? ZeitraumVon = null;
        public DateTime? ZeitraumBis = null;
        public DateTime? PmakVon = null;
        public DateTime? PmakBis = null;
        public decimal? AqVon = null;
        public decimal? AqBis = null;
        public decimal? ProfVon = null;
        public decimal? ProfBis = null;

        /// <summary>
        /// Abfrage auf diesen Schlüssel.
        /// </summary>
        public Int32 KeyPmak { get; set; }

        /// <summary>
        /// Anstelle der Bestandsabfrage pro Bestandstabelle wird ein falscher Artikelbestand Verkauft, Leihgabe etc pp angenommen und nich extra für den Artikel jedesmal evaluiert.
        /// </summary>
        public Boolean OhneBestandLaden { get; set; }

        /// <summary>
        /// Ergebnis in diesem Namen aus der Datenbank in den Temp DB Tabellenraum
        /// </summary>
        public String TempTabName { get; set; }
        #region Eqautity

        /// <summary>
        /// Null and identity are short-circuited before the field comparison.
        /// </summary>
        public bool Equals(PreismodulArtikelHolenParameter other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Nullable decimals compare with lifted ==, so null == null is true.
            return string.Equals(AbesFili, other.AbesFili) && AqBis == other.AqBis && AqVon == other.AqVon &&
                   KeyPmak == other.KeyPmak && OhneBestandLaden.Equals(other.OhneBestandLaden) &&
                   ProfBis == other.ProfBis && ProfVon == other.ProfVon && string.Equals(TempTabName, other.TempTabName) &&
                   string.Equals(Where, other.Where) && ZeitraumBis.Equals(other.ZeitraumBis) &&
                   ZeitraumVon.Equals(other.ZeitraumVon) && PmakVon.Equals(other.PmakVon) && PmakBis.Equals(other.PmakBis);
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
            return Equals((PreismodulArtikelHolenParameter) obj);
        }

        /// <summary>
        /// Nullable.GetHashCode yields 0 for null, so unset ranges hash consistently with Equals.
        /// Overflow wraps under unchecked.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = AbesFili != null ? AbesFili.GetHashCode() : 0;
                hashCode = (hashCode*397) ^ AqBis.GetHashCode();
                hashCode = (hashCode*397) ^ AqVon.GetHashCode();
                hashCode = (hashCode*397) ^ KeyPmak;
                hashCode = (hashCode*397) ^ OhneBestandLaden.GetHashCode();
                hashCode = (hashCode*397) ^ ProfBis.GetHashCode();
                hashCode = (hashCode*397) ^ ProfVon.GetHashCode();
                hashCode = (hashCode*397) ^ (TempTabName != null ? TempTabName.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Where != null ? Where.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ ZeitraumBis.GetHashCode();
                hashCode = (hashCode*397) ^ ZeitraumVon.GetHashCode();
                hashCode = (hashCode*397) ^ PmakVon.GetHashCode();
                hashCode = (hashCode*397) ^ PmakBis.GetHashCode();
                return hashCode;
            }
        }
        #endregion
    }
}
