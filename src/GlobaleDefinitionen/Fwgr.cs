namespace GlobaleDefinitionen
{
    using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.Artikel;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Abbildung Fedas Warengruppe (FWGR)
    /// </summary>
    public class Fwgr : AbbildungBasis, IEquatable<Fwgr>, IAbbildung
    {
        /// <summary>
        /// Pruefungsobjekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new FwgrPruefung();

        /// <summary>
        /// Every field below, including editor and edit date, takes part in Equals and GetHashCode.
        /// </summary>
        private byte _fwgr_mandant;
        private string _fwgr_fedas;
        private string _fwgr_warengrp;
        private short _fwgr_editor;
        private DateTime _fwgr_editdat;

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Kennzeichen"/>
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Kennzeichen, Schluessel and Bezeichnung all return the empty string here, so
            // identity comes from Equals and _ErmittleID instead.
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

        #region Equals
        /// <summary>Gibt an, ob die aktuelle Instanz diesem Objekt oder eines geradlinigen Nachfolgers gleich ist.</summary>
        /// <param name="other">Die zu vergleichende Instanz.</param>
        /// <returns>true, wenn dieses Objekt gleich ist, false wenn nicht</returns>
        public bool Equals(Fwgr other)
        {
            // A null argument is never equal, so the null-tolerant == operator can route through
            // here.
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equality compares every field, not just the key, so two rows with the same
            // fwgr_fedas but a different editor or edit date are unequal.
            return this._fwgr_mandant == other._fwgr_mandant && string.Equals(this._fwgr_fedas, other._fwgr_fedas)
                && string.Equals(this._fwgr_warengrp, other._fwgr_warengrp) && this._fwgr_editor == other._fwgr_editor
                   && this._fwgr_editdat.Equals(other._fwgr_editdat);
        }

        /// <summary>Gibt an, ob die aktuelle Instanz diesem Objekt oder eines geradlinigen Nachfolgers gleich ist.</summary>
        /// <param name="obj">Das mit der aktuellen Instanz zu vergleichende Object.</param>
        /// <returns>true, wenn dieses Objekt gleich ist, false wenn nicht</returns>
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

            // An exact type match is required, so an instance of a derived class never equals a
            // plain Fwgr.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return this.Equals((Fwgr)obj);
        }

        /// <summary>
        /// Gibt den HashCode an.
        /// </summary>
        /// <returns>HashCode</returns>
        public override int GetHashCode()
        {
            // This combines the same fields that Equals compares, which keeps equal objects on
            // equal hash codes; changing one list means changing the other.
            int hashCode = this._fwgr_mandant.GetHashCode();
            // A null string adds 0 instead of throwing.
            hashCode = (hashCode * 397) ^ (this._fwgr_fedas != null ? this._fwgr_fedas.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this._fwgr_warengrp != null ? this._fwgr_warengrp.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ this._fwgr_editor.GetHashCode();
            hashCode = (hashCode * 397) ^ this._fwgr_editdat.GetHashCode();
            // There is no unchecked block, so if the project enables checked arithmetic,
            // multiplying by 397 can throw OverflowException.
            return hashCode;
        }

        /// <summary>Ermittelt, ob zwei angegebene Instanzen von <see cref="Fwgr"/> gleich sind.</summary>
        /// <param name="left">Die zu vergleichende Instanz.</param>
        /// <param name="right">Die mit der anderen Instanz zu vergleichende Instanz.</param>
        /// <returns>true, wenn die Instanzen gleich sind, andernfalls false.</returns>
        public static bool operator ==(Fwgr left, Fwgr right)
        {
            // This is the static object.Equals, which handles null on either side and then calls
            // the virtual Equals(object).
            return Equals(left, right);
        }

        /// <summary>Ermittelt, ob zwei angegebene <see cref="Fwgr"/>-Instanzen ungleich sind.</summary>
        /// <param name="left">Die zu vergleichende Instanz.</param>
        /// <param name="right">Die mit der anderen Instanz zu vergleichende Instanz.</param>
        /// <returns>true, wenn die Instanzen ungleich sind, andernfalls false.</returns>
        public static bool operator !=(Fwgr left, Fwgr right)
        {
            return !Equals(left, right);
        }
        #endregion

        #region Schluessel und IAbbildungBasis Funktionen
        /// <summary>
        /// Metode zur Ermittlung vom ID Wert, der z.B. für Datenbankzugriffe benötigt wird.
        /// </summary>
        /// <returns>gibt das Dictionary mit den ID Werten zurück</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID holds only fwgr_fedas; fwgr_mandant is not part of it.
            return ErzeugeID(
                "fwgr_fedas", this.fwgr_fedas);
        }
        #endregion

        #region Properties
        /// <summary>
        /// interconnect property to "fwgr_mandant"
        /// </summary>
        public byte Mandant
        {
            // Alias that routes through the fwgr_mandant setter, so notification uses the name
            // "fwgr_mandant".
            get { return this.fwgr_mandant; }
            set { this.fwgr_mandant = value; }
        }

        /// <summary>
        /// FWGR_Mandant Primary Key
        /// fedas Warengruppenklassifikation (Primärer Schlüssel)
        /// </summary>
        public byte fwgr_mandant
        {
            get { return this._fwgr_mandant; }

            // Because a key field is mutable and takes part in GetHashCode, changing it while the
            // object sits in a hash-based collection leaves it in the wrong bucket.
            set { this.CheckPropertyChanged("fwgr_mandant", ref this._fwgr_mandant, ref value); }
        }

        /// <summary>
        /// FWGR_FEDAS Primary Key
        /// fedas Warengruppenklassifikation (Primärer Schlüssel)
        /// </summary>
        public string fwgr_fedas
        {
            get { return this._fwgr_fedas; }

            set { this.CheckPropertyChanged("fwgr_fedas", ref this._fwgr_fedas, ref value); }
        }

        /// <summary>
        /// FWGR_WARENGRP
        /// Bezeichnung Warengruppenklassifikation
        /// </summary>
        public string fwgr_warengrp
        {
            get { return this._fwgr_warengrp; }

            set { this.CheckPropertyChanged("fwgr_warengrp", ref this._fwgr_warengrp, ref value); }
        }

        /// <summary>
        /// FWGR_EDITOR
        /// Referenz zum Bearbeiter
        /// </summary>
        public short fwgr_editor
        {
            get { return this._fwgr_editor; }

            set { this.CheckPropertyChanged("fwgr_editor", ref this._fwgr_editor, ref value); }
        }

        /// <summary>
        /// FWGR_EDITDAT
        /// Datum der letzen Bearbeitung
        /// </summary>
        public DateTime fwgr_editdat
        {
            get { return this._fwgr_editdat; }

            set { this.CheckPropertyChanged("fwgr_editdat", ref this._fwgr_editdat, ref value); }
        }
        #endregion

        /// <summary>Gibt eine Zeichenfolge zurück, die den Fehler im Objekt umfasst.</summary>
        /// <returns>Fehlermeldung<c>null</c>, wenn alle Angaben korrekt sind; sonst eine Fehlermeldung.</returns>
        public string Error
        {
            get
            {
                // An empty column name requests whole-object validation from FwgrPruefung.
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
                // Per-property validation; the name must match a property name.
                return this.ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
    }
}
