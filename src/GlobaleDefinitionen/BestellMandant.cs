/*
 * Serializable client data for order letters, holding the logo and the Mans, Adre and Mand
 * records. MitgliedsNr, MandantName and KeyMand are derived from Mans, Mand and Adre respectively,
 * each giving an empty string or 0 when its record is missing.
 */
namespace GlobaleDefinitionen
{
  using System;
  using System.Runtime.Serialization;

  [DataContract]
  public class BestellMandant : AbbildungBasis
  {
    [DataMember]
    public byte[] Logo { get; set; }

    [DataMember]
    public Mans Mans { get; set; }

    [DataMember]
    public Adre Adre { get; set; }

    [DataMember]
    public Mand Mand { get; set; }

    [DataMember]
    public string MitgliedsNr
    {
      get
      {
        if (this.Mans != null)
        {
          return this.Mans.mans_mitg;
        }

        return string.Empty;
      }
    }

    [DataMember]
    public string MandantName
    {
      get
      {
        if (this.Mand != null)
        {
          // Surrounding whitespace of the short name is trimmed.
          return this.Mand.mand_kurz.Trim();
        }

        return string.Empty;
      }
    }

    [DataMember]
    public int KeyMand
    {
      get
      {
        if (this.Adre != null)
        {
          return this.Adre.adre_key_adre;
        }

        return 0;
      }
    }

    public byte Mandant { get; set; }
  }
}
