/*
 * Describes a printed article-list report as a data contract: header texts, print date, the Pmak
 * header, three lists of report positions, totals of old and new prices, quantities and price
 * reduction, plus user, language, sub-report and article count. The identity overrides return
 * fixed or empty values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized, so the identity overrides
    /// and Mandant are not part of the contract.
    /// </summary>
    [DataContract]
    public class PmaArtikellisteReport : AbbildungBasis, IAbbildung
    {
        [DataMember]
        public string Firma { get; set; }

        [DataMember]
        public DateTime Druckdatum { get; set; }

        [DataMember]
        public string AktionUeberschrift { get; set; }

        [DataMember]
        public string Aktionsgrund { get; set; }

        [DataMember]
        public string Bemerkung { get; set; }

        [DataMember]
        public string SelektionKriterien { get; set; }

        [DataMember]
        public string Abverkaufsquote { get; set; }

        [DataMember]
        public string Restpaare { get; set; }

        [DataMember]
        public string Ektikettendruckjobs { get; set; }

        [DataMember]
        public string Gruppierung { get; set; }

        [DataMember]
        public Pmak Kopf { get; set; }

        [DataMember]
        public IList<PmaArtikellisteReportPosition> Positionen { get; set; }

        [DataMember]
        public IList<PmaArtikellisteReportPosition> PositionenNachArtikelGruppiert { get; set; }

        [DataMember]
        public IList<PmaArtikellisteReportPosition> PositionenGruppiert { get; set; }

        [DataMember]
        public decimal SummeDerAltenPreisen { get; set; }

        [DataMember]
        public decimal SummeDerNeuenPreisen { get; set; }

        [DataMember]
        public decimal SummeDerMengen { get; set; }

        [DataMember]
        public decimal SummeDerPreisenSenkung { get; set; }

        [DataMember]
        public string Benutzer { get; set; }

        [DataMember]
        public string Sprache { get; set; }

        [DataMember]
        public string SubReport { get; set; }

        [DataMember]
        public int AnzahlArtikel { get; set; }

        /// <summary>
        /// An empty dictionary means the report exposes no ID fields.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        public override IComparable Kennzeichen => true;

        /// <summary>
        /// A new object is created on each read, so two reads never return the same reference.
        /// </summary>
        public override object Schluessel => new object();

        public override string Bezeichnung => string.Empty;

        public byte Mandant { get; set; }
    }
}
