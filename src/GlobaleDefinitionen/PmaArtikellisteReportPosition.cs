using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Every property carries IgnoreDataMember, so none of them, Mandant aside, is written by a
    /// DataContract serializer; the row has to be filled and read in the same process.
    /// </summary>
    [DataContract]
    public class PmaArtikellisteReportPosition : AbbildungBasis, IAbbildung
    {


    [IgnoreDataMember]
    public int KeyAgru { get; set; }
    [IgnoreDataMember]
    public byte KeyAaus { get; set; }
    [IgnoreDataMember]
    public byte PosRef { get; set; }
    [IgnoreDataMember]
    public string ArtikelNr { get; set; }
    [IgnoreDataMember]
    public int IdentNr { get; set; }
    [IgnoreDataMember]
    public string LiefArtikelNr { get; set; }
    [IgnoreDataMember]
    public string Modell { get; set; }
    [IgnoreDataMember]
    public string Bemerkung { get; set; }
    [IgnoreDataMember]
    public int LieferantenNr { get; set; }
    [IgnoreDataMember]
    public string Lieferant { get; set; }
    [IgnoreDataMember]
    public int FilialNr { get; set; }
    [IgnoreDataMember]
    public string Filiale { get; set; }
    [IgnoreDataMember]
    public string GroesseVon { get; set; }
    [IgnoreDataMember]
    public string GroesseBis { get; set; }
    [IgnoreDataMember]
    public decimal AlterPreis { get; set; }
    [IgnoreDataMember]
    public decimal NeuerPreis { get; set; }
    [IgnoreDataMember]
    public int Menge { get; set; }
    [IgnoreDataMember]
    public int FilialMenge { get; set; }
    [IgnoreDataMember]
    public int GruppierungsMenge { get; set; }
    [IgnoreDataMember]
    public string Farbe { get; set; }
    [IgnoreDataMember]
    public string FarbBez { get; set; }
    [IgnoreDataMember]
    public string Weite { get; set; }
    [IgnoreDataMember]
    public string WeiteBez { get; set; }
    [IgnoreDataMember]
    public string Handelmarke { get; set; }
    [IgnoreDataMember]
    public string HandelmarkeBez { get; set; }
    [IgnoreDataMember]
    public string Erlebnis { get; set; }
    [IgnoreDataMember]
    public string ErlebnisBez { get; set; }
    [IgnoreDataMember]
    public byte Saison { get; set; }
    [IgnoreDataMember]
    public string SaisonBez { get; set; }
    [IgnoreDataMember]
    public string Warengruppe { get; set; }
    [IgnoreDataMember]
    public string WarengruppeKurz { get; set; }
    [IgnoreDataMember]
    public int LaufendeNr { get; set; }
    [IgnoreDataMember]
    public string Sprache { get; set; }
    [IgnoreDataMember]
    public string Bildname { get; set; }
    /// <summary>
    /// Raw image bytes; the array is handed out as it is, so a change through the getter changes
    /// the row.
    /// </summary>
    [IgnoreDataMember]
    public Byte[] Bild { get; set; }
    [IgnoreDataMember]
    public string Sortiment { get; set; }
    [IgnoreDataMember]
    public string Sortiment2 { get; set; }
    [IgnoreDataMember]
    public string Sortiment3 { get; set; }

        /// <summary>
        /// Rows of this type are read-only report output, so key lookup and the identity members of
        /// the base class are not supported and always throw.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotSupportedException();
        }

        public override IComparable Kennzeichen
        {
            get { throw new NotSupportedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotSupportedException(); }
        }

        public override string Bezeichnung
        {
            get { throw new NotSupportedException(); }
        }
        /// <summary>
        /// Mandant has no IgnoreDataMember, so it is the only property a DataContract serializer
        /// would write.
        /// </summary>
        public byte Mandant { get; set; }
    }
}
