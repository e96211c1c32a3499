/*
 * Maps one record of key, client, description, quantity, editor, edit-time and afsk_eannr columns
 * onto an AbbildungBasis object, in the same pattern as Afsg: setters report through
 * CheckPropertyChanged, _ErmittleID supplies the identity and validation uses one shared
 * AfskPruefung.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	public class Afsk : AbbildungBasis, IDataErrorInfo
    {
        /// <summary>
        /// Static, so every Afsk validates against the same AfskPruefung instance.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AfskPruefung();

		private Int16 _afsk_sortiment;
		private Byte _afsk_key_aaus;
		private Int32 _afsk_key_agru;
		private Byte _afsk_mandant;
		private String _afsk_bez;
		private Int32 _afsk_menge;
		private Int16 _afsk_editor;
		private DateTime _afsk_editdat;
		private String _afsk_eannr;

		#region IAbbildungBasis
		/// <summary>
		/// All three base identity properties return an empty string and are excluded from
		/// data-contract serialization.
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
		/// Uses the same three key columns as Afsg minus the position reference; client,
		/// description, quantity and afsk_eannr do not affect identity.
		/// </summary>
		protected override Dictionary<String, Object> _ErmittleID()
		{
			return ErzeugeID
				(
				"afsk_sortiment", afsk_sortiment,
				"afsk_key_aaus", afsk_key_aaus,
				"afsk_key_agru", afsk_key_agru
				);
		}

        /// <summary>
        /// Assigning Mandant goes through the afsk_mandant setter, so the change is reported under
        /// the name afsk_mandant.
        /// </summary>
        public Byte Mandant
        {
            get { return afsk_mandant; }
            set { afsk_mandant = value; }
        }

		public Int16 afsk_sortiment
		{
			get { return _afsk_sortiment; }
			set { CheckPropertyChanged("afsk_sortiment", ref _afsk_sortiment, ref value); }
		}

		public Byte afsk_key_aaus
		{
			get { return _afsk_key_aaus; }
			set { CheckPropertyChanged("afsk_key_aaus", ref _afsk_key_aaus, ref value); }
		}

		public Int32 afsk_key_agru
		{
			get { return _afsk_key_agru; }
			set { CheckPropertyChanged("afsk_key_agru", ref _afsk_key_agru, ref value); }
		}

		public Byte afsk_mandant
		{
			get { return _afsk_mandant; }
			set { CheckPropertyChanged("afsk_mandant", ref _afsk_mandant, ref value); }
		}

		public String afsk_bez
		{
			get { return _afsk_bez; }
			set { CheckPropertyChanged("afsk_bez", ref _afsk_bez, ref value); }
		}

		public Int32 afsk_menge
		{
			get { return _afsk_menge; }
			set { CheckPropertyChanged("afsk_menge", ref _afsk_menge, ref value); }
		}

		public Int16 afsk_editor
		{
			get { return _afsk_editor; }
			set { CheckPropertyChanged("afsk_editor", ref _afsk_editor, ref value); }
		}

		public DateTime afsk_editdat
		{
			get { return _afsk_editdat; }
			set { CheckPropertyChanged("afsk_editdat", ref _afsk_editdat, ref value); }
		}

		public String afsk_eannr
		{
			get { return _afsk_eannr; }
			set { CheckPropertyChanged("afsk_eannr", ref _afsk_eannr, ref value); }
		}

		#region IDataErrorInfo
		/// <summary>
		/// An empty column name requests the object-level message; the indexer passes one property
		/// name to the same helper.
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
