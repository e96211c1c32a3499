/*
 * Holds one row of thirteen impr_ columns as a bindable object. Each column is a private field
 * behind a property whose setter passes the column name and the field by ref to
 * CheckPropertyChanged. _ErmittleID builds the key from impr_fehler_nr, impr_impexp_nr, impr_typ,
 * impr_kasse and impr_key_fili. Equals and GetHashCode compare all thirteen columns.
 * Equals(object) checks null, identity and exact type before handing over to the typed overload.
 * IDataErrorInfo messages come from one ImprPruefung instance shared by all objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ElvoNex.Tools;

namespace GlobaleDefinitionen
{
    public class Impr : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Returns the empty string for every instance and is excluded from data-contract
        /// serialization.
        /// </summary>
        [IgnoreDataMember]
		public override IComparable Kennzeichen { get { return string.Empty; } }

		[IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }

		[IgnoreDataMember]
        public override string Bezeichnung { get { return string.Empty; } }

        /// <summary>
        /// Has no null check, so callers must pass a non-null Impr, which Equals(object) guarantees
        /// before its cast. The static string.Equals compares ordinally and treats two nulls as
        /// equal. The nullable impr_bearbeitet compares equal only when both are null or both hold
        /// the same value.
        /// </summary>
        protected bool Equals(Impr other)
		{
			return _impr_fehler_nr == other._impr_fehler_nr
                && _impr_impexp_nr == other._impr_impexp_nr
                && _impr_typ == other._impr_typ
                && _impr_kasse == other._impr_kasse
                && _impr_mandant == other._impr_mandant
                && _impr_key_fili == other._impr_key_fili
                && string.Equals(_impr_status, other._impr_status)
                && string.Equals(_impr_tabelle, other._impr_tabelle)
                && string.Equals(_impr_memo, other._impr_memo)
                && _impr_datum.Equals(other._impr_datum)
                && string.Equals(_impr_key_table, other._impr_key_table)
                && _impr_bearbeitet == other._impr_bearbeitet
                && string.Equals(_impr_xml, other._impr_xml);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requires an exact type match, so a derived instance never equals an Impr through
			// this overload.
			if (obj.GetType() != GetType()) return false;
			return Equals((Impr)obj);
		}

		/// <summary>
		/// Folds in the same thirteen columns as Equals with the 397 multiplier, wrapping on
		/// overflow. Null strings add 0, and impr_bearbeitet without a value hashes to 0. Example:
		/// impr_fehler_nr 3 and impr_impexp_nr 5 give 3*397 ^ 5 = 1191 ^ 5 = 1186. Every column is
		/// settable, so mutating a stored key object changes its hash.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = _impr_fehler_nr;
				hashCode = (hashCode * 397) ^ _impr_impexp_nr;
				hashCode = (hashCode * 397) ^ _impr_typ.GetHashCode();
				hashCode = (hashCode * 397) ^ _impr_kasse.GetHashCode();
				hashCode = (hashCode * 397) ^ _impr_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ _impr_key_fili;
				hashCode = (hashCode * 397) ^ (_impr_status != null ? _impr_status.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_impr_tabelle != null ? _impr_tabelle.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_impr_memo != null ? _impr_memo.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _impr_datum.GetHashCode();
				hashCode = (hashCode * 397) ^ (_impr_key_table != null ? _impr_key_table.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _impr_bearbeitet.GetHashCode();
				hashCode = (hashCode * 397) ^ (_impr_xml != null ? _impr_xml.GetHashCode() : 0);
				return hashCode;
			}
		}

		/// <summary>
		/// Five-column key with alternating name and value arguments. impr_mandant is compared in
		/// Equals but is not part of this key.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
		{
			return ErzeugeID(
                "impr_fehler_nr", impr_fehler_nr,
                "impr_impexp_nr", impr_impexp_nr,
                "impr_typ", impr_typ,
                "impr_kasse", impr_kasse,
                "impr_key_fili", impr_key_fili);
		}
		#region Feldeigenschaften
       
        /// <summary>
        /// Forwards to impr_mandant, so writes still pass through its CheckPropertyChanged call.
        /// </summary>
        public byte Mandant
		{
			get { return impr_mandant; }
			set { impr_mandant = value; }
		}

        public int impr_fehler_nr
		{
			get { return _impr_fehler_nr; }
			set { CheckPropertyChanged("impr_fehler_nr", ref _impr_fehler_nr, ref value); }
		}
       
        public int impr_impexp_nr
		{
			get { return _impr_impexp_nr; }
			set { CheckPropertyChanged("impr_impexp_nr", ref _impr_impexp_nr, ref value); }
		}
       
        public byte impr_typ
		{
			get { return _impr_typ; }
			set { CheckPropertyChanged("impr_typ", ref _impr_typ, ref value); }
		}
       
        public byte impr_kasse
		{
			get { return _impr_kasse; }
			set { CheckPropertyChanged("impr_kasse", ref _impr_kasse, ref value); }
		}
       
        public byte impr_mandant
		{
			get { return _impr_mandant; }
			set { CheckPropertyChanged("impr_mandant", ref _impr_mandant, ref value); }
		}
       
        public int impr_key_fili
		{
			get { return _impr_key_fili; }
			set { CheckPropertyChanged("impr_key_fili", ref _impr_key_fili, ref value); }
		}
       
		/// <summary>
		/// impr_status and impr_tabelle carry StringLaenge(25) and impr_key_table carries
		/// StringLaenge(80). impr_memo and impr_xml carry no such attribute.
		/// </summary>
		[StringLaenge(25)]
		public string impr_status
		{
			get { return _impr_status; }
			set { CheckPropertyChanged("impr_status", ref _impr_status, ref value); }
		}
       
		[StringLaenge(25)]
		public string impr_tabelle
		{
			get { return _impr_tabelle; }
			set { CheckPropertyChanged("impr_tabelle", ref _impr_tabelle, ref value); }
		}
       
		public string impr_memo
		{
			get { return _impr_memo; }
			set { CheckPropertyChanged("impr_memo", ref _impr_memo, ref value); }
		}
       
        public DateTime impr_datum
		{
			get { return _impr_datum; }
			set { CheckPropertyChanged("impr_datum", ref _impr_datum, ref value); }
		}
       
		[StringLaenge(80)]
		public string impr_key_table
		{
			get { return _impr_key_table; }
			set { CheckPropertyChanged("impr_key_table", ref _impr_key_table, ref value); }
		}
       
        /// <summary>
        /// Nullable, so "no value" and 0 are distinct states and compare unequal in Equals.
        /// </summary>
        public byte? impr_bearbeitet
		{
			get { return _impr_bearbeitet; }
			set { CheckPropertyChanged("impr_bearbeitet", ref _impr_bearbeitet, ref value); }
		}
       
		public string impr_xml
		{
			get { return _impr_xml; }
			set { CheckPropertyChanged("impr_xml", ref _impr_xml, ref value); }
		}
#endregion
		
		#region Informierbarkeit (IDataErrorInfo)
		/// <summary>
		/// One validator shared by all instances. Error passes an empty column name, while the
		/// indexer passes the column asked for.
		/// </summary>
		private static readonly IPruefung _Pruefung = new ImprPruefung();

		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
		#endregion

        #region private Felder

        private int _impr_fehler_nr;
        private int _impr_impexp_nr;
        private byte _impr_typ;
        private byte _impr_kasse;
        private byte _impr_mandant;
        private int _impr_key_fili;
        private string _impr_status;
        private string _impr_tabelle;
        private string _impr_memo;
        private DateTime _impr_datum;
        private string _impr_key_table;
        private byte? _impr_bearbeitet;
        private string _impr_xml;
        #endregion
    }
}
