/*
 * Maps one SchaufensterArtikelExport to one SchaufensterArtikelCsv row as the _Wandle override of
 * CsvWandlerBasis. Most values are copied one to one, some from a source property of another name,
 * and a block of columns gets fixed string.Empty, false or null values. TiNonSale and each TiNoMp
 * column that has a matching export flag is computed by negating that flag and turning it into 0
 * or 1 with _WandleBoolInInt. The two Warengruppe columns are parsed to decimals by the inherited
 * _ErmittleDecimalAus, and the key prefers Fedas over Warengruppe.
 */
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Source and target types are fixed here as type arguments; this class supplies the per-item
    /// mapping and the helpers it needs.
    /// </summary>
    public class SchaufensterArtikelCsvWandler : ElvoNex.Tools.CsvExport.CsvWandlerBasis<SchaufensterArtikelExport, SchaufensterArtikelCsv>
    {
        /// <summary>
        /// Builds a new row from sfArtikelExport in one object initializer and assigns nothing back
        /// to sfArtikelExport; a null argument throws a NullReferenceException at the first
        /// property access. The marketplace columns are inverted: Zalando = true gives !true =
        /// false and so TiNoMpZalando = 0, while Zalando = false gives 1. TiNonSale follows
        /// SchuheDe the same way.
        /// </summary>
        protected override SchaufensterArtikelCsv _Wandle(SchaufensterArtikelExport sfArtikelExport)
        {
            // Renamed sources: Artikelbeschreibung comes from Onlineshopbeschreibung, Schuhbreite
            // from Weite, Absatzhoehe from Absatz, Absatzform from Form, Warengruppenbezeichnung
            // from WarengruppeBez, FkImgId from BildId, MaxPrice from Aktionspreis and BildIdent
            // from IdentNr. Kategorien, StoreNumber through HerstellerName except DruckGroesse,
            // Qaz, SchuheDeStoreNumber, CustIdent, ImgName, ImgPath and ImgMandant are
            // string.Empty. NosKennzeichen is false. DatumUhrzeit, Vorgang, Transaktionsnummer,
            // MaxSalePrice, TiSaleWindow, TiReserveWindow and TiNoMpXyz132 to TiNoMpXyz140 are
            // null.
            var csv = new SchaufensterArtikelCsv
            {
                Identnummer = sfArtikelExport.Identnummer,
                Artikelnummer = sfArtikelExport.Artikelnummer,
                Herstellerartikelnummer = sfArtikelExport.Herstellerartikelnummer,
                Artikelname = sfArtikelExport.Artikelname,
                Artikelbeschreibung = sfArtikelExport.Onlineshopbeschreibung,
                UrlBild = sfArtikelExport.UrlBild,
                Url360GradAnsicht = sfArtikelExport.Url360GradAnsicht,
                Bestand = sfArtikelExport.Bestand,
                Farbe = sfArtikelExport.Farbe,
                FarbeSuche1 = sfArtikelExport.FarbeSuche1,
                FarbeSuche2 = sfArtikelExport.FarbeSuche2,
                HerstellerFarbbezeichnung = sfArtikelExport.HerstellerFarbbezeichnung,
                Groessengang = sfArtikelExport.Groessengang,
                Groesse = sfArtikelExport.Groesse,
                Marke = sfArtikelExport.Marke,
                Saison = sfArtikelExport.Saison,
                Ean = sfArtikelExport.Ean,
                Waehrung = sfArtikelExport.Waehrung,
                Versandkosten = sfArtikelExport.Versandkosten,
                InfoVersandkosten = sfArtikelExport.InfoVersandkosten,
                Preis = sfArtikelExport.Preis,
                ReduzierterPreis = sfArtikelExport.ReduzierterPreis,
                GrundPreis = sfArtikelExport.GrundPreis,
                GrundPreisEinheit = sfArtikelExport.GrundPreisEinheit,
                CrossSelling = sfArtikelExport.CrossSelling,
                CrossSelling2 = sfArtikelExport.CrossSelling2,
                Kategorien = string.Empty,
                Link = sfArtikelExport.Link,
                AnzahlVerkaeufe = sfArtikelExport.AnzahlVerkaeufe,
                Schuhbreite = sfArtikelExport.Weite,
                Absatzhoehe = sfArtikelExport.Absatz,
                Absatzform = sfArtikelExport.Form,
                Schuhspitze = sfArtikelExport.Schuhspitze,
                Obermaterial = sfArtikelExport.Obermaterial,
                Schaftweite = sfArtikelExport.Schaftweite,
                Schafthoehe = sfArtikelExport.Schafthoehe,
                Materialzusammensetzung = sfArtikelExport.Materialzusammensetzung,
                Besonderheiten = sfArtikelExport.Besonderheiten,
                Verschluss = sfArtikelExport.Verschluss,
                Innenmaterial = sfArtikelExport.Innenmaterial,
                Sohle = sfArtikelExport.Sohle,
                Groessenhinweis = sfArtikelExport.Groessenhinweis,
                Wechselfussbett =
                    sfArtikelExport.Wechselfussbett ? true : false,
                Wasserdicht =
                    sfArtikelExport.Wasserdicht ? true : false,
                Promotion =
                    sfArtikelExport.Promotion ? true : false,
                UrlVideo = sfArtikelExport.UrlVideo,
                Steuersatz = sfArtikelExport.Steuersatz,
                Groessenindex = sfArtikelExport.Groessenindex,
                FilialGln = sfArtikelExport.FilialGln,
                HerstellerGln = sfArtikelExport.HerstellerGln,
                StoreNumber = string.Empty,
                OrgNumber = string.Empty,
                PaFilter = string.Empty,
                Prospekt = string.Empty,
                Werbemittel = string.Empty,
                VerkaufspreisA = string.Empty,
                InfoPreissprung = string.Empty,
                UseFlop = string.Empty,
                WwsProdNumber = string.Empty,
                DruckGroesse = sfArtikelExport.DruckGroesse,
                SerAttributes = string.Empty,
                Filialbezeichnung = string.Empty,
                FilialOrt = string.Empty,
                FilialPlz = string.Empty,
                HerstellerName = string.Empty,
                NosKennzeichen = false,
                Warengruppenschluessel =
                    this._ErmittleWarengruppenschluessel(sfArtikelExport),
                Warengruppe =
                    this._ErmittleWarengruppenNr(sfArtikelExport),
                Warengruppenbezeichnung = sfArtikelExport.WarengruppeBez,
                Barcodeinhalt = sfArtikelExport.Barcodeinhalt,
                Qaz = string.Empty,
                EkBrutto = sfArtikelExport.EkBrutto,
                EkNetto = sfArtikelExport.EkNetto,
                DatumUhrzeit = null,
                Vorgang = null,
                Transaktionsnummer = null,
                SchuheDeStoreNumber = string.Empty,
                ImgName = string.Empty,
                ImgPath = string.Empty,
                ImgMandant = string.Empty,
                FkImgId = sfArtikelExport.BildId,
                MaxPrice = sfArtikelExport.Aktionspreis,
                MaxSalePrice = null,
                TiSaleWindow = null,
                TiReserveWindow = null,
                CustIdent = string.Empty,
                TiNonSale =
                    _WandleBoolInInt(!sfArtikelExport.SchuheDe),
                TiNoMpZalando =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Zalando),
                TiNoMpEbay =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Ebay),
                TiNoMpAmazon =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Amazon),
                TiNoMpSpartoo =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Spartoo),
                TiNoMp1But =
                    this._WandleBoolInInt(
                        !sfArtikelExport.OneBut),
                TiNoMpReal =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Real),
                TiNoMpOtto =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Otto),
                TiNoMpMirapodo =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Mirapodo),
                TiNoMpHood =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Hood),
                TiNoMpKlingel =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Klingel),
                TiNoMpTamaris =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Tamaris),
                TiNoMpLegero =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Legero),
                TiNoMpGaxsys =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Gaxsys),
                TiNoMpGoertz =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Goertz),
                Zugabetext = sfArtikelExport.Zugabetext,
                Wasserschutz = sfArtikelExport.Wasserschutz,
                Hoehe = sfArtikelExport.Hoehe,
                Breite = sfArtikelExport.Breite,
                Tiefe = sfArtikelExport.Tiefe,
                OnlinekategorieNr = sfArtikelExport.OnlinekategorieNr,
                OnlinekategorieName = sfArtikelExport.OnlinekategorieName,
                Anlass = sfArtikelExport.Anlass,
                Material = sfArtikelExport.Material,
                Prime =
                    sfArtikelExport.Prime ? true : false,
                EbayPlus =
                    sfArtikelExport.EbayPlus ? true : false,
                BildIdent = sfArtikelExport.IdentNr,
                Lagerplatz = sfArtikelExport.Lagerplatz,
                GesamtBestand = sfArtikelExport.GesamtBestand,
                Onlinefiliale =
                    sfArtikelExport.Onlinefiliale ? true : false,
                Ku13 = sfArtikelExport.Ku13 ? true : false,
                Pos = sfArtikelExport.Pos ? true : false,
                TiNoMpCheck24 =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Check24),
                TiNoMpYatego =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Yatego), 
                EtikettengroesseUs = sfArtikelExport.EtikettengroesseUs,
                EtikettengroesseUk = sfArtikelExport.EtikettengroesseUk,
                EtikettengroesseEu = sfArtikelExport.EtikettengroesseEu,
                GesamtBestandOnline = sfArtikelExport.GesamtBestandOnline,
                GesamtBestandMarktplaetze = sfArtikelExport.GesamtBestandMarktplaetze,
                NachProduktionsland = sfArtikelExport.NachProduktionsland,
                NachMarke = sfArtikelExport.NachMarke,
                NachProdukt = sfArtikelExport.NachProdukt,
                NachVerpackung = sfArtikelExport.NachVerpackung,
                NachEnergie = sfArtikelExport.NachEnergie,
                TiNoMpAboutYou =
                    this._WandleBoolInInt(
                        !sfArtikelExport.AboutYou),
                TiNoMpXyz132 = null,
                TiNoMpXyz133 = null,
                TiNoMpXyz134 = null,
                TiNoMpXyz135 = null,
                TiNoMpXyz136 = null,
                TiNoMpXyz137 = null,
                TiNoMpXyz138 = null,
                TiNoMpXyz139 = null,
                TiNoMpXyz140 = null,
                Services = sfArtikelExport.Services,
                Grosshandel = sfArtikelExport.Grosshandel,
                Lieferzeit = sfArtikelExport.Lieferzeit,
                Versandkostenart = sfArtikelExport.Versandkostenart,
                BestandDemo = sfArtikelExport.BestandDemo,
                LookOfTheWeek = sfArtikelExport.LookOfTheWeek,
                Werbeartikel = sfArtikelExport.Werbeartikel,
                Sortiert = sfArtikelExport.Sortiert,
                TiNoMpDsl =
                    this._WandleBoolInInt(!sfArtikelExport.Dsl),
                TiNoMpSelviro =
                    this._WandleBoolInInt(
                        !sfArtikelExport.Selviro), 
                Marktplatzpreise = sfArtikelExport.Marktplatzpreise,
                Marktplaetze = sfArtikelExport.Marktplaetze,
                Ursprungsland = sfArtikelExport.Ursprungsland
            };
            // The finished row goes back to the caller. Values put into FieldHidden fields such as
            // Prime, Lagerplatz, TiNoMpCheck24 or Marktplaetze stay on this object but are not
            // part of the written line.
            return csv;
        }
        
        /// <summary>
        /// Turns a flag into the 0/1 value of the TiNo columns: false gives 0 and true gives 1.
        /// Callers pass the negated export flag, so an article with Ebay = true gets TiNoMpEbay = 0
        /// and one with Ebay = false gets 1.
        /// </summary>
        private int _WandleBoolInInt(bool wert)
        {
            if (wert == false)
                return 0;
            return 1;
        }

        /// <summary>
        /// Chooses the text for Warengruppenschluessel: Fedas when it is neither null nor empty,
        /// otherwise Warengruppe, and hands it to the inherited _ErmittleDecimalAus. With Fedas
        /// empty and Warengruppe "123", key and group number are both parsed from "123"; with a
        /// non-empty Fedas, only the key comes from Fedas.
        /// </summary>
        private decimal? _ErmittleWarengruppenschluessel(SchaufensterArtikelExport sfArtikelExport)
        {
            // A Fedas made only of spaces counts as non-empty here and wins over Warengruppe.
            var warengruppe = !String.IsNullOrEmpty(sfArtikelExport.Fedas) ? sfArtikelExport.Fedas : sfArtikelExport.Warengruppe;
            return _ErmittleDecimalAus(warengruppe);
        }

        /// <summary>
        /// Unlike the key, the group number is parsed from Warengruppe and ignores Fedas.
        /// </summary>
        private decimal? _ErmittleWarengruppenNr(SchaufensterArtikelExport sfArtikelExport)
        {
            return _ErmittleDecimalAus(sfArtikelExport.Warengruppe);
        }
    }
}
