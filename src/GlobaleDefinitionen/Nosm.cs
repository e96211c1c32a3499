/*
 * Maps one Nosm row per supplier key: the reorder settings for that supplier plus two display
 * fields from the supplier record. Column properties report changes through CheckPropertyChanged,
 * while the two supplier fields and the rounding enums raise OnPropertyChanged directly.
 * VpeRundung and SortimentRundung are enum views over the boolean columns nosm_vpe_aufrunden and
 * nosm_sortiment_aufrunden, so setting either one rewrites the stored flag. SetzeStandardwerte
 * fills defaults into an instance passed to it. Validation goes through one static NosmPruefung
 * shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Diese Klasse stellt eine Abbildung der Datenbanktabelle Nosm auf das Programm
	/// </summary>
	public class Nosm : AbbildungBasis, IDataErrorInfo
	{
		#region Felder Liefer

		/// <summary>
		/// The supplier fields are not part of the ID, and SetzeStandardwerte does not touch them.
		/// </summary>
		private string _lief_kurz;
		private string _lief_ilnummer;
		#endregion

		#region Felder Nosm

		private byte _nosm_mandant;
		private int _nosm_key_lief;
		private bool _nosm_aktiv;
		private bool _nosm_auswahl_ist_bestand;
		private bool _nosm_dispo_ist_bestand;
		private short _nosm_bestand_tage_bis_lieferung;
		private short _nosm_bestand_tage_lieferverzug;
		private bool _nosm_vpe_aufrunden;
		private bool _nosm_sortiment_aufrunden;
		private bool _nosm_pro_filiale_ein_auftrag;
		private short _nosm_editor;
		private DateTime _nosm_editdat;
		private DateTime _nosm_anlagedatum; 
		#endregion

		#region Eigenschaften
		[IgnoreDataMember]
		public override IComparable Kennzeichen => string.Empty;
		[IgnoreDataMember]
		public override object Schluessel => string.Empty;
		[IgnoreDataMember]
		public override string Bezeichnung => string.Empty;

		#region Felder Liefer

		/// <summary>
		/// Kurzname des Lieferanten
		/// </summary>
		public string lief_kurz
		{
			get => _lief_kurz;
			set
			{
				// Assigns and raises OnPropertyChanged on every set, including when the value is
				// unchanged.
				_lief_kurz = value;
				OnPropertyChanged(() => lief_kurz);
			}
		}
		/// <summary>
		/// ILN-Nummer des Lieferanten
		/// </summary>
		public string lief_ilnummer
		{
			get => _lief_ilnummer;
			set
			{
				_lief_ilnummer = value;
				OnPropertyChanged(() => lief_ilnummer);
			}
		}
		#endregion

		#region Felder Nosm
		/// <summary>
		/// Gibt an, ob bei der Mengenermittlung die Einheitliche Packungmenge (VPE) beachtet werden soll
		/// </summary>
		[IgnoreDataMember]
		public NosVpeRundung VpeRundung
		{
			// Only a true flag reads as Aufgerundet; false reads as Immer_aufgerundet.
			get => nosm_vpe_aufrunden ? NosVpeRundung.Aufgerundet : NosVpeRundung.Immer_aufgerundet;
			set
			{
				// Any value other than Aufgerundet stores false. Setting Immer_aufgerundet, or any
				// other member, therefore reads back as Immer_aufgerundet. The flag's own setter
				// runs before the VpeRundung notification.
				nosm_vpe_aufrunden = value == NosVpeRundung.Aufgerundet;
				OnPropertyChanged(() => VpeRundung);
			}
		}

		/// <summary>
		/// Gibt an, ob bei der Mengenermittlung die Abnehmbare menge beachtet werden soll
		/// </summary>
		[IgnoreDataMember]
		public NosSortimentRundung SortimentRundung
		{
			// Same mapping as VpeRundung: true reads as Aufgerundet, false reads as
			// Immer_aufgerundet.
			get => nosm_sortiment_aufrunden ? NosSortimentRundung.Aufgerundet : NosSortimentRundung.Immer_aufgerundet;
			set
			{
				// Any value other than Aufgerundet stores false in nosm_sortiment_aufrunden.
				nosm_sortiment_aufrunden = value == NosSortimentRundung.Aufgerundet;
				OnPropertyChanged(() => SortimentRundung);
			}
		}
		#endregion
		#endregion
		#region Methoden
		/// <summary>
		/// Writes defaults into the passed instance, not into this one, so callers must pass the
		/// target object. Mandant, supplier key, editor and both dates keep their values. Both day
		/// counts become 10, and only nosm_dispo_ist_bestand starts as true.
		/// </summary>
		public void SetzeStandardwerte(Nosm nosm)
		{
			nosm.nosm_aktiv = false;
			nosm.nosm_auswahl_ist_bestand = false;
			nosm.nosm_bestand_tage_bis_lieferung = 10;
			nosm.nosm_bestand_tage_lieferverzug = 10;
			nosm.nosm_dispo_ist_bestand = true;
			nosm.nosm_vpe_aufrunden = false;
			nosm.nosm_sortiment_aufrunden = false;
			nosm.nosm_pro_filiale_ein_auftrag = false;
		}
		#endregion

		#region Override aus AbbildungBasis
		protected override Dictionary<string, object> _ErmittleID()
		{
			// Identity is the supplier key alone; two objects with the same nosm_key_lief have the
			// same ID whatever their settings.
			return ErzeugeID(nameof(Nosm.nosm_key_lief), nosm_key_lief);
		}
		#endregion

		#region IMandant Interface
		/// <summary>
		/// Writes through nosm_mandant, so a tenant change follows the column's change path.
		/// </summary>
		public byte Mandant
		{
			get => nosm_mandant;
			set { nosm_mandant = value; }
		}
		#endregion

		#region DB-Felder
		public byte nosm_mandant
		{
			get => _nosm_mandant;
			set { CheckPropertyChanged(nameof(nosm_mandant), ref _nosm_mandant, ref value); }
		}
		public int nosm_key_lief
		{
			get => _nosm_key_lief;
			set { CheckPropertyChanged(nameof(nosm_key_lief), ref _nosm_key_lief, ref value); }
		}
		public bool nosm_aktiv
		{
			get => _nosm_aktiv;
			set { CheckPropertyChanged(nameof(nosm_aktiv), ref _nosm_aktiv, ref value); }
		}
		public bool nosm_auswahl_ist_bestand
		{
			get => _nosm_auswahl_ist_bestand;
			set { CheckPropertyChanged(nameof(nosm_auswahl_ist_bestand), ref _nosm_auswahl_ist_bestand, ref value); }
		}
		public bool nosm_dispo_ist_bestand
		{
			get => _nosm_dispo_ist_bestand;
			set { CheckPropertyChanged(nameof(nosm_dispo_ist_bestand), ref _nosm_dispo_ist_bestand, ref value); }
		}
		/// <summary>
		/// Day counts are stored as short; SetzeStandardwerte starts this one and
		/// nosm_bestand_tage_lieferverzug at 10.
		/// </summary>
		public short nosm_bestand_tage_bis_lieferung
		{
			get => _nosm_bestand_tage_bis_lieferung;
			set { CheckPropertyChanged(nameof(nosm_bestand_tage_bis_lieferung), ref _nosm_bestand_tage_bis_lieferung, ref value); }
		}
		public short nosm_bestand_tage_lieferverzug
		{
			get => _nosm_bestand_tage_lieferverzug;
			set { CheckPropertyChanged(nameof(nosm_bestand_tage_lieferverzug), ref _nosm_bestand_tage_lieferverzug, ref value); }
		}
		public bool nosm_vpe_aufrunden
		{
			get => _nosm_vpe_aufrunden;
			set { CheckPropertyChanged(nameof(nosm_vpe_aufrunden), ref _nosm_vpe_aufrunden, ref value); }
		}
		public bool nosm_sortiment_aufrunden
		{
			get => _nosm_sortiment_aufrunden;
			set { CheckPropertyChanged(nameof(nosm_sortiment_aufrunden), ref _nosm_sortiment_aufrunden, ref value); }
		}
		public bool nosm_pro_filiale_ein_auftrag
		{
			get => _nosm_pro_filiale_ein_auftrag;
			set { CheckPropertyChanged(nameof(nosm_pro_filiale_ein_auftrag), ref _nosm_pro_filiale_ein_auftrag, ref value); }
		}
		public short nosm_editor
		{
			get => _nosm_editor;
			set { CheckPropertyChanged(nameof(nosm_editor), ref _nosm_editor, ref value); }
		}
		public DateTime nosm_editdat
		{
			get => _nosm_editdat;
			set { CheckPropertyChanged(nameof(nosm_editdat), ref _nosm_editdat, ref value); }
		}
		/// <summary>
		/// SetzeStandardwerte does not set the creation date; a new instance reads
		/// DateTime.MinValue until it is assigned.
		/// </summary>
		public DateTime nosm_anlagedatum
		{
			get => _nosm_anlagedatum;
			set { CheckPropertyChanged(nameof(nosm_anlagedatum), ref _nosm_anlagedatum, ref value); }
		}
		#endregion

		#region IDataErrorInfo Members
		/// <summary>
		/// Validation goes to the shared check object; the empty column name covers the whole
		/// object, and the indexer covers one property.
		/// </summary>
		public string Error => ErmittleFehlermeldung(string.Empty, Nosm._Pruefung, this);
		public string this[string columnName] => ErmittleFehlermeldung(columnName, Nosm._Pruefung, this);
		#endregion

		#region Prüfklasse
		/// <summary>
		/// One validator instance serves every Nosm.
		/// </summary>
		private static readonly IPruefung _Pruefung = new NosmPruefung();
		#endregion

	}
}
