/*
 * Holds one row of imda_ columns as a bindable object. Each column is a private field behind a
 * property whose setter passes the column name and the field by ref to CheckPropertyChanged.
 * _ErmittleID gives the base class a key of three columns. Equals and GetHashCode instead compare
 * every column plus WandelStatus. IDataErrorInfo messages come from one ImdaPruefung instance
 * shared by all objects. The three overridden base properties return the empty string and are kept
 * out of data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ElvoNex.Tools;

namespace GlobaleDefinitionen
{
	public class Imda : AbbildungBasis, IEquatable<Imda>, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Returns the empty string for every instance, so it gives no identity for this type.
        /// </summary>
        [IgnoreDataMember]
		public override IComparable Kennzeichen { get { return string.Empty; } }

		[IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }

		[IgnoreDataMember]
        public override string Bezeichnung { get { return string.Empty; } }
        /// <summary>
        /// Its setter is a plain auto-property and does not call CheckPropertyChanged, yet it still
        /// counts in Equals and GetHashCode.
        /// </summary>
        [DataMember]
        public byte WandelStatus { get; set; }

        /// <summary>
        /// Value equality over all ten members. Two records with the same key from _ErmittleID but
        /// different data or WandelStatus are not equal.
        /// </summary>
        public bool Equals(Imda other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return _imda_satznr == other._imda_satznr
                && _imda_importnr == other._imda_importnr
                && _imda_importtyp == other._imda_importtyp
                && _imda_mandant == other._imda_mandant
                && string.Equals(_imda_daten, other._imda_daten)
                && _imda_status == other._imda_status
                && _imda_editor == other._imda_editor
                && _imda_editdat.Equals(other._imda_editdat)
                && _imda_bkor_nummer == other._imda_bkor_nummer
                && WandelStatus == other.WandelStatus;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requires an exact type match, so an instance of a derived type never equals an Imda
			// here.
			if (obj.GetType() != GetType()) return false;
			return Equals((Imda)obj);
		}

		/// <summary>
		/// Combines the same ten members as Equals, so equal objects hash equally. unchecked lets
		/// the multiplication wrap instead of throwing: for satznr 1 and importnr 2 the first two
		/// steps give 1*397 ^ 2 = 399. Every member is settable, so changing one after the object
		/// is stored as a dictionary or set key changes its hash.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = _imda_satznr;
				hashCode = (hashCode * 397) ^ _imda_importnr;
				hashCode = (hashCode * 397) ^ _imda_importtyp.GetHashCode();
                hashCode = (hashCode * 397) ^ _imda_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ (_imda_daten != null ? _imda_daten.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _imda_status.GetHashCode();
				hashCode = (hashCode * 397) ^ _imda_editor.GetHashCode();
				hashCode = (hashCode * 397) ^ _imda_editdat.GetHashCode();
				hashCode = (hashCode * 397) ^ _imda_bkor_nummer.GetHashCode();
                hashCode = (hashCode * 397) ^ WandelStatus.GetHashCode();
				
				return hashCode;
			}
		}

		/// <summary>
		/// The arguments alternate column name and value. imda_mandant and imda_daten are not part
		/// of this key.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
		{
			return ErzeugeID(
                "imda_satznr", imda_satznr,
                "imda_importnr", imda_importnr,
                "imda_importtyp", imda_importtyp);


		}
		#region Feldeigenschaften
       
        /// <summary>
        /// Forwards to imda_mandant, so writes still pass through its CheckPropertyChanged call.
        /// </summary>
        public byte Mandant
		{
			get { return imda_mandant; }
			set { imda_mandant = value; }
		}
       
        public int imda_satznr
		{
			get { return _imda_satznr; }
			set { CheckPropertyChanged("imda_satznr", ref _imda_satznr, ref value); }
		}
       
        public int imda_importnr
		{
			get { return _imda_importnr; }
			set { CheckPropertyChanged("imda_importnr", ref _imda_importnr, ref value); }
		}
       
        public byte imda_importtyp
		{
			get { return _imda_importtyp; }
			set { CheckPropertyChanged("imda_importtyp", ref _imda_importtyp, ref value); }
		}
       
        public byte imda_mandant
		{
			get { return _imda_mandant; }
			set { CheckPropertyChanged("imda_mandant", ref _imda_mandant, ref value); }
		}
       
        public string imda_daten
		{
			get { return _imda_daten; }
			set { CheckPropertyChanged("imda_daten", ref _imda_daten, ref value); }
		}
       
        public byte imda_status
		{
			get { return _imda_status; }
			set { CheckPropertyChanged("imda_status", ref _imda_status, ref value); }
		}
       
        public short imda_editor
		{
			get { return _imda_editor; }
			set { CheckPropertyChanged("imda_editor", ref _imda_editor, ref value); }
		}
       
        public DateTime imda_editdat
		{
			get { return _imda_editdat; }
			set { CheckPropertyChanged("imda_editdat", ref _imda_editdat, ref value); }
		}
       		
		public int? imda_bkor_nummer
		{
			get { return _imda_bkor_nummer; }
			set { CheckPropertyChanged("imda_bkor_nummer", ref _imda_bkor_nummer, ref value); }
		}
#endregion
		
		#region Informierbarkeit (IDataErrorInfo)
		/// <summary>
		/// One validator shared by all instances. Error passes an empty column name, while the
		/// indexer passes the column asked for.
		/// </summary>
		private static readonly IPruefung _Pruefung = new ImdaPruefung();

		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
		#endregion

        #region private Felder

        private int _imda_satznr;
        private int _imda_importnr;
        private byte _imda_importtyp;
        private byte _imda_mandant;
        private string _imda_daten;
        private byte _imda_status;
        private short _imda_editor;
        private DateTime _imda_editdat;
        private int? _imda_bkor_nummer;
        #endregion
    }
}
