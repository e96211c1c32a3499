namespace GlobaleDefinitionen
{

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Only members marked DataMember are serialized.
    /// </summary>
    [DataContract]
    public class NosKondition : AbbildungBasis, IAbbildung
    {        
        /// <summary>
        /// AutoBestellung has no counterpart field in Nose; the other three mirror Nose fields of
        /// the same name.
        /// </summary>
        private bool _AutoBestellung;
        private bool _nose_aktiv;
        private DateTime _nose_start_datum;
        private DateTime? _nose_end_datum;

        [DataMember]
        public bool AutoBestellung
        {
            get
            {
                return this._AutoBestellung;
            }

            set
            {
                // Raises the change notification under "AutoBestellung", which must match the
                // property name.
                this.CheckPropertyChanged("AutoBestellung", ref this._AutoBestellung, ref value);
            }
        }

        /// <summary>
        /// NOSE_AKTIV 
        /// Konditionssatz aktiv/inaktiv
        /// </summary>
        [DataMember]
        public bool nose_aktiv
        {
            get { return this._nose_aktiv; }

            set { this.CheckPropertyChanged("nose_aktiv", ref this._nose_aktiv, ref value); }
        }

        /// <summary>
        /// NOSE_START_DATUM
        /// Gültigkeit der Kondition vom
        /// </summary>
        [DataMember]
        public DateTime nose_start_datum
        {
            get { return this._nose_start_datum; }

            set { this.CheckPropertyChanged("nose_start_datum", ref this._nose_start_datum, ref value); }
        }

        /// <summary>
        /// NOSE_END_DATUM
        /// Gültigkeit der Kondition bis
        /// </summary>
        [DataMember]
        public DateTime? nose_end_datum
        {
            get { return this._nose_end_datum; }

            set { this.CheckPropertyChanged("nose_end_datum", ref this._nose_end_datum, ref value); }
        }

        /// <summary>Metode zur Ermittlung vom ID Wert, der z.B. für Datenbankzugriffe benötigt wird.</summary>
        /// <returns>gibt das Dictionary mit den ID Werten zurück</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Returns an empty ID, so this condition has no database key of its own.
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Kennzeichen"/>
        /// </summary>
        public override IComparable Kennzeichen
        {
            // Returns the empty string; unlike the other classes, these overrides have no
            // IgnoreDataMember, but they are read-only and the class uses DataContract, so only
            // DataMember members serialize.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Schluessel"/>
        /// </summary>
        public override object Schluessel
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Wert für <see cref="AbbildungBasis.Bezeichnung"/>
        /// </summary>
        public override string Bezeichnung
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Mandanten Nummer
        /// </summary>        
         public byte Mandant
        {
            // Auto-property with no DataMember, so it is not serialized and raises no change
            // notification.
            get; set;
        }
    }
}
