/*
 * Wraps the result of an article query: the article list, an error object, a client number and a
 * temporary table name that is kept out of serialization. It also gives the result value equality.
 * The marker, key and label overrides always return an empty string, so instances never differ by
 * them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Spezifikation für das Modul. Für andere Module bleibt der Artikeldatensatz ein Generic.
    /// </summary>
    public class PreismodulArtikelErgebnis : AbbildungBasis, IAbbildung, IEquatable<PreismodulArtikelErgebnis>
    {
        #region Dies und Das
        /// <summary>
        /// Fehler der Abfrage.
        /// </summary>
        [DataMember]
        public FehlerObjekt Fehler { get; set; }

        /// <summary>
        /// Das Eigentliche Resultat der Abfrage.
        /// </summary>
        [DataMember]
        public IList<PreismodulArtikel> Daten { get; set; }

        /// <summary>
        /// Nicht in die Serialisierung einbziehen!
        /// </summary>
        [IgnoreDataMember]
        public String TempTabName { get; set; }
        #endregion

        #region Abstrakte Eigenschaftenimplemenierung
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        public override object Schluessel
        {
            get { return string.Empty; }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }
        #endregion

        /// <summary>
        /// Der Mandant.
        /// </summary>
        public byte Mandant { get; set; }

        public bool Equals(PreismodulArtikelErgebnis other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Fehler goes through the static object.Equals, which tolerates null on either side.
            // Daten goes through the IstGleich extension. TempTabName is not compared.
            return Mandant == other.Mandant && Equals(Fehler, other.Fehler) && Daten.IstGleich(other.Daten);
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
            return Equals((PreismodulArtikelErgebnis) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = Mandant.GetHashCode();
                hashCode = (hashCode*397) ^ (Fehler != null ? Fehler.GetHashCode() : 0);
                // Only the number of articles enters the hash, not the articles themselves. Two
                // results with the same client, error and article count hash alike even when their
                // articles differ, so only collisions grow.
                hashCode = (hashCode*397) ^ (Daten != null ? Daten.Count : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Both operators route through the static object.Equals. Two nulls are therefore equal,
        /// and a single null is unequal without the instance method being called.
        /// </summary>
        public static bool operator ==(PreismodulArtikelErgebnis left, PreismodulArtikelErgebnis right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(PreismodulArtikelErgebnis left, PreismodulArtikelErgebnis right)
        {
            return !Equals(left, right);
        }
    }
}
