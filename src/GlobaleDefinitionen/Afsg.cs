/*
 * Maps one record of key, client, quantity, editor, edit-time and price columns onto an
 * AbbildungBasis object. Each column setter reports changes through CheckPropertyChanged under the
 * column's own name, _ErmittleID builds the identity from four key columns, and IDataErrorInfo
 * queries go to the base helper with one AfsgPruefung shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.Tools;

namespace GlobaleDefinitionen
{
	public class Afsg : AbbildungBasis, IGroessenposition, IDataErrorInfo
    {
        /// <summary>
        /// Static, so one validator serves every Afsg; both Error and the indexer hand it to
        /// ErmittleFehlermeldung together with this object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AfsgPruefung();

		private String _Groesse;
		private Byte _afsg_pos_ref;
		private Int16 _afsg_sortiment;
		private Byte _afsg_key_aaus;
		private Int32 _afsg_key_agru;
		private Byte _afsg_mandant;
		private Int32 _afsg_menge;
		private Int16 _afsg_editor;
		private DateTime _afsg_editdat;
		private Decimal? _afsg_ek_brutto;
		private Decimal? _afsg_ek_lief;
		private String _afsg_ek_waehr;

		#region IAbbildungBasis
		/// <summary>
		/// All three base identity properties return an empty string and are excluded from
		/// data-contract serialization; the key columns are gathered by _ErmittleID.
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			get { return String.Empty; }
		}

		[IgnoreDataMember]
		public override Object Schluessel
		{
			get { return String.Empty; }
		}

		[IgnoreDataMember]
		public override String Bezeichnung
		{
			get { return String.Empty; }
		}
		#endregion

		/// <summary>
		/// Kept only in memory: not serialized and not part of the identity, and it calls
		/// OnPropertyChanged directly rather than CheckPropertyChanged.
		/// </summary>
		[IgnoreDataMember]
		public String Groesse
		{
			get { return _Groesse; }
			set 
			{ 
				_Groesse = value;
				OnPropertyChanged(() => Groesse);
			}
		}

		/// <summary>
		/// Widens the Byte afsg_pos_ref to Int32, so Key only ranges from 0 to 255.
		/// </summary>
		[IgnoreDataMember]
		public Int32 Key
		{
			get { return afsg_pos_ref; }
		}

		[IgnoreDataMember]
		public Int32 Menge
		{
			get { return afsg_menge; }
		}		

		/// <summary>
		/// Two records that differ only in client, quantity or prices produce the same name/value
		/// pairs here.
		/// </summary>
		protected override Dictionary<String, Object> _ErmittleID()
		{
			return ErzeugeID
				(
				"afsg_pos_ref", afsg_pos_ref,
				"afsg_sortiment", afsg_sortiment,
				"afsg_key_aaus", afsg_key_aaus,
				"afsg_key_agru", afsg_key_agru
				);
		}

        /// <summary>
        /// Assigning Mandant goes through the afsg_mandant setter, so the change is reported under
        /// the column name afsg_mandant.
        /// </summary>
        public Byte Mandant
        {
            get { return afsg_mandant; }
            set { afsg_mandant = value; }
        }

		public Byte afsg_pos_ref
		{
			get { return _afsg_pos_ref; }
			set { CheckPropertyChanged("afsg_pos_ref", ref _afsg_pos_ref, ref value); }
		}

		public Int16 afsg_sortiment
		{
			get { return _afsg_sortiment; }
			set { CheckPropertyChanged("afsg_sortiment", ref _afsg_sortiment, ref value); }
		}

		public Byte afsg_key_aaus
		{
			get { return _afsg_key_aaus; }
			set { CheckPropertyChanged("afsg_key_aaus", ref _afsg_key_aaus, ref value); }
		}

		public Int32 afsg_key_agru
		{
			get { return _afsg_key_agru; }
			set { CheckPropertyChanged("afsg_key_agru", ref _afsg_key_agru, ref value); }
		}

		public Byte afsg_mandant
		{
			get { return _afsg_mandant; }
			set { CheckPropertyChanged("afsg_mandant", ref _afsg_mandant, ref value); }
		}

		public Int32 afsg_menge
		{
			get { return _afsg_menge; }
			set { CheckPropertyChanged("afsg_menge", ref _afsg_menge, ref value); }
		}

		public Int16 afsg_editor
		{
			get { return _afsg_editor; }
			set { CheckPropertyChanged("afsg_editor", ref _afsg_editor, ref value); }
		}

		public DateTime afsg_editdat
		{
			get { return _afsg_editdat; }
			set { CheckPropertyChanged("afsg_editdat", ref _afsg_editdat, ref value); }
		}

		public Decimal? afsg_ek_brutto
		{
			get { return _afsg_ek_brutto; }
			set { CheckPropertyChanged("afsg_ek_brutto", ref _afsg_ek_brutto, ref value); }
		}

		public Decimal? afsg_ek_lief
		{
			get { return _afsg_ek_lief; }
			set { CheckPropertyChanged("afsg_ek_lief", ref _afsg_ek_lief, ref value); }
		}

		public String afsg_ek_waehr
		{
			get { return _afsg_ek_waehr; }
			set { CheckPropertyChanged("afsg_ek_waehr", ref _afsg_ek_waehr, ref value); }
		}

		#region IDataErrorInfo
		/// <summary>
		/// An empty column name asks for the message for the whole object; the indexer below asks
		/// for one property.
		/// </summary>
		public string Error
		{
			get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
		}

		public string this[string columnName]
		{
			get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
		}
		#endregion
	}
}
