/*
 * Carries one flat record of report data, from article, supplier and branch numbers through size
 * range, old and new price and three quantities to descriptive codes with their texts, an image
 * and three assortment strings, and moves it through DataContract serialization. It derives from
 * AbbildungBasis but throws NotSupportedException from all four identity members. Instances can be
 * filled, sent and displayed, but any base class path that asks for an ID, marker, key or label
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One row of the promotion article list report; every property but Mandant is sent with the
    /// report.
    /// </summary>
    [DataContract]
    public class PmaArtikellisteReportPosition : AbbildungBasis, IAbbildung
    {


    /// <summary>
    /// KeyAgru, KeyAaus and PosRef have the same types as pmap_key_agru, pmap_key_aaus and
    /// pmap_pos_ref in Pmap, so values can be copied across without conversion.
    /// </summary>
    [DataMember]
    public int KeyAgru { get; set; }
    [DataMember]
    public byte KeyAaus { get; set; }
    [DataMember]
    public byte PosRef { get; set; }
    [DataMember]
    public string ArtikelNr { get; set; }
    [DataMember]
    public int IdentNr { get; set; }
    [DataMember]
    public string LiefArtikelNr { get; set; }
    [DataMember]
    public string Modell { get; set; }
    [DataMember]
    public string Bemerkung { get; set; }
    [DataMember]
    public int LieferantenNr { get; set; }
    [DataMember]
    public string Lieferant { get; set; }
    [DataMember]
    public int FilialNr { get; set; }
    [DataMember]
    public string Filiale { get; set; }
    [DataMember]
    public string GroesseVon { get; set; }
    [DataMember]
    public string GroesseBis { get; set; }
    [DataMember]
    public decimal AlterPreis { get; set; }
    [DataMember]
    public decimal NeuerPreis { get; set; }
    [DataMember]
    public int Menge { get; set; }
    [DataMember]
    public int FilialMenge { get; set; }
    [DataMember]
    public int GruppierungsMenge { get; set; }
    [DataMember]
    public string Farbe { get; set; }
    [DataMember]
    public string FarbBez { get; set; }
    [DataMember]
    public string Weite { get; set; }
    [DataMember]
    public string WeiteBez { get; set; }
    [DataMember]
    public string Handelmarke { get; set; }
    [DataMember]
    public string HandelmarkeBez { get; set; }
    [DataMember]
    public string Erlebnis { get; set; }
    [DataMember]
    public string ErlebnisBez { get; set; }
    [DataMember]
    public byte Saison { get; set; }
    [DataMember]
    public string SaisonBez { get; set; }
    [DataMember]
    public string Warengruppe { get; set; }
    [DataMember]
    public string WarengruppeKurz { get; set; }
    [DataMember]
    public int LaufendeNr { get; set; }
    [DataMember]
    public string Sprache { get; set; }
    [DataMember]
    public string Bildname { get; set; }
    /// <summary>
    /// The image bytes travel inside every serialized row, so each row in a list grows by the size
    /// of its picture.
    /// </summary>
    [DataMember]
    public Byte[] Bild { get; set; }
    [DataMember]
    public string Sortiment { get; set; }
    [DataMember]
    public string Sortiment2 { get; set; }
    [DataMember]
    public string Sortiment3 { get; set; }

        /// <summary>
        /// Throws instead of building an ID, so any caller that asks this row for its identity
        /// fails at run time.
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
        /// Without DataMember this value is dropped on serialization, so a deserialized row reads 0
        /// here, the default for byte.
        /// </summary>
        public byte Mandant { get; set; }
    }
}
