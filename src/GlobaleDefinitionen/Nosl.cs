/*
 * Holds one Nosl row as column properties that report changes through CheckPropertyChanged. Its
 * identity comes from three key columns, but value equality compares all seven stored fields, so
 * two rows with the same keys and a different editor or edit time are not equal. GetHashCode mixes
 * the same seven fields, so equal objects hash alike. IDataErrorInfo checks go to one static
 * NoslPruefung instance shared by all objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Diese Klasse repräsentiert Informationen eines Agrumaneinkaufs im Kontext der Nachbestellung
	/// </summary>
	public class Nosl : AbbildungBasis, IEquatable<Nosl>, IDataErrorInfo
	{
		#region Private Membervariablen
		/// <summary>
		/// Backing fields for the DB column properties; Equals and GetHashCode read these directly,
		/// not through the properties.
		/// </summary>
		private byte _nosl_mandant;
		private int _nosl_key_agru;
		private byte _nosl_key_aaus;
		private int _nosl_key_lief;
		private short _nosl_editor;
		private DateTime _nosl_editdat;
		private bool _nosl_ohne_startvorgang;
		#endregion

		#region Eigenschaften
		/// <summary>
		/// Excluded from data-contract serialization; all three identity texts return an empty
		/// string, so they carry nothing row-specific.
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen => string.Empty;
		[IgnoreDataMember]
		public override object Schluessel => string.Empty;
		[IgnoreDataMember]
		public override string Bezeichnung => string.Empty;
		#endregion

		#region IMandant Interface
		/// <summary>
		/// Routes through nosl_mandant, so a tenant change takes the same CheckPropertyChanged path
		/// as the column itself.
		/// </summary>
		public byte Mandant
		{
			get => nosl_mandant;
			set { nosl_mandant = value; }
		}
		#endregion

		#region DB-Felder
		public byte nosl_mandant
		{
			get => _nosl_mandant;
			set { CheckPropertyChanged(nameof(nosl_mandant), ref _nosl_mandant, ref value); }
		}
		public int nosl_key_agru
		{
			get => _nosl_key_agru;
			set { CheckPropertyChanged(nameof(nosl_key_agru), ref _nosl_key_agru, ref value); }
		}
		public byte nosl_key_aaus
		{
			get => _nosl_key_aaus;
			set { CheckPropertyChanged(nameof(nosl_key_aaus), ref _nosl_key_aaus, ref value); }
		}
		public int nosl_key_lief
		{
			get => _nosl_key_lief;
			set { CheckPropertyChanged(nameof(nosl_key_lief), ref _nosl_key_lief, ref value); }
		}
		public short nosl_editor
		{
			get => _nosl_editor;
			set { CheckPropertyChanged(nameof(nosl_editor), ref _nosl_editor, ref value); }
		}
		public DateTime nosl_editdat
		{
			get => _nosl_editdat;
			set { CheckPropertyChanged(nameof(nosl_editdat), ref _nosl_editdat, ref value); }
		}
		public bool nosl_ohne_startvorgang
		{
			get => _nosl_ohne_startvorgang;
			set { CheckPropertyChanged(nameof(nosl_ohne_startvorgang), ref _nosl_ohne_startvorgang, ref value); }
		}
		#endregion

		#region Override aus AbbildungBasis
		/// <summary>
		/// Gibt true zurück, wenn das aktuelle Objekt gleich mit <param name="other"/> ist.
		/// Zwei Objekte sind gleich, wenn sie exakt dieselben Werte in jeder Eigenschaft haben.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool Equals(Nosl other)
		{
			// A null argument is never equal; the reference check below skips the field comparison
			// when both sides are the same instance.
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// All seven fields must match, and DateTime.Equals compares ticks. Example: equal keys
			// and editor with nosl_editdat one second apart give false.
			return _nosl_mandant == other._nosl_mandant
				   && _nosl_key_agru == other._nosl_key_agru
				   && _nosl_key_aaus == other._nosl_key_aaus
				   && _nosl_key_lief == other._nosl_key_lief
				   && _nosl_editor == other._nosl_editor
				   && _nosl_editdat.Equals(other._nosl_editdat)
				   && _nosl_ohne_startvorgang.Equals(other._nosl_ohne_startvorgang);
		}

		/// <summary>
		/// Gibt true zurück, wenn das aktuelle Objekt gleich mit <param name="obj"/> ist.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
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

			// Requires the exact runtime type, so a subclass instance never equals a Nosl, even
			// with identical fields.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((Nosl)obj);
		}

		/// <summary>
		/// Erzeugt einen eindeutigen Hash-Schlüssel für das aktuelle Objekt.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			unchecked
			{
				// Folds each field in by multiplying by 397 and then XOR; unchecked lets the
				// product wrap instead of throwing. Example: mandant 1 starts at 1, and with
				// key_agru 5 the value becomes (1*397)^5 = 392.
				int erg = _nosl_mandant.GetHashCode();
				erg = (erg * 397) ^ _nosl_key_agru;
				erg = (erg * 397) ^ _nosl_key_aaus.GetHashCode();
				erg = (erg * 397) ^ _nosl_key_lief;
				erg = (erg * 397) ^ _nosl_editor.GetHashCode();
				erg = (erg * 397) ^ _nosl_editdat.GetHashCode();
				erg = (erg * 397) ^ _nosl_ohne_startvorgang.GetHashCode();
				return erg;
			}
		}

		public static bool operator ==(Nosl left, Nosl right)
		{
			// Resolves to the static object.Equals: true for two nulls, false if only one is null,
			// otherwise it calls Equals(object) above.
			return Equals(left, right);
		}

		public static bool operator !=(Nosl left, Nosl right)
		{
			return !Equals(left, right);
		}
		#endregion

		#region IDataErrorInfo Members
		/// <summary>
		/// Both members pass the shared check object; the empty column name asks for the message
		/// about the whole object, and the indexer asks about one property.
		/// </summary>
		public string Error => ErmittleFehlermeldung(string.Empty, Nosl._Pruefung, this);
		public string this[string columnName] => ErmittleFehlermeldung(columnName, Nosl._Pruefung, this);
		#endregion

		protected override Dictionary<string, object> _ErmittleID()
		{
			// Identity uses only the three key columns; mandant, editor, edit time and the
			// start-process flag are not part of it.
			return ErzeugeID(nameof(Nosl.nosl_key_agru), nosl_key_agru, nameof(Nosl.nosl_key_aaus), nosl_key_aaus, nameof(Nosl.nosl_key_lief), nosl_key_lief);
		}
		#region Prüfklasse
		/// <summary>
		/// Static and readonly, so it is created once and shared by every Nosl for validation.
		/// </summary>
		private static readonly IPruefung _Pruefung = new NoslPruefung();
		#endregion
	}
}
