/*
 * Serializable key set for selecting Bpag data: a branch key, a sequence number, two group keys,
 * an order number and a list of further keys. Instances compare by value over all six members,
 * with the key list going through the IstGleich extension.
 */
namespace GlobaleDefinitionen
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using GlobaleDefinitionen.Extensions;

  [DataContract]
  public class BpagParameter : IEquatable<BpagParameter>
  {
    [DataMember]
    public int KeyFili { get; set; }

    [DataMember]
    public short LfdNr { get; set; }

    [DataMember]
    public byte KeyAaus { get; set; }

    [DataMember]
    public int KeyAgru { get; set; }

    [DataMember]
    public int BestNr { get; set; }

    [DataMember]
    public List<int> KeyWpags { get; set; }

    public override string ToString()
    {
      // KeyWpags is not part of the text.
      return string.Format("KeyFili:{0} LfdNr:{1} KeyAaus:{2} KeyAgru:{3} BestNr:{4}", this.KeyFili, this.LfdNr, this.KeyAaus, this.KeyAgru, this.BestNr);
    }

    public bool Equals(BpagParameter other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }

      if (ReferenceEquals(this, other))
      {
        return true;
      }

      // KeyWpags is compared through IstGleich; GetHashCode leaves the list out, so equal
      // instances built with separate lists hash alike.
      var result = this.KeyWpags.IstGleich(other.KeyWpags) && this.BestNr == other.BestNr && this.KeyAgru == other.KeyAgru && this.KeyAaus == other.KeyAaus && this.LfdNr == other.LfdNr && this.KeyFili == other.KeyFili;
      return result;
    }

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

      // Exact type check, so a subclass instance never equals a BpagParameter.
      if (obj.GetType() != this.GetType())
      {
        return false;
      }

      return this.Equals((BpagParameter)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Starting from 0 makes the first step yield BestNr unchanged. For example, BestNr 5 then
        // KeyAgru 2 gives 5 * 397 = 1985, and 1985 XOR 2 = 1987.
        var hashCode = 0;
        hashCode = (hashCode * 397) ^ this.BestNr;
        hashCode = (hashCode * 397) ^ this.KeyAgru;
        // The byte and short keys go through GetHashCode, while the int keys are XORed in
        // directly.
        hashCode = (hashCode * 397) ^ this.KeyAaus.GetHashCode();
        hashCode = (hashCode * 397) ^ this.LfdNr.GetHashCode();
        hashCode = (hashCode * 397) ^ this.KeyFili;
        return hashCode;
      }
    }
  }
}
