using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse für die Modell-Übertragungen für MpaPreismodulArtikel
    /// </summary>
    public class MpaPreismodulArtikelSummeErgebnis : AbbildungBasis, IAbbildung, IEquatable<MpaPreismodulArtikelSummeErgebnis>
    {
        /// <summary>
        /// Die Summe der Mpap-Artikel
        /// </summary>
        [DataMember]
        public MpaPreismodulArtikel SummenAlleArtikel { get; set; }

        /// <summary>
        /// Die aufgetretenen Fehler
        /// </summary>
        [DataMember]
        public FehlerObjekt Fehler { get; set; }

        /// <summary>
        /// Der Name der temporären Tabelle
        /// </summary>
        [IgnoreDataMember]
        public string TempTabName { get; set; }

        /// <summary>
        /// Diese Methode ist für die Identifizierung von Modelldaten notwendig und wird intern genutzt
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Throws, so this summary result must never be used where _ErmittleID is expected to
            // identify it.
            throw new NotSupportedException();
        }

        /// <summary>
        ///Diese Methode ist für die Identifizierung von Modelldaten notwendig und wird intern genutzt
        /// </summary>
        public override IComparable Kennzeichen
        {
            // All instances share the same empty identity values.
            get { return string.Empty; }
        }

        /// <summary>
        ///Diese Methode ist für die Identifizierung von Modelldaten notwendig und wird intern genutzt
        /// </summary>
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        /// <summary>
        ///Diese Methode ist für die Identifizierung von Modelldaten notwendig und wird intern genutzt
        /// </summary>
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }


        #region IEquatable - GetHashCode - == Operator - != Operator

        /// <summary>
        /// Der Mandant
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>
        /// Prüft ob ein anders Objekt vom gleichen Typ das gleiche ist. 
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(MpaPreismodulArtikelSummeErgebnis other)
        {
            // Ist das andere Object null, dann sind wir ungleich
            if (ReferenceEquals(null, other))
                return false;

            // Ist das andere Object das selbe Object wie wir selber sind, dann sind wir auf jeden Fall gleich
            if (ReferenceEquals(this, other))
                return true;

            // Ist das andere Object in den Properties gleich, dann sind wie auf jeden Fall gleich
            return Mandant == other.Mandant && Equals(Fehler, other.Fehler) && SummenAlleArtikel.IstGleich(other.SummenAlleArtikel);
        }

        /// <summary>
        /// Prüft ob ein Objekt gleich ist
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Ist das andere Object null dann sidn wir ungleich
            if (ReferenceEquals(null, obj)) return false;

            // Ist das andere Object das selbe Object wie wir, dann sind wir gleich
            if (ReferenceEquals(this, obj)) return true;

            // Ist der Type der an uns übergebenen Objektes nicht von unserem Type, dann sind wir ungleich
            if (obj.GetType() != GetType()) return false;

            // über den Obejkt-Vergleich die Daten verlgeichen. Hier wird dann auch der gegenpart vom Obejkt-Vergleich aufgerufen
            return Equals((MpaPreismodulArtikelSummeErgebnis)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Only Mandant, Fehler and SummenAlleArtikel identify a summary. TempTabName is
                // left out on purpose because it is not serialized.
                var hashCode = Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (Fehler != null ? Fehler.GetHashCode() : 0);
                // Uses MpaPreismodulArtikel.GetHashCode, so equal summary articles give equal
                // hashes here.
                hashCode = (hashCode * 397) ^ (SummenAlleArtikel != null ? SummenAlleArtikel.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Prüft ob zwei Objekte gleich sind
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator ==(MpaPreismodulArtikelSummeErgebnis left, MpaPreismodulArtikelSummeErgebnis right)
        {
            // Static object.Equals makes a comparison with null safe on both sides.
            return Equals(left, right);
        }

        /// <summary>
        /// Prüft ob zwei Objekte ungleich sind
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator !=(MpaPreismodulArtikelSummeErgebnis left, MpaPreismodulArtikelSummeErgebnis right)
        {
            return !Equals(left, right);
        }

        #endregion

    }
}
