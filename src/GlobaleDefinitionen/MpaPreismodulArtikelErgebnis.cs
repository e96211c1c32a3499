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
    public class MpaPreismodulArtikelErgebnis : AbbildungBasis, IAbbildung, IEquatable<MpaPreismodulArtikelErgebnis>
    {
        /// <summary>
        /// Die aufgetretenen Fehler
        /// </summary>
        [DataMember]
        public FehlerObjekt Fehler { get; set; }

        /// <summary>
        /// Das Ergbnis der abgefragten Daten<see cref="IList{MpaPreismodulArtikel}"/>
        /// </summary>
        [DataMember]
        public IList<MpaPreismodulArtikel> Daten { get; set; }

        /// <summary>
        /// Die aktuelle Seitenzahl
        /// </summary>
        [DataMember]
        public int AktuelleSeitenzahl { get; set; }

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
            // Throws, so this result object must never be passed to code that identifies models
            // through _ErmittleID.
            throw new NotSupportedException();
        }

        /// <summary>
        ///Diese Methode ist für die Identifizierung von Modelldaten notwendig und wird intern genutzt
        /// </summary>
        public override IComparable Kennzeichen
        {
            // Every instance returns the same empty identity. Code that keys models by
            // Kennzeichen, Schluessel or Bezeichnung would treat all results as one.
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
        public bool Equals(MpaPreismodulArtikelErgebnis other)
        {
            // Ist das andere Object null, dann sind wir ungleich
            if (ReferenceEquals(null, other))
                return false;

            // Ist das andere Object das selbe Object wie wir selber sind, dann sind wir auf jeden Fall gleich
            if (ReferenceEquals(this, other))
                return true;

            // Ist das andere Object in den Properties gleich, dann sind wie auf jeden Fall gleich
            return Mandant == other.Mandant && Equals(Fehler, other.Fehler) && Daten.IstGleich(other.Daten) && AktuelleSeitenzahl == other.AktuelleSeitenzahl;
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
            return Equals((MpaPreismodulArtikelErgebnis)obj);
        }

        /// <summary>
        /// Mandant is a byte, and its hash is its own value. Unchecked lets the multiply-and-xor
        /// chain wrap on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (Fehler != null ? Fehler.GetHashCode() : 0);
                // Hashes the number of rows, as Equals compares the rows by content.
                hashCode = (hashCode * 397) ^ (Daten != null ? Daten.Count : 0);
                // Paging is part of identity, so the same data on another page makes a different
                // result.
                hashCode = (hashCode * 397) ^ AktuelleSeitenzahl;
                return hashCode;
            }
        }

        /// <summary>
        /// Prüft ob zwei Objekte gleich sind
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator ==(MpaPreismodulArtikelErgebnis left, MpaPreismodulArtikelErgebnis right)
        {
            // Static object.Equals handles null on either side, so == and != can be used on null
            // references without throwing.
            return Equals(left, right);
        }

        /// <summary>
        /// Prüft ob zwei Objekte ungleich sind
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator !=(MpaPreismodulArtikelErgebnis left, MpaPreismodulArtikelErgebnis right)
        {
            return !Equals(left, right);
        }

        #endregion

    }
}
