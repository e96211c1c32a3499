/*
 * Serializable branch data for order letters, carrying the branch, address and bank records.
 * KeyFili is read from the branch record, is 0 when that record is absent, and is not serialized
 * itself.
 */
namespace GlobaleDefinitionen
{
  using System.Runtime.Serialization;

  [DataContract]
  public class BestellFiliale : AbbildungBasis
  {
    [IgnoreDataMember]
    public int KeyFili
    {
      get
      {
        if (this.Fili != null)
        {
          return this.Fili.fili_key_fili;
        }

        return 0;
      }
    }

    [DataMember]
    public Fili Fili { get; set; }

    [DataMember]
    public Adre Adre { get; set; }

    [DataMember]
    public Bank Bank { get; set; }

    public byte Mandant { get; set; }
  }
}
