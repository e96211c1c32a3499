/*
 * Holds one flat record of article data as a bindable object. Each column is a private field
 * behind a property whose setter passes the column name, the field by reference and the new value
 * to CheckPropertyChanged from AbbildungBasis. Several read-only properties build display values
 * by taking the first non-blank candidate from a fixed list of columns. ErgaenzeFehlermeldung
 * builds up an error text that equality and hashing also include. Equality and hashing cover every
 * field, while the ID handed to the base class through _ErmittleID is brie_key_brie alone.
 * Validation for data binding goes through IDataErrorInfo and a single BriePruefung instance
 * shared by all objects.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Two notions of sameness live side by side here. == and Equals need every field to match, but
	/// _ErmittleID reports only brie_key_brie. So two objects with the same key and one differing
	/// price share an ID yet are unequal.
	/// </summary>
	public class Brie : AbbildungBasis, IEquatable<Brie>, IAbbildung, IDataErrorInfo
	{
		/// <summary>
		/// Stays null until the setter or ErgaenzeFehlermeldung writes it. The public getter turns
		/// null into an empty string, but Equals and GetHashCode read this raw field, so null and
		/// "" make two objects unequal.
		/// </summary>
		private string _brie_fehlermeldung;
		private byte _brie_mandant;
		/// <summary>
		/// Row key and the only value passed to ErzeugeID in _ErmittleID.
		/// </summary>
		private Int32 _brie_key_brie;
		/// <summary>
		/// Nullable number. Hersteller treats both null and 0 as "no number".
		/// </summary>
		private decimal? _brie_hersteller_nr;
		private string _brie_hersteller_bez;
		private string _brie_hersteller_gln;
		private string _brie_anr;
		private string _brie_hersteller_anr;
		private string _brie_selviro_anr;
		private string _brie_modell;
		private string _brie_gg;
		/// <summary>
		/// Unlike the other price fields, this one is a plain decimal. An unset value is therefore
		/// 0 rather than null and looks the same as a stored zero.
		/// </summary>
		private decimal _brie_ek_brutto;
		private decimal? _brie_ek_netto;
		private decimal? _brie_vk_soll;
		private decimal? _brie_vk_redu;
		private decimal? _brie_uvp;
		private decimal? _brie_mwst_proz;
		private string _brie_warengrp;
		private string _brie_bildname;
		private int? _brie_matchcode;
		private string _brie_groesse;
		private string _brie_grps_druck;
		private Int32? _brie_grps_int_pos;
		private string _brie_hersteller_gtin;
		private string _brie_etikettenbarcode;
		private decimal? _brie_bestand;
		/// <summary>
		/// From here down to _brie_farb_bez the string fields come in pairs: a short code and a
		/// matching _bez text. Each half is set, compared and hashed on its own, and nothing in
		/// this class keeps the two halves in step.
		/// </summary>
		private string _brie_weit_weite;
		private string _brie_weit_bez;
		private string _brie_erle_erlebnis;
		private string _brie_erle_bez;
		private string _brie_absa_absa;
		private string _brie_absa_bez;
		private string _brie_form_form;
		private string _brie_form_bez;
		private string _brie_sohl_sohle;
		private string _brie_sohl_bez;
		private string _brie_futt_futter;
		private string _brie_futt_bez;
		private string _brie_matr_matr;
		private string _brie_matr_bez;
		private string _brie_farb_farbe;
		private string _brie_farb_bez;
		/// <summary>
		/// Three season-related values sit apart from each other: this nullable key, the nullable
		/// decimal _brie_sais_sais and the string _brie_saisonname near the end. Each is stored and
		/// compared independently.
		/// </summary>
		private int? _brie_key_saison;
		private decimal? _brie_sais_sais;
		private string _brie_original_fabbez;
		private string _brie_original_matrbez;
		private string _brie_trmk_trademark;
		private string _brie_trmk_bez;
		/// <summary>
		/// Like _brie_key_kond and _brie_key_serv, this nullable key has code and _bez text fields
		/// beside it. A null key and a key of 0 compare as different.
		/// </summary>
		private int? _brie_key_stkz;
		private string _brie_stkz_stkz;
		private string _brie_stkz_bez;
		private int? _brie_key_kond;
		private string _brie_kond_kond;
		private string _brie_kond_bez;
		/// <summary>
		/// This and the other three bool fields (_brie_kein_etikett, _brie_sortiert,
		/// _brie_onlineartikel) start as false and have no unset state.
		/// </summary>
		private bool _brie_festpreis;
		private bool _brie_kein_etikett;
		private bool _brie_sortiert;
		private decimal? _brie_min_bestellwert;
		private Int32? _brie_min_bestellmenge;
		private string _brie_bemerkung;
		private string _brie_ek_abwicklung;
		private string _brie_shoptext;
		private bool _brie_onlineartikel;
		private string _brie_etiketten_typ;
		private string _brie_werbemittel;
		private int? _brie_key_serv;
		private string _brie_serv_bez;
		/// <summary>
		/// The byte and Int32 fields from here to _brie_editor are not nullable. An object that was
		/// never filled in carries 0 in each, and that 0 takes part in Equals and GetHashCode like
		/// any other value.
		/// </summary>
		private byte _brie_importstatus;
		private Int32 _brie_key_agru;
		private byte _brie_key_aaus;
		private Int32 _brie_key_lief;
		private byte _brie_pos_ref;
		private Int32 _brie_editor;
		/// <summary>
		/// Starts as DateTime.MinValue until set. Equals compares it with DateTime.Equals, which
		/// looks only at ticks, not Kind.
		/// </summary>
		private DateTime _brie_editdat;
		/// <summary>
		/// Like _brie_bemerkung and _brie_shoptext, this string has no StringLaenge attribute on
		/// its property.
		/// </summary>
		private string _brie_originalzeile;
		private Int32 _brie_key_brik;
		private decimal? _brie_filiale;
		/// <summary>
		/// Nullable byte. null and 0 are distinct values for == and for hashing.
		/// </summary>
		private byte? _brie_fedasherkunft;
		private string _brie_fedasrefgg;
		private string _brie_serv_serv;
		private string _brie_saisonname;

		/// <summary>
		/// IgnoreDataMember keeps this override and the next two out of data-contract
		/// serialization.
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			// Gives the same empty string for every instance; string meets the IComparable return
			// type.
			get { return string.Empty; }
		}

		[IgnoreDataMember]
		public override object Schluessel
		{
			// Returns an empty string rather than brie_key_brie. The key value reaches the base
			// class only through _ErmittleID.
			get { return string.Empty; }
		}

		[IgnoreDataMember]
		public override string Bezeichnung
		{
			// Empty for every instance, like the two overrides above.
			get { return string.Empty; }
		}

		public string brie_fehlermeldung
		{
			// Never returns null, so callers can concatenate or test Length without a null check.
			get { return _brie_fehlermeldung ?? string.Empty; }
			// The setter stores a null value as given; only the getter maps it to "".
			set { CheckPropertyChanged("brie_fehlermeldung", ref _brie_fehlermeldung, ref value); }
		}

		/// <summary>
		/// Returns the first usable maker reference: the GLN, then a nonzero number, then the
		/// description, else null. Example: with GLN "  ", number 0 and description "X", the first
		/// two tests fail and "X" is returned.
		/// </summary>
		public string Hersteller
		{
			// ReSharper disable PossibleInvalidOperationException
			get
			{
				// A whitespace-only GLN is skipped. A non-blank one is returned as stored,
				// untrimmed.
				if (!string.IsNullOrWhiteSpace(brie_hersteller_gln))
					return brie_hersteller_gln;

				// 0 is treated like null, so a zeroed number falls through to the description. The
				// number is formatted with the current culture and keeps its decimal scale. For
				// example, 4711m gives "4711", while 4711.00m gives "4711.00", or "4711,00" where
				// the decimal separator is a comma.
				if (brie_hersteller_nr.HasValue && brie_hersteller_nr.Value != 0)
					return brie_hersteller_nr.ToString();

				if (!string.IsNullOrWhiteSpace(brie_hersteller_bez))
					return brie_hersteller_bez;

				// Callers must handle null when none of the three columns holds anything.
				return null;
			}
			// ReSharper restore PossibleInvalidOperationException
		}

		/// <summary>
		/// Picks the article number in this priority: own number brie_anr, then brie_selviro_anr,
		/// then the maker's number. Blank values are skipped, and the result is null when all three
		/// are blank.
		/// </summary>
		public string Artikelnummer
		{
			// Trace: brie_anr "  ", brie_selviro_anr "" and brie_hersteller_anr "A-17" give
			// "A-17". The chosen value is returned untrimmed.
			get
			{
				if (!string.IsNullOrWhiteSpace(brie_anr))
					return brie_anr;
				if (!string.IsNullOrWhiteSpace(brie_selviro_anr))
					return brie_selviro_anr;
				if (!string.IsNullOrWhiteSpace(brie_hersteller_anr))
					return brie_hersteller_anr;

				// Reached only when all three candidates are null, empty or whitespace.
				return null;
			}
		}

		/// <summary>
		/// Returns brie_groesse, or brie_grps_druck when the size is blank.
		/// </summary>
		public string Artikelgroesse
		{
			get
			{
				// The fallback is returned without checking it, so the result can itself be null,
				// empty or whitespace when both columns are blank.
				if (string.IsNullOrWhiteSpace(brie_groesse))
					return brie_grps_druck;
				// Returned as stored, including any surrounding spaces.
				return brie_groesse;
			}
		}

		/// <summary>
		/// Appends text to the error field, separated by one space.
		/// </summary>
		public void ErgaenzeFehlermeldung(string text)
		{
			// null and "" are ignored. Whitespace-only text passes this test, but it trims to
			// empty; the final Trim then drops the added space. The net effect is only that the
			// existing message is trimmed.
			if (string.IsNullOrEmpty(text))
				return;

			// With null turned into "", the first call yields (" " + "x").Trim(), which is "x",
			// with no leading space.
			if (_brie_fehlermeldung == null)
				_brie_fehlermeldung = string.Empty;

			// Trace: existing "A" plus text " B " gives "A" + " " + "B", then Trim, so "A B". The
			// field is written directly rather than through the brie_fehlermeldung setter, so
			// CheckPropertyChanged is not called for this change.
			_brie_fehlermeldung = (_brie_fehlermeldung + @" " + text.Trim()).Trim();
		}

		#region Equatable

		/// <summary>
		/// Both operators route through the two-argument AbbildungBasis.Equals instead of comparing
		/// references. The result of == therefore follows that call.
		/// </summary>
		public static bool operator ==(Brie left, Brie right)
		{
			return AbbildungBasis.Equals(left, right);
		}

		public static bool operator !=(Brie left, Brie right)
		{
			// Always the exact negation of the == path, so the two operators cannot disagree.
			return !AbbildungBasis.Equals(left, right);
		}

		/// <summary>
		/// Typed equality over every field of the class.
		/// </summary>
		public bool Equals(Brie other)
		{
			// A null argument is never equal, even when this object holds only default values.
			if (ReferenceEquals(null, other))
				return false;
			// The same reference is equal without walking the field list.
			if (ReferenceEquals(this, other))
				return true;
			// string.Equals is ordinal and case-sensitive, so "abc" and "ABC" differ. Lifted == on
			// nullable fields treats two nulls as equal and null against any value as unequal.
			// Decimal fields compare numerically, so 1.0m equals 1.00m. A field added to the class
			// has to be added here and in GetHashCode, or equal objects could end up with
			// different hashes.
			return _brie_mandant == other._brie_mandant
				   && _brie_key_brie == other._brie_key_brie
				   && _brie_hersteller_nr == other._brie_hersteller_nr
				   && string.Equals(_brie_hersteller_bez, other._brie_hersteller_bez)
				   && string.Equals(_brie_hersteller_gln, other._brie_hersteller_gln)
				   && string.Equals(_brie_anr, other._brie_anr)
				   && string.Equals(_brie_hersteller_anr, other._brie_hersteller_anr)
				   && string.Equals(_brie_selviro_anr, other._brie_selviro_anr)
				   && string.Equals(_brie_modell, other._brie_modell)
				   && string.Equals(_brie_gg, other._brie_gg)
				   && _brie_ek_brutto == other._brie_ek_brutto
				   && _brie_ek_netto == other._brie_ek_netto
				   && _brie_vk_soll == other._brie_vk_soll
				   && _brie_vk_redu == other._brie_vk_redu
				   && _brie_uvp == other._brie_uvp
				   && _brie_mwst_proz == other._brie_mwst_proz
				   && string.Equals(_brie_warengrp, other._brie_warengrp)
				   && string.Equals(_brie_bildname, other._brie_bildname)
				   && _brie_matchcode == other._brie_matchcode
				   && string.Equals(_brie_groesse, other._brie_groesse)
				   && string.Equals(_brie_grps_druck, other._brie_grps_druck)
				   && _brie_grps_int_pos == other._brie_grps_int_pos
				   && string.Equals(_brie_hersteller_gtin, other._brie_hersteller_gtin)
				   && string.Equals(_brie_etikettenbarcode, other._brie_etikettenbarcode)
				   && _brie_bestand == other._brie_bestand
				   && string.Equals(_brie_weit_weite, other._brie_weit_weite)
				   && string.Equals(_brie_weit_bez, other._brie_weit_bez)
				   && string.Equals(_brie_erle_erlebnis, other._brie_erle_erlebnis)
				   && string.Equals(_brie_erle_bez, other._brie_erle_bez)
				   && string.Equals(_brie_absa_absa, other._brie_absa_absa)
				   && string.Equals(_brie_absa_bez, other._brie_absa_bez)
				   && string.Equals(_brie_form_form, other._brie_form_form)
				   && string.Equals(_brie_form_bez, other._brie_form_bez)
				   && string.Equals(_brie_sohl_sohle, other._brie_sohl_sohle)
				   && string.Equals(_brie_sohl_bez, other._brie_sohl_bez)
				   && string.Equals(_brie_futt_futter, other._brie_futt_futter)
				   && string.Equals(_brie_futt_bez, other._brie_futt_bez)
				   && string.Equals(_brie_matr_matr, other._brie_matr_matr)
				   && string.Equals(_brie_matr_bez, other._brie_matr_bez)
				   && string.Equals(_brie_farb_farbe, other._brie_farb_farbe)
				   && string.Equals(_brie_farb_bez, other._brie_farb_bez)
				   && _brie_key_saison == other._brie_key_saison
				   && _brie_sais_sais == other._brie_sais_sais
				   && string.Equals(_brie_original_fabbez, other._brie_original_fabbez)
				   && string.Equals(_brie_original_matrbez, other._brie_original_matrbez)
				   && string.Equals(_brie_trmk_trademark, other._brie_trmk_trademark)
				   && string.Equals(_brie_trmk_bez, other._brie_trmk_bez)
				   && _brie_key_stkz == other._brie_key_stkz
				   && string.Equals(_brie_stkz_stkz, other._brie_stkz_stkz)
				   && string.Equals(_brie_stkz_bez, other._brie_stkz_bez)
				   && _brie_key_kond == other._brie_key_kond
				   && string.Equals(_brie_kond_kond, other._brie_kond_kond)
				   && string.Equals(_brie_kond_bez, other._brie_kond_bez)
				   && _brie_festpreis.Equals(other._brie_festpreis)
				   && _brie_kein_etikett.Equals(other._brie_kein_etikett)
				   && _brie_sortiert.Equals(other._brie_sortiert)
				   && _brie_min_bestellwert == other._brie_min_bestellwert
				   && _brie_min_bestellmenge == other._brie_min_bestellmenge
				   && string.Equals(_brie_bemerkung, other._brie_bemerkung)
				   && string.Equals(_brie_ek_abwicklung, other._brie_ek_abwicklung)
				   && string.Equals(_brie_shoptext, other._brie_shoptext)
				   && _brie_onlineartikel.Equals(other._brie_onlineartikel)
				   && string.Equals(_brie_etiketten_typ, other._brie_etiketten_typ)
				   && string.Equals(_brie_werbemittel, other._brie_werbemittel)
				   && _brie_key_serv == other._brie_key_serv
				   && string.Equals(_brie_serv_bez, other._brie_serv_bez)
				   && _brie_importstatus == other._brie_importstatus
				   && _brie_key_agru == other._brie_key_agru
				   && _brie_key_aaus == other._brie_key_aaus
				   && _brie_key_lief == other._brie_key_lief
				   && _brie_pos_ref == other._brie_pos_ref
				   && _brie_editor == other._brie_editor
				   && _brie_editdat.Equals(other._brie_editdat)
				   && string.Equals(_brie_originalzeile, other._brie_originalzeile)
				   && _brie_key_brik == other._brie_key_brik
				   && _brie_filiale == other._brie_filiale
				   && _brie_fedasherkunft == other._brie_fedasherkunft
				   && string.Equals(_brie_fedasrefgg, other._brie_fedasrefgg)
				   && string.Equals(_brie_serv_serv, other._brie_serv_serv)
				   && string.Equals(_brie_saisonname, other._brie_saisonname)
				   && string.Equals(_brie_fehlermeldung, other._brie_fehlermeldung);
		}

		/// <summary>
		/// The exact GetType match means an instance of a derived type never equals a plain Brie,
		/// even with identical fields. This keeps a.Equals(b) and b.Equals(a) in agreement.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			// Must run before the cast below, so the cast cannot throw.
			if (obj.GetType() != GetType())
				return false;
			// Hands over to the typed Equals for the field-by-field comparison.
			return Equals((Brie)obj);
		}

		/// <summary>
		/// Mixes the same fields, in the same order, that Equals compares, so equal objects hash
		/// alike. Every field is mutable, so changing any property of an object already stored as a
		/// key in a hash-based collection changes its hash.
		/// </summary>
		public override int GetHashCode()
		{
			// unchecked lets the repeated multiply by 397 wrap around on overflow instead of
			// throwing when the project builds with overflow checking.
			unchecked
			{
				// A byte hashes to its own value. Mandant 1 starts the hash at 1.
				int hashCode = _brie_mandant.GetHashCode();
				// Int32 fields are mixed in directly, because an int is its own hash. Continuing
				// the example with key 5: 1 * 397 = 397, then 397 ^ 5 = 392.
				hashCode = (hashCode * 397) ^ _brie_key_brie;
				// The hash of a null nullable value is 0, so a missing number and 0 share a hash
				// here even though Equals keeps them apart.
				hashCode = (hashCode * 397) ^ _brie_hersteller_nr.GetHashCode();
				// Null strings contribute 0. An empty string contributes its own non-zero-capable
				// string hash, consistent with Equals treating null and "" as different.
				hashCode = (hashCode * 397) ^ (_brie_hersteller_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_hersteller_gln?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_anr?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_hersteller_anr?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_selviro_anr?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_modell?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_gg?.GetHashCode() ?? 0);
				// A decimal's hash agrees with numeric equality, so 1.0m and 1.00m hash alike, as
				// Equals requires.
				hashCode = (hashCode * 397) ^ _brie_ek_brutto.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_ek_netto.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_vk_soll.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_vk_redu.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_uvp.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_mwst_proz.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_warengrp?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_bildname?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_matchcode.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_groesse?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_grps_druck?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_grps_int_pos.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_hersteller_gtin?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_etikettenbarcode?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_bestand.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_weit_weite?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_weit_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_erle_erlebnis?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_erle_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_absa_absa?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_absa_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_form_form?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_form_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_sohl_sohle?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_sohl_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_futt_futter?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_futt_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_matr_matr?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_matr_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_farb_farbe?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_farb_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_key_saison.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_sais_sais.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_original_fabbez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_original_matrbez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_trmk_trademark?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_trmk_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_key_stkz.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_stkz_stkz?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_stkz_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_key_kond.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_kond_kond?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_kond_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_festpreis.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_kein_etikett.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_sortiert.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_min_bestellwert.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_min_bestellmenge.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_bemerkung?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_ek_abwicklung?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_shoptext?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_onlineartikel.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_etiketten_typ?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_werbemittel?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_key_serv.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_serv_bez?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_importstatus.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_key_agru;
				hashCode = (hashCode * 397) ^ _brie_key_aaus.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_key_lief;
				hashCode = (hashCode * 397) ^ _brie_pos_ref.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_editor;
				// DateTime hashing depends only on ticks, matching the Equals check on
				// _brie_editdat.
				hashCode = (hashCode * 397) ^ _brie_editdat.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_originalzeile?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ _brie_key_brik;
				hashCode = (hashCode * 397) ^ _brie_filiale.GetHashCode();
				hashCode = (hashCode * 397) ^ _brie_fedasherkunft.GetHashCode();
				hashCode = (hashCode * 397) ^ (_brie_fedasrefgg?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_serv_serv?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (_brie_saisonname?.GetHashCode() ?? 0);
				// The raw error field is hashed, not the null-mapped getter, matching Equals.
				hashCode =(hashCode * 397) ^ (_brie_fehlermeldung?.GetHashCode() ?? 0);
				return hashCode;
			}
		}

		#endregion

		/// <summary>
		/// Gives the base class the row ID as a single named entry.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
		{
			// Reads through the property rather than the field; both return the same value.
			return ErzeugeID("brie_key_brie", brie_key_brie);
		}

		#region Tabellen-Felder

		/// <summary>
		/// Second name for brie_mandant. Setting it goes through the brie_mandant setter, so
		/// CheckPropertyChanged reports the name "brie_mandant", not "Mandant".
		/// </summary>
		public byte Mandant
		{
			get { return brie_mandant; }
			set { brie_mandant = value; }
		}

		/// <summary>
		/// Every column property below follows this pattern. The getter returns the field, and the
		/// setter hands the literal column name, the field by reference and the new value to
		/// CheckPropertyChanged. The name string must match the property name exactly.
		/// </summary>
		public byte brie_mandant
		{
			get { return _brie_mandant; }
			set { CheckPropertyChanged("brie_mandant", ref _brie_mandant, ref value); }
		}

		public Int32 brie_key_brie
		{
			get { return _brie_key_brie; }
			set { CheckPropertyChanged("brie_key_brie", ref _brie_key_brie, ref value); }
		}

		public decimal? brie_hersteller_nr
		{
			get { return _brie_hersteller_nr; }
			set { CheckPropertyChanged("brie_hersteller_nr", ref _brie_hersteller_nr, ref value); }
		}

		/// <summary>
		/// The StringLaenge value is metadata on the property; the setter itself does not shorten
		/// or check the string's length.
		/// </summary>
		[StringLaenge(50)]
		public string brie_hersteller_bez
		{
			get { return _brie_hersteller_bez; }
			set { CheckPropertyChanged("brie_hersteller_bez", ref _brie_hersteller_bez, ref value); }
		}

		/// <summary>
		/// Allows 14 characters, the same as brie_hersteller_gtin further down.
		/// </summary>
		[StringLaenge(14)]
		public string brie_hersteller_gln
		{
			get { return _brie_hersteller_gln; }
			set { CheckPropertyChanged("brie_hersteller_gln", ref _brie_hersteller_gln, ref value); }
		}

		/// <summary>
		/// brie_anr allows 16 characters, while the other two article numbers that Artikelnummer
		/// falls back to allow 50.
		/// </summary>
		[StringLaenge(16)]
		public string brie_anr
		{
			get { return _brie_anr; }
			set { CheckPropertyChanged("brie_anr", ref _brie_anr, ref value); }
		}

		[StringLaenge(50)]
		public string brie_hersteller_anr
		{
			get { return _brie_hersteller_anr; }
			set { CheckPropertyChanged("brie_hersteller_anr", ref _brie_hersteller_anr, ref value); }
		}

		[StringLaenge(50)]
		public string brie_selviro_anr
		{
			get { return _brie_selviro_anr; }
			set { CheckPropertyChanged("brie_selviro_anr", ref _brie_selviro_anr, ref value); }
		}

		[StringLaenge(30)]
		public string brie_modell
		{
			get { return _brie_modell; }
			set { CheckPropertyChanged("brie_modell", ref _brie_modell, ref value); }
		}

		[StringLaenge(7)]
		public string brie_gg
		{
			get { return _brie_gg; }
			set { CheckPropertyChanged("brie_gg", ref _brie_gg, ref value); }
		}

		/// <summary>
		/// Setter for the only non-nullable price. Assigning a value always stores a number, never
		/// null.
		/// </summary>
		public decimal brie_ek_brutto
		{
			get { return _brie_ek_brutto; }
			set { CheckPropertyChanged("brie_ek_brutto", ref _brie_ek_brutto, ref value); }
		}

		public decimal? brie_ek_netto
		{
			get { return _brie_ek_netto; }
			set { CheckPropertyChanged("brie_ek_netto", ref _brie_ek_netto, ref value); }
		}

		public decimal? brie_vk_soll
		{
			get { return _brie_vk_soll; }
			set { CheckPropertyChanged("brie_vk_soll", ref _brie_vk_soll, ref value); }
		}

		public decimal? brie_vk_redu
		{
			get { return _brie_vk_redu; }
			set { CheckPropertyChanged("brie_vk_redu", ref _brie_vk_redu, ref value); }
		}

		public decimal? brie_uvp
		{
			get { return _brie_uvp; }
			set { CheckPropertyChanged("brie_uvp", ref _brie_uvp, ref value); }
		}

		public decimal? brie_mwst_proz
		{
			get { return _brie_mwst_proz; }
			set { CheckPropertyChanged("brie_mwst_proz", ref _brie_mwst_proz, ref value); }
		}

		[StringLaenge(6)]
		public string brie_warengrp
		{
			get { return _brie_warengrp; }
			set { CheckPropertyChanged("brie_warengrp", ref _brie_warengrp, ref value); }
		}

		[StringLaenge(20)]
		public string brie_bildname
		{
			get { return _brie_bildname; }
			set { CheckPropertyChanged("brie_bildname", ref _brie_bildname, ref value); }
		}

		public int? brie_matchcode
		{
			get { return _brie_matchcode; }
			set { CheckPropertyChanged("brie_matchcode", ref _brie_matchcode, ref value); }
		}

		/// <summary>
		/// Allows 4 characters, while the fallback brie_grps_druck used by Artikelgroesse allows 7.
		/// </summary>
		[StringLaenge(4)]
		public string brie_groesse
		{
			get { return _brie_groesse; }
			set { CheckPropertyChanged("brie_groesse", ref _brie_groesse, ref value); }
		}

		[StringLaenge(7)]
		public string brie_grps_druck
		{
			get { return _brie_grps_druck; }
			set { CheckPropertyChanged("brie_grps_druck", ref _brie_grps_druck, ref value); }
		}

		/// <summary>
		/// Nullable position value; null and 0 are distinct for Equals.
		/// </summary>
		public Int32? brie_grps_int_pos
		{
			get { return _brie_grps_int_pos; }
			set { CheckPropertyChanged("brie_grps_int_pos", ref _brie_grps_int_pos, ref value); }
		}

		[StringLaenge(14)]
		public string brie_hersteller_gtin
		{
			get { return _brie_hersteller_gtin; }
			set { CheckPropertyChanged("brie_hersteller_gtin", ref _brie_hersteller_gtin, ref value); }
		}

		[StringLaenge(50)]
		public string brie_etikettenbarcode
		{
			get { return _brie_etikettenbarcode; }
			set { CheckPropertyChanged("brie_etikettenbarcode", ref _brie_etikettenbarcode, ref value); }
		}

		public decimal? brie_bestand
		{
			get { return _brie_bestand; }
			set { CheckPropertyChanged("brie_bestand", ref _brie_bestand, ref value); }
		}

		[StringLaenge(4)]
		public string brie_weit_weite
		{
			get { return _brie_weit_weite; }
			set { CheckPropertyChanged("brie_weit_weite", ref _brie_weit_weite, ref value); }
		}

		[StringLaenge(25)]
		public string brie_weit_bez
		{
			get { return _brie_weit_bez; }
			set { CheckPropertyChanged("brie_weit_bez", ref _brie_weit_bez, ref value); }
		}

		[StringLaenge(3)]
		public string brie_erle_erlebnis
		{
			get { return _brie_erle_erlebnis; }
			set { CheckPropertyChanged("brie_erle_erlebnis", ref _brie_erle_erlebnis, ref value); }
		}

		[StringLaenge(25)]
		public string brie_erle_bez
		{
			get { return _brie_erle_bez; }
			set { CheckPropertyChanged("brie_erle_bez", ref _brie_erle_bez, ref value); }
		}

		[StringLaenge(3)]
		public string brie_absa_absa
		{
			get { return _brie_absa_absa; }
			set { CheckPropertyChanged("brie_absa_absa", ref _brie_absa_absa, ref value); }
		}

		[StringLaenge(25)]
		public string brie_absa_bez
		{
			get { return _brie_absa_bez; }
			set { CheckPropertyChanged("brie_absa_bez", ref _brie_absa_bez, ref value); }
		}

		[StringLaenge(3)]
		public string brie_form_form
		{
			get { return _brie_form_form; }
			set { CheckPropertyChanged("brie_form_form", ref _brie_form_form, ref value); }
		}

		[StringLaenge(25)]
		public string brie_form_bez
		{
			get { return _brie_form_bez; }
			set { CheckPropertyChanged("brie_form_bez", ref _brie_form_bez, ref value); }
		}

		[StringLaenge(3)]
		public string brie_sohl_sohle
		{
			get { return _brie_sohl_sohle; }
			set { CheckPropertyChanged("brie_sohl_sohle", ref _brie_sohl_sohle, ref value); }
		}

		[StringLaenge(25)]
		public string brie_sohl_bez
		{
			get { return _brie_sohl_bez; }
			set { CheckPropertyChanged("brie_sohl_bez", ref _brie_sohl_bez, ref value); }
		}

		[StringLaenge(3)]
		public string brie_futt_futter
		{
			get { return _brie_futt_futter; }
			set { CheckPropertyChanged("brie_futt_futter", ref _brie_futt_futter, ref value); }
		}

		[StringLaenge(25)]
		public string brie_futt_bez
		{
			get { return _brie_futt_bez; }
			set { CheckPropertyChanged("brie_futt_bez", ref _brie_futt_bez, ref value); }
		}

		[StringLaenge(3)]
		public string brie_matr_matr
		{
			get { return _brie_matr_matr; }
			set { CheckPropertyChanged("brie_matr_matr", ref _brie_matr_matr, ref value); }
		}

		[StringLaenge(25)]
		public string brie_matr_bez
		{
			get { return _brie_matr_bez; }
			set { CheckPropertyChanged("brie_matr_bez", ref _brie_matr_bez, ref value); }
		}

		[StringLaenge(3)]
		public string brie_farb_farbe
		{
			get { return _brie_farb_farbe; }
			set { CheckPropertyChanged("brie_farb_farbe", ref _brie_farb_farbe, ref value); }
		}

		[StringLaenge(25)]
		public string brie_farb_bez
		{
			get { return _brie_farb_bez; }
			set { CheckPropertyChanged("brie_farb_bez", ref _brie_farb_bez, ref value); }
		}

		public int? brie_key_saison
		{
			get { return _brie_key_saison; }
			set { CheckPropertyChanged("brie_key_saison", ref _brie_key_saison, ref value); }
		}

		public decimal? brie_sais_sais
		{
			get { return _brie_sais_sais; }
			set { CheckPropertyChanged("brie_sais_sais", ref _brie_sais_sais, ref value); }
		}

		[StringLaenge(50)]
		public string brie_original_fabbez
		{
			get { return _brie_original_fabbez; }
			set { CheckPropertyChanged("brie_original_fabbez", ref _brie_original_fabbez, ref value); }
		}

		[StringLaenge(50)]
		public string brie_original_matrbez
		{
			get { return _brie_original_matrbez; }
			set { CheckPropertyChanged("brie_original_matrbez", ref _brie_original_matrbez, ref value); }
		}

		[StringLaenge(4)]
		public string brie_trmk_trademark
		{
			get { return _brie_trmk_trademark; }
			set { CheckPropertyChanged("brie_trmk_trademark", ref _brie_trmk_trademark, ref value); }
		}

		[StringLaenge(35)]
		public string brie_trmk_bez
		{
			get { return _brie_trmk_bez; }
			set { CheckPropertyChanged("brie_trmk_bez", ref _brie_trmk_bez, ref value); }
		}

		public int? brie_key_stkz
		{
			get { return _brie_key_stkz; }
			set { CheckPropertyChanged("brie_key_stkz", ref _brie_key_stkz, ref value); }
		}

		[StringLaenge(6)]
		public string brie_stkz_stkz
		{
			get { return _brie_stkz_stkz; }
			set { CheckPropertyChanged("brie_stkz_stkz", ref _brie_stkz_stkz, ref value); }
		}

		[StringLaenge(25)]
		public string brie_stkz_bez
		{
			get { return _brie_stkz_bez; }
			set { CheckPropertyChanged("brie_stkz_bez", ref _brie_stkz_bez, ref value); }
		}

		public int? brie_key_kond
		{
			get { return _brie_key_kond; }
			set { CheckPropertyChanged("brie_key_kond", ref _brie_key_kond, ref value); }
		}

		[StringLaenge(6)]
		public string brie_kond_kond
		{
			get { return _brie_kond_kond; }
			set { CheckPropertyChanged("brie_kond_kond", ref _brie_kond_kond, ref value); }
		}

		[StringLaenge(50)]
		public string brie_kond_bez
		{
			get { return _brie_kond_bez; }
			set { CheckPropertyChanged("brie_kond_bez", ref _brie_kond_bez, ref value); }
		}

		public bool brie_festpreis
		{
			get { return _brie_festpreis; }
			set { CheckPropertyChanged("brie_festpreis", ref _brie_festpreis, ref value); }
		}

		public bool brie_kein_etikett
		{
			get { return _brie_kein_etikett; }
			set { CheckPropertyChanged("brie_kein_etikett", ref _brie_kein_etikett, ref value); }
		}

		public bool brie_sortiert
		{
			get { return _brie_sortiert; }
			set { CheckPropertyChanged("brie_sortiert", ref _brie_sortiert, ref value); }
		}

		public decimal? brie_min_bestellwert
		{
			get { return _brie_min_bestellwert; }
			set { CheckPropertyChanged("brie_min_bestellwert", ref _brie_min_bestellwert, ref value); }
		}

		public Int32? brie_min_bestellmenge
		{
			get { return _brie_min_bestellmenge; }
			set { CheckPropertyChanged("brie_min_bestellmenge", ref _brie_min_bestellmenge, ref value); }
		}

		/// <summary>
		/// No StringLaenge attribute, so no length metadata is attached to this column.
		/// </summary>
		public string brie_bemerkung
		{
			get { return _brie_bemerkung; }
			set { CheckPropertyChanged("brie_bemerkung", ref _brie_bemerkung, ref value); }
		}

		[StringLaenge(150)]
		public string brie_ek_abwicklung
		{
			get { return _brie_ek_abwicklung; }
			set { CheckPropertyChanged("brie_ek_abwicklung", ref _brie_ek_abwicklung, ref value); }
		}

		public string brie_shoptext
		{
			get { return _brie_shoptext; }
			set { CheckPropertyChanged("brie_shoptext", ref _brie_shoptext, ref value); }
		}

		public bool brie_onlineartikel
		{
			get { return _brie_onlineartikel; }
			set { CheckPropertyChanged("brie_onlineartikel", ref _brie_onlineartikel, ref value); }
		}

		/// <summary>
		/// Declared with length 49, one less than the 50 used on several other columns.
		/// </summary>
		[StringLaenge(49)]
		public string brie_etiketten_typ
		{
			get { return _brie_etiketten_typ; }
			set { CheckPropertyChanged("brie_etiketten_typ", ref _brie_etiketten_typ, ref value); }
		}

		[StringLaenge(30)]
		public string brie_werbemittel
		{
			get { return _brie_werbemittel; }
			set { CheckPropertyChanged("brie_werbemittel", ref _brie_werbemittel, ref value); }
		}

		public int? brie_key_serv
		{
			get { return _brie_key_serv; }
			set { CheckPropertyChanged("brie_key_serv", ref _brie_key_serv, ref value); }
		}

		[StringLaenge(50)]
		public string brie_serv_bez
		{
			get { return _brie_serv_bez; }
			set { CheckPropertyChanged("brie_serv_bez", ref _brie_serv_bez, ref value); }
		}

		public byte brie_importstatus
		{
			get { return _brie_importstatus; }
			set { CheckPropertyChanged("brie_importstatus", ref _brie_importstatus, ref value); }
		}

		public Int32 brie_key_agru
		{
			get { return _brie_key_agru; }
			set { CheckPropertyChanged("brie_key_agru", ref _brie_key_agru, ref value); }
		}

		public byte brie_key_aaus
		{
			get { return _brie_key_aaus; }
			set { CheckPropertyChanged("brie_key_aaus", ref _brie_key_aaus, ref value); }
		}

		public Int32 brie_key_lief
		{
			get { return _brie_key_lief; }
			set { CheckPropertyChanged("brie_key_lief", ref _brie_key_lief, ref value); }
		}

		public byte brie_pos_ref
		{
			get { return _brie_pos_ref; }
			set { CheckPropertyChanged("brie_pos_ref", ref _brie_pos_ref, ref value); }
		}

		public Int32 brie_editor
		{
			get { return _brie_editor; }
			set { CheckPropertyChanged("brie_editor", ref _brie_editor, ref value); }
		}

		/// <summary>
		/// An object never assigned here keeps DateTime.MinValue.
		/// </summary>
		public DateTime brie_editdat
		{
			get { return _brie_editdat; }
			set { CheckPropertyChanged("brie_editdat", ref _brie_editdat, ref value); }
		}

		/// <summary>
		/// Free text without a StringLaenge attribute, compared and hashed like every other field.
		/// </summary>
		public string brie_originalzeile
		{
			get { return _brie_originalzeile; }
			set { CheckPropertyChanged("brie_originalzeile", ref _brie_originalzeile, ref value); }
		}

		public Int32 brie_key_brik
		{
			get { return _brie_key_brik; }
			set { CheckPropertyChanged("brie_key_brik", ref _brie_key_brik, ref value); }
		}

		public decimal? brie_filiale
		{
			get { return _brie_filiale; }
			set { CheckPropertyChanged("brie_filiale", ref _brie_filiale, ref value); }
		}

		public byte? brie_fedasherkunft
		{
			get { return _brie_fedasherkunft; }
			set { CheckPropertyChanged("brie_fedasherkunft", ref _brie_fedasherkunft, ref value); }
		}

		[StringLaenge(7)]
		public string brie_fedasrefgg
		{
			get { return _brie_fedasrefgg; }
			set { CheckPropertyChanged("brie_fedasrefgg", ref _brie_fedasrefgg, ref value); }
		}

		[StringLaenge(6)]
		public string brie_serv_serv
		{
			get { return _brie_serv_serv; }
			set { CheckPropertyChanged("brie_serv_serv", ref _brie_serv_serv, ref value); }
		}

		/// <summary>
		/// Season name of up to 10 characters, held separately from the two other season fields.
		/// </summary>
		[StringLaenge(10)]
		public string brie_saisonname
		{
			get { return _brie_saisonname; }
			set { CheckPropertyChanged("brie_saisonname", ref _brie_saisonname, ref value); }
		}

		#endregion

		#region Prüfungen

		/// <summary>
		/// Created once per type and shared by every Brie, so it must not keep per-object state
		/// between calls.
		/// </summary>
		private static readonly IPruefung _Pruefung = new BriePruefung();

		/// <summary>
		/// IDataErrorInfo's whole-object message. It passes an empty column name together with this
		/// object to ErmittleFehlermeldung.
		/// </summary>
		public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
		/// <summary>
		/// IDataErrorInfo's per-column message, asked for by data binding with a property name such
		/// as "brie_anr". That name is passed on unchanged.
		/// </summary>
		public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
		#endregion
	}
}
