/*
 * Common shape of an Inv position row. It combines keys and descriptive strings, several dates,
 * quantities and prices in We/Re pairs, a Rechnungsstatus and per-size InvGroesse entries with
 * selection, validation and change-notification members. The KeyIvod (int) and KeyIvok (short)
 * pair has the same types as the keys IInvZuordnungService takes to address an invoice head.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public interface IInvPositionsBasis
    {

        #region Eigenschaften

        [DataMember]
        int KeyAgru{get;set;}

        [DataMember]
        string RechnungsNr {get;set;}

        [DataMember]
        string ArtikelBild {get;set;}

        [DataMember]
        string ArtikelNr {get;set;}

        [DataMember]
        string Hersteller{get;set;}

        [DataMember]
        string Herstellerartikelnummer {get;set;}

        [DataMember]
        string EigeneAuftragsnummer {get;set;}

        [DataMember]
        string Lieferscheinnummer {get;set;}

        [DataMember]
        DateTime Liefertermin {get;set;}

        [DataMember]
        DateTime Wareneingangsdatum {get;set;}

        [DataMember]
        DateTime Rechnungsdatum {get;set;}

        [DataMember]
        string Lieferant {get;set;}

        [DataMember]
        string LieferantArtNr {get;set;}

        [DataMember]
        string LieferantAuftragsNr {get;set;}

        [DataMember]
        string Filiale {get;set;}

        [DataMember]
        string Model {get;set;}

        [DataMember]
        string Farbe {get;set;}

        [DataMember]
        string Saison {get;set;}

        [DataMember]
        string Weite {get;set;}

        [DataMember]
        bool Edi {get;set;}

        [DataMember]
        string Sortiment {get;set;}

        [DataMember]
        string RibbonSortiment {get;set;}

        /// <summary>
        /// Quantity fields are plain ints. ReDelta sits beside ReMenge, WeMenge and LsMenge, but
        /// nothing in this interface ties their values together.
        /// </summary>
        [DataMember]
        int Offen {get;set;}

        [DataMember]
        int GesamtDispo {get;set;}

        [DataMember]
        int WeMenge {get;set;}

        [DataMember]
        int LsMenge {get;set;}

        [DataMember]
        int ReMenge {get;set;}

        [DataMember]
        int ReDelta {get;set;}

        /// <summary>
        /// Price fields come as decimal We and Re pairs (brutto, rabatte, netto, kosten), so each
        /// row holds both sides at once.
        /// </summary>
        [DataMember]
        decimal EkBruttoWe {get;set;}

        [DataMember]
        decimal EkBruttoRe {get;set;}

        [DataMember]
        decimal RabatteWe {get;set;}

        [DataMember]
        decimal RabatteRe {get;set;}

        [DataMember]
        decimal EkNettoWe { get; set; }

        [DataMember]
        decimal EkNettoRe { get; set; }

        [DataMember]
        decimal WeKosten {get;set;}

        [DataMember]
        decimal ReKosten {get;set;}

        [DataMember]
        decimal EkNettoGesamtPreisRe {get;set;}

        [DataMember]
        Rechnungsstatus PositionsStatus {get;set;}

        [DataMember]
        IList<InvGroesse> Groessen {get;set;}

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung are read-only here and carry no DataMember
        /// attribute.
        /// </summary>
        IComparable Kennzeichen {get;}
        object Schluessel {get;}
        string Bezeichnung{get;}
        byte Mandant { get; set; }

        [DataMember(EmitDefaultValue = true)]
        ElementStatus Status { get; set; }

        /// <summary>
        /// Ausgewaehlt and NichtAusgewaehlt are separate settable flags. The interface does not
        /// keep them opposite to each other.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        bool Ausgewaehlt { get; set; }

        [DataMember(EmitDefaultValue = true)]
        bool NichtAusgewaehlt { get; set; }

        [IgnoreDataMember]
        Dictionary<string, object> ID { get; }

        /// <summary>
        /// Suchen takes a key dictionary shaped like ID plus the wanted Type and returns an
        /// IAbbildung. ErzeugeID builds such a dictionary from its params values.
        /// </summary>
        [IgnoreDataMember]
        Func<Dictionary<string, object>, Type, IAbbildung> Suchen { get; set; }

        [IgnoreDataMember]
        string Kennzeichentext { get; }
        [IgnoreDataMember]
        string Anzeigetext { get; }

        #endregion

        #region Methoden

        void BerechneSummen();

        bool IstGueltig();
        /// <summary>
        /// Pruefung and ErmittleFehlermeldung share one signature: a column name, an IPruefung and
        /// an IAbbildung go in, and a message string comes out.
        /// </summary>
        string Pruefung(string columnName, IPruefung pruefung, IAbbildung abbildung);
        void AktualisiereZuletztgeaendert(ServerParameter serverParameter);

        /// <summary>
        /// The generic comparisons accept any T. ErmittleUnterschiede returns text, while IstGleich
        /// returns only a bool.
        /// </summary>
        string ErmittleUnterschiede<T>(T vergleich);
        bool IstGleich<T>(T vergleich);
        string ErmittleFehlermeldung(string columnName, IPruefung pruefung, IAbbildung abbildung);

        #endregion

        [DataMember]
        int KeyIvod { get; set;}
        [DataMember]
        short KeyIvok { get; set; }

        Dictionary<string, object> ErzeugeID(params object[] parameter);

        /// <summary>
        /// An alternative to the Ausgewaehlt setter, named for changing the selection without
        /// raising PropertyChanged.
        /// </summary>
        void SetzeAusgewaehltOhnePropertyChanged(bool ausgewaehlt);

        event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// These helpers take the property as an expression tree, e.g. () =&gt; WeMenge, instead of
        /// a string. OnPropertyChanged(string) takes the name directly.
        /// </summary>
        void OnPropertyChanged<T>(Expression<Func<T>> property);
        string PropertyName<T>(Expression<Func<T>> property);
        string GetPropertyname<T>(Expression<Func<T>> property);
        string GetPropertyName<T>(Expression<Func<T, object>> property);
        void OnPropertyChanged(string propName);
    }
}
