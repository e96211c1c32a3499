/*
 * Carries the inputs for saving discounts as a data contract: a server parameter, the positions, a
 * discount list, two flags and a percentage. Equality is by value over all six members, and the
 * hash code is built from those same members. This keeps the hash consistent with Equals.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	[DataContract]
	public class AnbRabattSpeichernParameter
	{
		[DataMember]
		public ServerParameter Parameter { get; set; }

		[DataMember]
		public IList<AnbPosition> Positionen { get; set; }

		[DataMember]
		public IList<Rabf> RabattListe { get; set; }

		[DataMember]
		public bool LieferantenRabatteSpeichern { get; set; }

		[DataMember]
		public bool RabattInArtikelpreiseUebernehmen { get; set; }

		[DataMember]
		public decimal Rabattprozent { get; set; }

		protected bool Equals(AnbRabattSpeichernParameter other)
		{
			// The two lists are compared with object.Equals, so the result depends on the list
			// type's own Equals and not on the items one by one.
			return object.Equals(Parameter, other.Parameter) && object.Equals(Positionen, other.Positionen) && object.Equals(RabattListe, other.RabattListe) && LieferantenRabatteSpeichern.Equals(other.LieferantenRabatteSpeichern) && RabattInArtikelpreiseUebernehmen.Equals(other.RabattInArtikelpreiseUebernehmen) && Rabattprozent == other.Rabattprozent;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Because exact runtime types must match, an instance of a derived class never equals
			// an instance of this class.
			if (obj.GetType() != GetType()) return false;
			return Equals((AnbRabattSpeichernParameter)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Each member is folded in as hash * 397 XOR the member's hash, and a null member
				// adds 0; unchecked lets the multiplication wrap on overflow instead of throwing.
				var hashCode = (Parameter != null ? Parameter.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Positionen != null ? Positionen.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RabattListe != null ? RabattListe.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ LieferantenRabatteSpeichern.GetHashCode();
				hashCode = (hashCode * 397) ^ RabattInArtikelpreiseUebernehmen.GetHashCode();
				hashCode = (hashCode * 397) ^ Rabattprozent.GetHashCode();
				return hashCode;
			}
		}
	}
}
