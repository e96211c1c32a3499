/*
 * Serializable order head that bundles the order record (Bkop), the supplier record (Lief) and
 * related address and association records. The order number, order date and order reference come
 * from Bkop. The supplier key, short name, currency, customer number and LiefLief come from Lief.
 * Each value falls back to 0, an empty string or null while its record is missing. BestellBrief
 * reads several of these values through its Kopf property.
 */
namespace GlobaleDefinitionen
{
  using System;
  using System.Runtime.Serialization;

  [DataContract]
  public class BestellKopf : AbbildungBasis
  {
    [DataMember]
    public int BestellNr
    {
      get
      {
        if (this.Bkop != null)
        {
          return this.Bkop.bkop_bestnr;
        }

        return 0;
      }
    }

    [DataMember]
    public DateTime? BestelltAm
    {
      get
      {
        if (this.Bkop != null)
        {
          return this.Bkop.bkop_bestellt;
        }

        return null;
      }
    }

    [DataMember]
    public string AuftragsNr
    {
      get
      {
        if (this.Bkop != null)
        {
          return this.Bkop.bkop_auftragsnr;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public string LiefKurz
    {
      get
      {
        if (this.Lief != null)
        {
          return this.Lief.lief_kurz;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public int KeyLief
    {
      get
      {
        if (this.Lief != null)
        {
          return this.Lief.lief_key_lief;
        }

        return 0;
      }
    }

    [DataMember]
    public decimal LiefLief
    {
      get
      {
        if (this.Lief != null)
        {
          return this.Lief.lief_lief;
        }

        return 0;
      }
    }

    [DataMember]
    public string LieferantenWaehrung
    {
      get
      {
        if (this.Lief != null)
        {
          return this.Lief.lief_waer;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public string KundenNr
    {
      get
      {
        if (this.Lief != null)
        {
          return this.Lief.lief_kunr;
        }

        return string.Empty;
      }
    }

    /// <summary>
    /// Set directly rather than derived from the Vere record.
    /// </summary>
    [DataMember]
    public bool LieferantIstVereinigung { get; set; }

    [DataMember]
    public Bkop Bkop { get; set; }

    [DataMember]
    public Lief Lief { get; set; }

    [DataMember]
    public Adre Adre { get; set; }

    [DataMember]
    public Vere Vere { get; set; }

    /// <summary>
    /// Not a DataMember, so it is not serialized.
    /// </summary>
    public byte Mandant { get; set; }
  }
}
