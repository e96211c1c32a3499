/*
 * Pairs an Ek record (Arek) and a Vk record (Arvk) with price flags, serialized as a data
 * contract. The related branch and size objects are looked up lazily through the inherited Suchen
 * delegate, keyed by Vk fields. The status and date setters write the same value into both
 * records. Equality and hash use Ek, Vk, the reduction flag and GueltigBis only, so Zugabefaehig,
 * Festpreis and RabattUeberKalkulator do not affect them. The lookup, status, date, Mandant and
 * ToString members dereference Ek or Vk without null checks, so both must be assigned first.
 */
using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class PreisPosition : AbbildungBasis
  {
    private Arek _Ek;

    private Arvk _Vk;

    [IgnoreDataMember]
    public Fili PosFiliale
    {
      get
      {
        // Without a lookup delegate the property returns a fresh empty Fili instead of null.
        if (Suchen == null)
        {
          return new Fili();
        }
        // The ID is built from "fili_key_fili" and Vk.arvk_key_fili. The cast throws if Suchen
        // returns a different type, and a null result passes through as null.
        object o = Suchen(ErzeugeID("fili_key_fili", Vk.arvk_key_fili), typeof(Fili));
        return (Fili)o;
      }
    }

    [IgnoreDataMember]
    public Grps PosGroesse
    {
      get
      {
        if (Suchen == null)
        {
          return new Grps();
        }
        // Same pattern as PosFiliale, keyed by "grps_pos_ref" and Vk.arvk_pos_ref.
        object o = Suchen(ErzeugeID("grps_pos_ref", Vk.arvk_pos_ref), typeof(Grps));
        return (Grps)o;
      }
    }

    /// <summary>
    /// With EmitDefaultValue false, a null Ek is left out of the serialized output.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public Arek Ek
    {
      get
      {
        return _Ek;
      }
      set
      {
        CheckPropertyChanged("Ek", ref _Ek, value);
      }
    }

    [DataMember(EmitDefaultValue = false)]
    public Arvk Vk
    {
      get
      {
        return _Vk;
      }
      set
      {
        CheckPropertyChanged("Vk", ref _Vk, value);
      }
    }
    /// <summary>
    /// Wenn der Vk reduziert werden kann.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool ReduziertePreiseKoennenReduziertWerden { get; set; }
    /// <summary>
    /// Gültigkeit des Preise
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public DateTime? GueltigBis { get; set; }

    /// <summary>
    /// Kann dieser Preis reduziert werden?
    /// </summary>
    [IgnoreDataMember]
    public bool KannDieserPreisReduziertWerden
    {
      get
      {
        // True when the flag is set or the Vk reduced price is zero. Example: flag false and
        // arvk_vk_redu 12.50 gives false; flag false and 0 gives true.
        return (ReduziertePreiseKoennenReduziertWerden ||
                Vk.arvk_vk_redu == 0.0m);
      }
    }
    /// <summary>
    /// Kennzeichen für einen Kalkulationsübernahme
    /// </summary>
    [IgnoreDataMember]
    public bool RabattUeberKalkulator { get; set; }

    /// <summary>
    /// Zugabefähig Flag
    /// </summary>
    [DataMember]
    public bool Zugabefaehig { get; set; }

    /// <summary>
    /// Preise fest oder nicht
    /// </summary>
    [DataMember]
    public bool Festpreis { get; set; }



    /// <summary>
    /// Sets only the two records, not this object's own Status; SetzePreisStatus sets all three.
    /// </summary>
    public void SetzeStatus(ElementStatus status)
    {
      Vk.Status = status;
      Ek.Status = status;

    }

    public void SetzePreisStatus(ElementStatus status)
    {
      Status = status;
      SetzeStatus(status);
    }

    public void SetzeAbDatumUndEditdatAuf(DateTime dateTime)
    {
      // The ab fields get the date only, with time cut to midnight, while editdat keeps the full
      // timestamp. Example: 14:30 on a day gives ab at 00:00 of that day and editdat at 14:30.
      Vk.arvk_ab = dateTime.Date;
      Ek.arek_ab = dateTime.Date;
      Vk.arvk_editdat = dateTime;
      Ek.arek_editdat = dateTime;
    }


    /// <summary>
    /// ID derivation is not supported for this type; calling it throws NotSupportedException.
    /// </summary>
    protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
    {

      throw new NotSupportedException();
    }

    [IgnoreDataMember]
    public byte Mandant
    {
      get
      {
        // Mandant is read from and written to Ek only; Vk's fields are not touched.
        return Ek.arek_mandant;
      }
      set
      {
        Ek.arek_mandant = value;
      }      
    }

    [IgnoreDataMember]
    public override IComparable Kennzeichen
    {
      get
      {
        // All identity and display members of the base return an empty string here.
        return string.Empty;
      }
    }
    [IgnoreDataMember]
    public override object Schluessel
    {
      get
      {
        return string.Empty;
      }
    }

    [IgnoreDataMember]
    public override string Bezeichnung
    {
      get
      {
        return string.Empty;
      }
    }

    [IgnoreDataMember]
    public override string Anzeigetext
    {
      get
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Is this object value equal to another?
    /// </summary>
    /// <param name="other">The object to evaluate</param>
    /// <returns>True or False</returns>
    protected bool Equals(PreisPosition other)
    {
      // object.Equals handles null records on either side before delegating to the record types'
      // own Equals. The method has no null check on other and is reached through Equals(object).
      return Equals(_Ek, other._Ek) &&
             Equals(_Vk, other._Vk) &&
              ReduziertePreiseKoennenReduziertWerden.Equals(other.ReduziertePreiseKoennenReduziertWerden)
             && GueltigBis.Equals(other.GueltigBis);
    }

    /// <summary>
    /// Is this object value equal to another?
    /// </summary>
    /// <param name="obj">The object to evaluate</param>
    /// <returns>True or False</returns>
    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != GetType())
        return false;
      return Equals((PreisPosition)obj);
    }

    /// <summary>
    /// Returns the hash code for the object
    /// </summary>
    /// <returns>Returns the hash code</returns>
    public override int GetHashCode()
    {
      unchecked
      {
        // A null record contributes 0, which matches the null handling in Equals.
        int hashCode = (_Ek != null ? _Ek.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_Vk != null ? _Vk.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ReduziertePreiseKoennenReduziertWerden.GetHashCode();
        hashCode = (hashCode * 397) ^ GueltigBis.GetHashCode();
        return hashCode;
      }
    }

    /// <summary>
    /// To stringify
    /// </summary>
    /// <returns>String für dieses Object</returns>
    public override string ToString()
    {
      return string.Format("EkPR: {0} EkB: {1}, EkN: {2} VkS: {3} VkPR: {4}, Fil: {5} VkAb: {6}, EkAb: {7}",
                           Ek.arek_pos_ref, Ek.arek_brutto, Ek.arek_netto, Vk.arvk_vk_soll,
                           Vk.arvk_pos_ref, Vk.arvk_key_fili, Vk.arvk_ab.Date, Ek.arek_ab.Date);
    }
  }
}
