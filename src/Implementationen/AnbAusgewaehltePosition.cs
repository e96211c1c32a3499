/*
 * Identifies one selected position by order number, running number, two keys, a KeyDadk, a list of
 * KeyDadp values, a group key and a mandant, for transfer as a data contract. The identity members
 * of the base class all throw NotSupportedException, so it cannot be used where those are read.
 * Value equality compares the list through ListExtensions.IstGleich and hashes it through
 * InhaltsHashCode, consistent with each other. Mandant is not a data member but takes part in
 * Equals and GetHashCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen;

namespace Implementationen
{
  [DataContract]
  public class AnbAusgewaehltePosition : AbbildungBasis, IAbbildung, IEquatable<AnbAusgewaehltePosition>
  {
    #region Fields

    /// <summary>
    /// These four fields go through CheckPropertyChanged, while KeyDadk, KeyDadpListe, KeyAgru and
    /// Mandant are plain auto-properties without notification.
    /// </summary>
    private int _BestellNr;

    private short _LaufendeNr;

    private int _KeyWkop;

    private short _KeyWpar;

    #endregion

    #region Properties for FIL 


    [DataMember]
    public int BestellNr
    {
      get
      {
        return _BestellNr;
      }
      set
      {
        this.CheckPropertyChanged("BestellNr", ref _BestellNr, value);
      }
    }

    [DataMember]
    public short LaufendeNr
    {
      get
      {
        return _LaufendeNr;
      }
      set
      {
        this.CheckPropertyChanged("LaufendeNr", ref _LaufendeNr, value);
      }
    }

    [DataMember]
    public int KeyWkop
    {
      get
      {
        return _KeyWkop;
      }
      set
      {
        this.CheckPropertyChanged("KeyWkop", ref _KeyWkop, value);
      }
    }

    [DataMember]
    public short KeyWpar
    {
      get
      {
        return _KeyWpar;
      }
      set
      {
        this.CheckPropertyChanged("KeyWpar", ref _KeyWpar, value);
      }
    }
    
    [DataMember]
    public int KeyDadk { get; set; }

    /// <summary>
    /// The order of the list does not matter for equality, and GetHashCode uses the distinct list contents
    /// independent of their order.
    /// </summary>
    [DataMember]
    public IList<int> KeyDadpListe { get; set; }
    [DataMember]
    public int KeyAgru { get; set; }

    

    #endregion

    #region Member von AbbildungBasis

    protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
    {
      // ID derivation is not supported; calling it throws.
      throw new System.NotSupportedException();
    }

    /// <summary>
    /// Reading Kennzeichen, Schluessel or Bezeichnung throws NotSupportedException.
    /// </summary>
    public override System.IComparable Kennzeichen
    {
      get { throw new System.NotSupportedException(); }
    }

    public override object Schluessel
    {
      get { throw new System.NotSupportedException(); }
    }

    public override string Bezeichnung
    {
      get { throw new System.NotSupportedException(); }
    }

    #endregion

    public byte Mandant { get; set; }

    #region Mitglieder von IEquatable<AnbAusgewaehltePosition>
    private bool _VergleicheDadpListen(IList<int> keyDadpListe, IList<int> ohterKeyDadpListe)
    {
      if (keyDadpListe == null && ohterKeyDadpListe == null)
        return true;

        return this.KeyDadpListe != null && ohterKeyDadpListe != null
               && this.KeyDadpListe.All(ohterKeyDadpListe.Contains) &&
               (ohterKeyDadpListe.All(this.KeyDadpListe.Contains));
    }
  
    public bool Equals(AnbAusgewaehltePosition other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // The scalar keys are compared directly and the list through IstGleich. Mandant is included,
      // although it is not serialized.
      return _BestellNr == other._BestellNr && _LaufendeNr == other._LaufendeNr && _KeyWkop == other._KeyWkop
             && _KeyWpar == other._KeyWpar && KeyDadk == other.KeyDadk
             && GlobaleDefinitionen.Extensions.ListExtensions.IstGleich(KeyDadpListe, other.KeyDadpListe) 
             && KeyAgru == other.KeyAgru && Mandant == other.Mandant;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != this.GetType())
        return false;
      return Equals((AnbAusgewaehltePosition)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Same multiply-by-397 and XOR chain as Equals' members, in the same order; the short
        // fields go through GetHashCode.
        int hashCode = _BestellNr;
        hashCode = (hashCode * 397) ^ _LaufendeNr.GetHashCode();
        hashCode = (hashCode * 397) ^ _KeyWkop;
        hashCode = (hashCode * 397) ^ _KeyWpar.GetHashCode();
        hashCode = (hashCode * 397) ^ KeyDadk;
        // The list is hashed by its distinct contents, independent of order.
        hashCode = (hashCode * 397) ^ GlobaleDefinitionen.Extensions.ListExtensions.InhaltsHashCode(KeyDadpListe);
        hashCode = (hashCode * 397) ^ KeyAgru;
        hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
        return hashCode;
      }
    }

    /// <summary>
    /// Null-aware through the static object.Equals; two nulls are equal.
    /// </summary>
    public static bool operator ==(AnbAusgewaehltePosition left, AnbAusgewaehltePosition right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(AnbAusgewaehltePosition left, AnbAusgewaehltePosition right)
    {
      return !Equals(left, right);
    }
    #endregion
  }
}
