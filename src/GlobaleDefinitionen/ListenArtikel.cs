namespace GlobaleDefinitionen
{
    using GlobaleDefinitionen;
    using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.Artikel;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// The contract name is fixed, so renaming the class does not change the serialized name.
    /// </summary>
    [DataContract(Name = "ListenArtikel")]
    public class ListenArtikel : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Gets or sets the artikel key.
        /// </summary>
        /// <value>The artikel key.</value>
        [DataMember(Order = 1)]
        public int ArtikelKey { get; set; }

        /// <summary>
        /// Gets or sets the artikelnummer.
        /// </summary>
        /// <value>The artikelnummer.</value>
        [DataMember(Order = 2)]
        public string Artikelnummer { get; set; }

        /// <summary>
        /// Gets or sets the best ell nr hersteller.
        /// </summary>
        /// <value>The best ell nr hersteller.</value>
        [DataMember(Order = 5)]
        public string BestellNrHersteller { get; set; }

        /// <summary>
        /// Gets or sets the lieferanten GLN.
        /// </summary>
        /// <value>The lieferanten GLN.</value>
        [DataMember(Order = 7)]
        public string LieferantenGln { get; set; }

        /// <summary>
        /// Gets or sets the hersteller GLN.
        /// </summary>
        /// <value>The hersteller GLN.</value>
        [DataMember(Order = 8)]
        public string HerstellerGln { get; set; }

        /// <summary>
        /// Gets or sets the bild.
        /// </summary>
        /// <value>The bild.</value>
        [DataMember(Order = 9)]
        public byte[] Bild { get; set; }

        /// <summary>
        /// Gets or sets the ean.
        /// </summary>
        /// <value>The ean.</value>
        [DataMember(Order = 10)]
        public string Ean { get; set; }

        /// <summary>
        /// Gets or sets the hersteller kurz bez.
        /// </summary>
        /// <value>The hersteller kurz bez.</value>
        [DataMember(Order = 29)]
        public string HerstellerKurzBez { get; set; }

        /// <summary>
        /// Gets or sets the bestellkonditionen.
        /// </summary>
        /// <value>The bestellkonditionen.</value>
        [DataMember(Order = 31)]
        public Bestellkonditionen Bestellkonditionen { get; set; }

        /// <summary>
        /// Gets or sets the modell.
        /// </summary>
        /// <value>The modell.</value>
        [DataMember(Order = 32)]
        public string Modell { get; set; }

        /// <summary>
        /// Gets or sets the fehler objekt.
        /// </summary>
        /// <value>The fehler objekt.</value>
        [DataMember(Order = 33)]
        public FehlerObjekt FehlerObjekt { get; set; }

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Kennzeichen"/>
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Schluessel"/>
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Bezeichnung"/>
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Bildname (wird hier nicht verwendet, für newcat aber immer notwendig)
        /// </summary>
        [IgnoreDataMember]
        public string Bildname { get; set; }

        /// <summary>
        /// Mandant (wird hier nicht verwendet, für newcat aber immer notwendig)
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get; set; }

        /// <summary>
        /// Metode zur Ermittlung vom ID Wert, der z.B. für
        /// Datenbankzugriffe benötigt wird.
        /// </summary>
        /// <returns>gibt das Dictionary mit den ID Werten zurück</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Returns an empty ID, so this object has no database key of its own.
            return new Dictionary<string, object>();
        }

        /// <summary>Gibt an, ob die aktuelle Instanz diesem Objekt oder eines geradlinigen Nachfolgers gleich ist.</summary>
        /// <param name="other">Die zu vergleichende Instanz.</param>
        /// <returns>true, wenn dieses Objekt gleich ist, false wenn nicht</returns>
        protected bool Equals(ListenArtikel other)
        {
            // Every field is compared, including Bildname and Mandant, which are not serialized;
            // after a round trip these two are back at their defaults.
            return this.ArtikelKey == other.ArtikelKey 
                && string.Equals(this.Artikelnummer, other.Artikelnummer) 
                && string.Equals(this.BestellNrHersteller, other.BestellNrHersteller) 
                && string.Equals(this.LieferantenGln, other.LieferantenGln) 
                && string.Equals(this.HerstellerGln, other.HerstellerGln) 
                && object.Equals(this.Bild, other.Bild) 
                && string.Equals(this.Ean, other.Ean) 
                && string.Equals(this.HerstellerKurzBez, other.HerstellerKurzBez) 
                && object.Equals(this.Bestellkonditionen, other.Bestellkonditionen) 
                && string.Equals(this.Modell, other.Modell) 
                && object.Equals(this.FehlerObjekt, other.FehlerObjekt) 
                && string.Equals(this.Bildname, other.Bildname) 
                && this.Mandant == other.Mandant;
        }

        /// <summary>Gibt an, ob die aktuelle Instanz diesem Objekt oder eines geradlinigen Nachfolgers gleich ist.</summary>
        /// <param name="obj">Das mit der aktuellen Instanz zu vergleichende Object.</param>
        /// <returns>true, wenn dieses Objekt gleich ist, false wenn nicht</returns>
        public override bool Equals(object obj)
        {
            // Null and type checks happen here because the protected Equals overload dereferences
            // other without checking.
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((ListenArtikel)obj);
        }

        /// <summary>
        /// Gibt den HashCode der Instanz an.
        /// </summary>
        /// <returns>HashCode</returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-xor wrap around instead of throwing under checked
            // builds.
            unchecked
            {
                // The hash starts from ArtikelKey and then folds in each field in the same order
                // as Equals.
                var hashCode = this.ArtikelKey;
                hashCode = (hashCode * 397) 
                    ^ (this.Artikelnummer != null ? this.Artikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ (this.BestellNrHersteller != null ? this.BestellNrHersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ (this.LieferantenGln != null ? this.LieferantenGln.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ (this.HerstellerGln != null ? this.HerstellerGln.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ (this.Bild != null ? this.Bild.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ (this.Ean != null ? this.Ean.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ (this.HerstellerKurzBez != null ? this.HerstellerKurzBez.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ (this.Bestellkonditionen != null ? this.Bestellkonditionen.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ (this.Modell != null ? this.Modell.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ (this.FehlerObjekt != null ? this.FehlerObjekt.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ (this.Bildname != null ? this.Bildname.GetHashCode() : 0);
                hashCode = (hashCode * 397) 
                    ^ this.Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>Ermittelt, ob zwei angegebene Instanzen von <see cref="ListenArtikel"/> gleich sind.</summary>
        /// <param name="left">Die zu vergleichende Instanz.</param>
        /// <param name="right">Die mit der anderen Instanz zu vergleichende Instanz.</param>
        /// <returns>true, wenn die Instanzen gleich sind, andernfalls false.</returns>
        public static bool operator ==(ListenArtikel left, ListenArtikel right)
        {
            // Static object.Equals handles nulls before calling the override.
            return Equals(left, right);
        }

        /// <summary>Ermittelt, ob zwei angegebene <see cref="ListenArtikel"/>-Instanzen ungleich sind.</summary>
        /// <param name="left">Die zu vergleichende Instanz.</param>
        /// <param name="right">Die mit der anderen Instanz zu vergleichende Instanz.</param>
        /// <returns>true, wenn die Instanzen ungleich sind, andernfalls false.</returns>
        public static bool operator !=(ListenArtikel left, ListenArtikel right)
        {
            return !Equals(left, right);
        }
    }
}
