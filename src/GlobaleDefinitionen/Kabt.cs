/*
 * Holds one row of fourteen kabt_ columns as a bindable object. Each column is a private field
 * behind a property whose setter passes the column name and the field by ref to
 * CheckPropertyChanged. _ErmittleID forms the key from kabt_key_fili, kabt_kasse, kabt_key_kast
 * and kabt_lfdnr. IDataErrorInfo messages come from one KabtPruefung instance shared by all
 * objects. The three overridden base properties return the empty string and are kept out of
 * data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ElvoNex.Tools;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Bon-Stamm als normales Bon-Archiv 
	/// </summary>
	public class Kabt : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Returns the empty string for every instance, so it carries no identity for this type.
        /// </summary>
        [IgnoreDataMember]
		public override IComparable Kennzeichen { get { return string.Empty; } }

		[IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }

		[IgnoreDataMember]
        public override string Bezeichnung { get { return string.Empty; } }

		/// <summary>
		/// Four-part key with alternating name and value arguments. kabt_mandant is a column but is
		/// not part of it.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
		{
			return ErzeugeID(
                "kabt_key_fili", kabt_key_fili,
                "kabt_kasse", kabt_kasse,
                "kabt_key_kast", kabt_key_kast,
                "kabt_lfdnr", kabt_lfdnr);
		}
		#region Feldeigenschaften
       
        /// <summary>
        /// Forwards to kabt_mandant, so writes still pass through its CheckPropertyChanged call.
        /// </summary>
        public byte Mandant
		{
			get { return kabt_mandant; }
			set { kabt_mandant = value; }
		}
       
        public byte kabt_mandant
		{
			get { return _kabt_mandant; }
			set { CheckPropertyChanged("kabt_mandant", ref _kabt_mandant, ref value); }
		}
       
        public int kabt_key_fili
		{
			get { return _kabt_key_fili; }
			set { CheckPropertyChanged("kabt_key_fili", ref _kabt_key_fili, ref value); }
		}
       
        public byte kabt_kasse
		{
			get { return _kabt_kasse; }
			set { CheckPropertyChanged("kabt_kasse", ref _kabt_kasse, ref value); }
		}
       
        public int kabt_key_kast
		{
			get { return _kabt_key_kast; }
			set { CheckPropertyChanged("kabt_key_kast", ref _kabt_key_kast, ref value); }
		}
       
        public int kabt_lfdnr
		{
			get { return _kabt_lfdnr; }
			set { CheckPropertyChanged("kabt_lfdnr", ref _kabt_lfdnr, ref value); }
		}
       
		/// <summary>
		/// kabt_bonnr carries StringLaenge(100), and kabt_artikel, kabt_personal and
		/// kabt_gutscheine carry StringLaenge(1000). kabt_bontext carries none.
		/// </summary>
		[StringLaenge(100)]
		public string kabt_bonnr
		{
			get { return _kabt_bonnr; }
			set { CheckPropertyChanged("kabt_bonnr", ref _kabt_bonnr, ref value); }
		}
       
        /// <summary>
        /// Nullable, so a row without a value here is distinct from one holding 0.
        /// </summary>
        public int? kabt_key_kund
		{
			get { return _kabt_key_kund; }
			set { CheckPropertyChanged("kabt_key_kund", ref _kabt_key_kund, ref value); }
		}
       
		[StringLaenge(1000)]
		public string kabt_artikel
		{
			get { return _kabt_artikel; }
			set { CheckPropertyChanged("kabt_artikel", ref _kabt_artikel, ref value); }
		}
       
		[StringLaenge(1000)]
		public string kabt_personal
		{
			get { return _kabt_personal; }
			set { CheckPropertyChanged("kabt_personal", ref _kabt_personal, ref value); }
		}
       
		[StringLaenge(1000)]
		public string kabt_gutscheine
		{
			get { return _kabt_gutscheine; }
			set { CheckPropertyChanged("kabt_gutscheine", ref _kabt_gutscheine, ref value); }
		}
       
		public string kabt_bontext
		{
			get { return _kabt_bontext; }
			set { CheckPropertyChanged("kabt_bontext", ref _kabt_bontext, ref value); }
		}
       
        public byte kabt_status
		{
			get { return _kabt_status; }
			set { CheckPropertyChanged("kabt_status", ref _kabt_status, ref value); }
		}
       
        public short kabt_editor
		{
			get { return _kabt_editor; }
			set { CheckPropertyChanged("kabt_editor", ref _kabt_editor, ref value); }
		}
       
        public DateTime kabt_editdat
		{
			get { return _kabt_editdat; }
			set { CheckPropertyChanged("kabt_editdat", ref _kabt_editdat, ref value); }
		}
       		
#endregion
		
		#region Informierbarkeit (IDataErrorInfo)
		/// <summary>
		/// One validator shared by all instances. Error passes an empty column name, while the
		/// indexer passes the column asked for.
		/// </summary>
		private static readonly IPruefung _Pruefung = new KabtPruefung();

		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
		#endregion

        #region private Felder

        private byte _kabt_mandant;
        private int _kabt_key_fili;
        private byte _kabt_kasse;
        private int _kabt_key_kast;
        private int _kabt_lfdnr;
        private string _kabt_bonnr;
        private int? _kabt_key_kund;
        private string _kabt_artikel;
        private string _kabt_personal;
        private string _kabt_gutscheine;
        private string _kabt_bontext;
        private byte _kabt_status;
        private short _kabt_editor;
        private DateTime _kabt_editdat;
        #endregion
    }
}
