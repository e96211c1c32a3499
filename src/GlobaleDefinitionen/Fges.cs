namespace GlobaleDefinitionen
{
    using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.Artikel;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Abbildung Fedas Geschlecht (FGES)
    /// </summary>
    public class Fges : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Pruefungsobjekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new FgesPruefung();

        /// <summary>
        /// Backing fields are written only through CheckPropertyChanged, so each change goes
        /// through the base class's change handling.
        /// </summary>
        private byte _fges_mandant;
        private string _fges_fedas;
        private string _fges_bez;
        private int _fges_geschlecht;
        private short _fges_editor;
        private DateTime _fges_editdat;

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Kennzeichen"/>
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Kennzeichen, Schluessel and Bezeichnung all return the empty string here, so they do
            // not tell one FGES record from another.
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
        /// Metode zur Ermittlung vom ID Wert, der z.B. für Datenbankzugriffe benötigt wird.
        /// </summary>
        /// <returns>gibt das Dictionary mit den ID Werten zurück</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID holds only fges_fedas and leaves out fges_mandant, even though both are
            // marked as primary key.
            return ErzeugeID(
                "fges_fedas", this.fges_fedas);
        }

        /// <summary>
        /// interconnect property to "fges_mandant"
        /// </summary>
        public byte Mandant
        {
            // Alias for fges_mandant that goes through its setter, so a change here raises the
            // notification under "fges_mandant".
            get { return this.fges_mandant; }
            set { this.fges_mandant = value; }
        }

        /// <summary>
        /// FGES_Mandant Primary Key
        /// fedas Geschlechterklassifikation (Primärer Schlüssel)
        /// </summary>
        public byte fges_mandant
        {
            get { return this._fges_mandant; }

            // The property name passed here must match the property name exactly, or listeners and
            // per-column validation will see the wrong name.
            set { this.CheckPropertyChanged("fges_mandant", ref this._fges_mandant, ref value); }
        }

        /// <summary>
        /// FGES_FEDAS Primary Key
        /// fedas Geschlechterklassifikation (Primärer Schlüssel)
        /// </summary>
        [StringLaenge(6)]
        public string fges_fedas
        {
            get { return this._fges_fedas; }

            // The StringLaenge(6) limit is declared on the property and is not enforced in this
            // setter.
            set { this.CheckPropertyChanged("fges_fedas", ref this._fges_fedas, ref value); }
        }

        /// <summary>
        /// FGES_BEZ
        /// Bezeichnung Geschlechterklassifikation
        /// </summary>
        [StringLaenge(100)]
        public string fges_bez
        {
            get { return this._fges_bez; }

            // The StringLaenge(100) limit is declared on the property and is not enforced in this
            // setter.
            set { this.CheckPropertyChanged("fges_bez", ref this._fges_bez, ref value); }
        }

        /// <summary>
        /// FGES_GESCHLECHT
        /// Geschlecht Anrede
        /// </summary>
        public int fges_geschlecht
        {
            get { return this._fges_geschlecht; }

            set { this.CheckPropertyChanged("fges_geschlecht", ref this._fges_geschlecht, ref value); }
        }

        /// <summary>
        /// FGES_EDITOR
        /// Referenz zum Bearbeiter
        /// </summary>
        public short fges_editor
        {
            get { return this._fges_editor; }

            set { this.CheckPropertyChanged("fges_editor", ref this._fges_editor, ref value); }
        }

        /// <summary>
        /// FGES_EDITDAT
        /// Datum der letzen Bearbeitung
        /// </summary>
        public DateTime fges_editdat
        {
            get { return this._fges_editdat; }

            set { this.CheckPropertyChanged("fges_editdat", ref this._fges_editdat, ref value); }
        }

        /// <summary>Gibt eine Zeichenfolge zurück, die den Fehler im Objekt umfasst.</summary>
        /// <returns>Fehlermeldung<c>null</c>, wenn alle Angaben korrekt sind; sonst eine Fehlermeldung.</returns>
        public string Error
        {
            get
            {
                // An empty column name asks the shared FgesPruefung for errors across the whole
                // object rather than one property.
                return this.ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <summary>Ermittelt die Fehlermeldung für die angegebene Eigenschaft.</summary>
        /// <param name="columnName">Name der Eigenschaft, deren Fehlermeldung abgerufen werden soll.</param>
        /// <returns>Fehlermeldung<c>null</c>, wenn alle Angaben korrekt sind; sonst eine Fehlermeldung.</returns>
        public string this[string columnName]
        {
            get
            {
                // Per-property error lookup, following the IDataErrorInfo indexer pattern;
                // columnName should be one of the names passed to CheckPropertyChanged.
                return this.ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
    }
}
