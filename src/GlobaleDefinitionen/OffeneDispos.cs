/*
 * Holds one open disposition as a flat set of column properties from several sources, named by
 * their column prefixes. Each column property writes its backing field through
 * CheckPropertyChanged. Sortiment and Mandant are plain auto-properties that skip that path. The
 * class implements no validation interface.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Diese Klasse repräsentiert Informationen einer offenen Disposition
	/// </summary>
	public class OffeneDispos : AbbildungBasis
	{
		#region private variablen 

		private string _grps_groesse;
		private decimal _bpag_menge;
		/// <summary>
		/// Nullable quantities and counts keep an absent value distinct from zero, so callers must
		/// handle null before doing arithmetic. Example: bpag_menge - bpag_eing_menge is null when
		/// bpag_eing_menge is null.
		/// </summary>
		private decimal? _bpag_eing_menge;
		private int _bpag_key_agru;
		private byte _bpag_key_aaus;
		private int _bpag_key_fili;
		/// <summary>
		/// The order number, running number and position reference are separate typed fields; no
		/// combined key is built from them here.
		/// </summary>
		private int _bpag_bestnr;
		private string _bkop_Auftragsnr;
		private short _bpag_lfd_nr;
		private byte _bpag_pos_ref;
		private string _bafs_fs_name;
		private decimal? _bafs_menge;
		private int? _bpar_fs_anzahl;
		private byte _bafs_fs_nr;
		/// <summary>
		/// fili_fili is a nullable decimal, unlike the int branch key bpag_key_fili, so the two
		/// cannot be compared directly without conversion.
		/// </summary>
		private decimal? _fili_fili;
		private string _fili_kurz;
		/// <summary>
		/// Gross and plain purchase price are stored separately; nothing here derives one from the
		/// other.
		/// </summary>
		private decimal _bpag_ek_brutto;
		private decimal _bpag_ek;
		/// <summary>
		/// Non-nullable, so an unset delivery time reads as DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _bpar_liefzeit;
		private decimal _bpag_vk_soll_brutto;
		private int _bkop_key_lief;
		private string _lief_kurz;
		/// <summary>
		/// The string fields accept null; the CheckPropertyChanged setters pass the value on as
		/// given.
		/// </summary>
		private string _bpar_fs_eannr; 
		#endregion
		#region Public Eigenschaften
		public string grps_groesse
		{
			get => _grps_groesse;
			set { CheckPropertyChanged(nameof(grps_groesse), ref _grps_groesse, ref value); }
		}
		public decimal bpag_menge
		{
			get => _bpag_menge;
			set { CheckPropertyChanged(nameof(bpag_menge), ref _bpag_menge, ref value); }
		}
		public decimal? bpag_eing_menge
		{
			get => _bpag_eing_menge;
			set { CheckPropertyChanged(nameof(bpag_eing_menge), ref _bpag_eing_menge, ref value); }
		}
		public int bpag_key_agru
		{
			get => _bpag_key_agru;
			set { CheckPropertyChanged(nameof(bpag_key_agru), ref _bpag_key_agru, ref value); }
		}
		public byte bpag_key_aaus
		{
			get => _bpag_key_aaus;
			set { CheckPropertyChanged(nameof(bpag_key_aaus), ref _bpag_key_aaus, ref value); }
		}
		public int bpag_key_fili
		{
			get => _bpag_key_fili;
			set { CheckPropertyChanged(nameof(bpag_key_fili), ref _bpag_key_fili, ref value); }
		}
		public int bpag_bestnr
		{
			get => _bpag_bestnr;
			set { CheckPropertyChanged(nameof(bpag_bestnr), ref _bpag_bestnr, ref value); }
		}
		public string bkop_Auftragsnr
		{
			get => _bkop_Auftragsnr;
			set { CheckPropertyChanged(nameof(bkop_Auftragsnr), ref _bkop_Auftragsnr, ref value); }
		}
		public short bpag_lfd_nr
		{
			get => _bpag_lfd_nr;
			set { CheckPropertyChanged(nameof(bpag_lfd_nr), ref _bpag_lfd_nr, ref value); }
		}
		public byte bpag_pos_ref
		{
			get => _bpag_pos_ref;
			set { CheckPropertyChanged(nameof(bpag_pos_ref), ref _bpag_pos_ref, ref value); }
		}
		public string bafs_fs_name
		{
			get => _bafs_fs_name;
			set { CheckPropertyChanged(nameof(bafs_fs_name), ref _bafs_fs_name, ref value); }
		}
		public decimal? bafs_menge
		{
			get => _bafs_menge;
			set { CheckPropertyChanged(nameof(bafs_menge), ref _bafs_menge, ref value); }
		}
		public int? bpar_fs_anzahl
		{
			get => _bpar_fs_anzahl;
			set { CheckPropertyChanged(nameof(bpar_fs_anzahl), ref _bpar_fs_anzahl, ref value); }
		}
		public byte bafs_fs_nr
		{
			get => _bafs_fs_nr;
			set { CheckPropertyChanged(nameof(bafs_fs_nr), ref _bafs_fs_nr, ref value); }
		}
		public decimal? fili_fili
		{
			get => _fili_fili;
			set { CheckPropertyChanged(nameof(fili_fili), ref _fili_fili, ref value); }
		}
		public string fili_kurz
		{
			get => _fili_kurz;
			set { CheckPropertyChanged(nameof(fili_kurz), ref _fili_kurz, ref value); }
		}
		public decimal bpag_ek_brutto
		{
			get => _bpag_ek_brutto;
			set { CheckPropertyChanged(nameof(bpag_ek_brutto), ref _bpag_ek_brutto, ref value); }
		}
		public decimal bpag_ek
		{
			get => _bpag_ek;
			set { CheckPropertyChanged(nameof(bpag_ek), ref _bpag_ek, ref value); }
		}
		public DateTime bpar_liefzeit
		{
			get => _bpar_liefzeit;
			set { CheckPropertyChanged(nameof(bpar_liefzeit), ref _bpar_liefzeit, ref value); }
		}
		public decimal bpag_vk_soll_brutto
		{
			get => _bpag_vk_soll_brutto;
			set { CheckPropertyChanged(nameof(bpag_vk_soll_brutto), ref _bpag_vk_soll_brutto, ref value); }
		}
		public int bkop_key_lief
		{
			get => _bkop_key_lief;
			set { CheckPropertyChanged(nameof(bkop_key_lief), ref _bkop_key_lief, ref value); }
		}
		public string lief_kurz
		{
			get => _lief_kurz;
			set { CheckPropertyChanged(nameof(lief_kurz), ref _lief_kurz, ref value); }
		}
		public string bpar_fs_eannr
		{
			get => _bpar_fs_eannr;
			set { CheckPropertyChanged(nameof(bpar_fs_eannr), ref _bpar_fs_eannr, ref value); }
		}

		/// <summary>
		/// The setter does not go through CheckPropertyChanged, so changes to Sortiment are not
		/// reported the way the column properties report theirs.
		/// </summary>
		public string Sortiment { get; set; }

		#endregion
		#region Override Methoden
		protected override Dictionary<string, object> _ErmittleID()
		{
			throw new NotImplementedException();
		}
		/// <summary>
		/// All identity texts return an empty string, so they cannot tell two dispositions apart.
		/// </summary>
		public override IComparable Kennzeichen => string.Empty;
		public override object Schluessel => string.Empty;
		public override string Bezeichnung => string.Empty;
		#endregion

		#region Interface IMandant
		/// <summary>
		/// Plain auto-property with no backing column field and no change notification.
		/// </summary>
		public byte Mandant { get; set; }
		#endregion
	}
}
