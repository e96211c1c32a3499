/*
 * Serializable order line for one branch and size. It holds the quantity, net and gross purchase
 * values with nullable display variants, and the Bpag, Bpar, Fili and Grps records. Position,
 * BestellNr, KeyAgru and KeyAaus are read from Bpag, and PosRef from Grps, each 0 while its record
 * is missing. KeyFili, Gruppe and the amounts are set directly.
 */
namespace GlobaleDefinitionen
{
  using System.Runtime.Serialization;

  [DataContract]
  public class BestellSortimente : AbbildungBasis
  {
    [DataMember]
    public bool SummeAnzeigen { get; set; }

    [DataMember]
    public decimal Menge { get; set; }

    [DataMember]
    public decimal EkNetto { get; set; }

    [DataMember]
    public decimal EkBrutto { get; set; }

    [DataMember]
    public decimal? EkNettoAnzeige { get; set; }

    [DataMember]
    public decimal? EkBruttoAnzeige { get; set; }

    [DataMember]
    public int Gruppe { get; set; }

    [DataMember]
    public int KeyFili { get; set; }

    [DataMember]
    public int Position
    {
      get
      {
        if (this.Bpag != null)
        {
          return this.Bpag.bpag_lfd_nr;
        }

        return 0;
      }
    }

    [DataMember]
    public int BestellNr
    {
      get
      {
        if (this.Bpag != null)
        {
          return this.Bpag.bpag_bestnr;
        }

        return 0;
      }
    }

    [DataMember]
    public int KeyAgru
    {
      get
      {
        if (this.Bpag != null)
        {
          return this.Bpag.bpag_key_agru;
        }

        return 0;
      }
    }

    [DataMember]
    public int KeyAaus
    {
      get
      {
        if (this.Bpag != null)
        {
          return this.Bpag.bpag_key_aaus;
        }

        return 0;
      }
    }

    /// <summary>
    /// A byte, the same type as PosRef in EkBruttoAenderungPosition.
    /// </summary>
    [DataMember]
    public byte PosRef
    {
      get
      {
        if (this.Grps != null)
        {
          return this.Grps.grps_pos_ref;
        }

        return 0;
      }
    }

    [DataMember]
    public string Ean { get; set; }

    [DataMember]
    public string Sprache { get; set; }

    [DataMember]
    public Bpag Bpag { get; set; }

    [DataMember]
    public Bpar Bpar { get; set; }

    [DataMember]
    public Fili Fili { get; set; }

    [DataMember]
    public Grps Grps { get; set; }

    /// <summary>
    /// Not a DataMember, so it is not serialized.
    /// </summary>
    public byte Mandant { get; set; }

    public override string ToString()
    {
      // Unlike the derived properties, this reads Fili and Grps without null checks, so both must
      // be set before calling it.
      return string.Format("Filiale {0} PosRef {1} Groesse {2} Menge {3}", this.Fili.KennzeichenInt, this.PosRef, this.Grps.grps_druck, this.Menge);
    }
  }
}
