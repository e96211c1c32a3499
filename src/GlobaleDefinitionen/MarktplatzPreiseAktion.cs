/*
 * Bundles a marketplace price action: the Mpak header, a list of position rows and the price
 * calculation settings, together with a page count and a mandant. TrageKeyMpakInPositionenEin
 * copies one header key into every position. Equality compares header, positions by content and
 * mandant, while PreisBerechnung and AnzahlDerSeite take no part. The action has no key columns:
 * _ErmittleID is empty and Schluessel is a fresh object on each read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;


namespace GlobaleDefinitionen
{
	public class MarktplatzPreiseAktion : AbbildungBasis, IAbbildung, IEquatable<MarktplatzPreiseAktion>
	{
		[DataMember]
		public Mpak Kopf { get; set; }

		[DataMember]
		public IList<MpaPreismodulArtikel> Positionen { get; set; }

		[DataMember]
		public MarktplatzPreisBerechnung PreisBerechnung { get; set; }

        protected override Dictionary<string, object> _ErmittleID()
        {
            // There are no key columns, so the identity dictionary is always empty.
            return new Dictionary<string, object>();
        }

        public int AnzahlDerSeite { get; set; }

		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			// Boxed true is returned for every instance, so Kennzeichen never distinguishes two
			// actions.
			get { return true; }
		}

		[IgnoreDataMember]
		public override object Schluessel
		{
			// Each read creates a new object, so two reads of Schluessel never compare equal, even
			// on the same instance.
			get { return new object(); }
		}

		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get { return string.Empty; }
		}

		public byte Mandant { get; set; }

		public void TrageKeyMpakInPositionenEin(int keyMpak)
		{
			// Positions are read without a null check, so Positionen has to be set before this
			// call.
			Positionen.Each(p => p.mpap_key_mpak = keyMpak);
		}

		/// <summary>
		/// Gleichheitsprüfung.
		/// </summary>
		public bool Equals(MarktplatzPreiseAktion other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// The static object.Equals lets two null headers match, and IstGleich compares the
			// position lists.
			return Equals(Kopf, other.Kopf) &&
				Positionen.IstGleich(other.Positionen) && Mandant == other.Mandant;
		}

		/// <summary>
		/// Gleichheitsprüfung.
		/// </summary>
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

			// Exact type match keeps the comparison symmetric with derived types.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((MarktplatzPreiseAktion)obj);
		}

		/// <summary>
		/// Bildet den Hashcode.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				// Inside unchecked, multiplying by 397 wraps around instead of throwing.
				var hashCode = (Kopf != null ? Kopf.GetHashCode() : 0);
				// Hashes the number of rows, as Equals compares the rows by content.
				hashCode = (hashCode * 397) ^ (Positionen != null ? Positionen.Count : 0);
				hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Operator Gleichheitsprüfung.
		/// </summary>
		public static bool operator ==(MarktplatzPreiseAktion left, MarktplatzPreiseAktion right)
		{
			return Equals(left, right);
		}

		/// <summary>
		/// Operator Ungleichheitsprüfung.
		/// </summary>
		public static bool operator !=(MarktplatzPreiseAktion left, MarktplatzPreiseAktion right)
		{
			return !Equals(left, right);
		}
    }
}
