/*
 * Turns one SchaufensterArtikelExport into one SchaufensterArtikelCsv row by overriding the
 * _Wandle hook of CsvWandlerBasis. Most columns are copied directly, some under new names. A block
 * of columns is filled with fixed empty, false or null values. Boolean flags from the export are
 * negated and written as 0 or 1 into the Ti columns. The method only reads its argument and fills
 * a freshly created row.
 */
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using ElvoNex.Tools.CsvExport;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Declares no fields of its own; each call works only on its argument and the row it creates.
    /// </summary>
    public class
        ElvoNexSchaufensterArtikelCsvWandler : CsvWandlerBasis<SchaufensterArtikelExport, SchaufensterArtikelCsv>
    {
        /// <summary>
        /// A null argument throws NullReferenceException at the first property read, before any row
        /// is returned.
        /// </summary>
        protected override SchaufensterArtikelCsv _Wandle(SchaufensterArtikelExport sfArtikelExport)
        {
            var schaufensterArtikelCsv = new SchaufensterArtikelCsv();
            schaufensterArtikelCsv.Identnummer = sfArtikelExport.Identnummer;
            schaufensterArtikelCsv.Artikelnummer = sfArtikelExport.Artikelnummer;
            schaufensterArtikelCsv.Herstellerartikelnummer = sfArtikelExport.Herstellerartikelnummer;
            schaufensterArtikelCsv.Artikelname = sfArtikelExport.Artikelname;
            // Renamed mapping: the CSV description comes from Onlineshopbeschreibung, not from a
            // property of the same name.
            schaufensterArtikelCsv.Artikelbeschreibung = sfArtikelExport.Onlineshopbeschreibung;
            schaufensterArtikelCsv.UrlBild = sfArtikelExport.UrlBild;
            schaufensterArtikelCsv.Url360GradAnsicht = sfArtikelExport.Url360GradAnsicht;
            schaufensterArtikelCsv.Bestand = sfArtikelExport.Bestand;
            schaufensterArtikelCsv.Farbe = sfArtikelExport.Farbe;
            // FarbeSuche1 is always written empty, while FarbeSuche2 is copied from the export.
            schaufensterArtikelCsv.FarbeSuche1 = string.Empty;
            schaufensterArtikelCsv.FarbeSuche2 = sfArtikelExport.FarbeSuche2;
            schaufensterArtikelCsv.HerstellerFarbbezeichnung = sfArtikelExport.HerstellerFarbbezeichnung;
            schaufensterArtikelCsv.Groessengang = sfArtikelExport.Groessengang;
            schaufensterArtikelCsv.Groesse = sfArtikelExport.Groesse;
            schaufensterArtikelCsv.Marke = sfArtikelExport.Marke;
            schaufensterArtikelCsv.Saison = sfArtikelExport.Saison;
            schaufensterArtikelCsv.Ean = sfArtikelExport.Ean;
            schaufensterArtikelCsv.Waehrung = sfArtikelExport.Waehrung;
            schaufensterArtikelCsv.Versandkosten = sfArtikelExport.Versandkosten;
            schaufensterArtikelCsv.InfoVersandkosten = sfArtikelExport.InfoVersandkosten;
            // Preis, ReduzierterPreis and the GrundPreis values are copied unchanged; no rounding
            // or currency conversion happens here, and Waehrung is passed through alongside them.
            schaufensterArtikelCsv.Preis = sfArtikelExport.Preis;
            schaufensterArtikelCsv.ReduzierterPreis = sfArtikelExport.ReduzierterPreis;
            schaufensterArtikelCsv.GrundPreis = sfArtikelExport.GrundPreis;
            schaufensterArtikelCsv.GrundPreisEinheit = sfArtikelExport.GrundPreisEinheit;
            schaufensterArtikelCsv.CrossSelling = sfArtikelExport.CrossSelling;
            schaufensterArtikelCsv.CrossSelling2 = sfArtikelExport.CrossSelling2;
            schaufensterArtikelCsv.Kategorien = sfArtikelExport.Kategorien;
            schaufensterArtikelCsv.Link = sfArtikelExport.Link;
            schaufensterArtikelCsv.AnzahlVerkaeufe = sfArtikelExport.AnzahlVerkaeufe;
            // From here the export names differ from the column names (Weite, Absatz, Form,
            // Material), so match columns by the assignment, not by the name.
            schaufensterArtikelCsv.Schuhbreite = sfArtikelExport.Weite;
            schaufensterArtikelCsv.Absatzhoehe = sfArtikelExport.Absatz;
            schaufensterArtikelCsv.Absatzform = sfArtikelExport.Form;
            schaufensterArtikelCsv.Schuhspitze = sfArtikelExport.Schuhspitze;
            schaufensterArtikelCsv.Obermaterial = sfArtikelExport.Material;
            schaufensterArtikelCsv.Schaftweite = sfArtikelExport.Schaftweite;
            schaufensterArtikelCsv.Schafthoehe = sfArtikelExport.Schafthoehe;
            schaufensterArtikelCsv.Materialzusammensetzung = sfArtikelExport.Materialzusammensetzung;
            schaufensterArtikelCsv.Besonderheiten = sfArtikelExport.Besonderheiten;
            schaufensterArtikelCsv.Verschluss = sfArtikelExport.Verschluss;
            schaufensterArtikelCsv.Innenmaterial = sfArtikelExport.Innenmaterial;
            schaufensterArtikelCsv.Sohle = sfArtikelExport.Sohle;
            schaufensterArtikelCsv.Groessenhinweis = sfArtikelExport.Groessenhinweis;
            schaufensterArtikelCsv.Wechselfussbett = sfArtikelExport.Wechselfussbett;
            schaufensterArtikelCsv.Wasserdicht = sfArtikelExport.Wasserdicht;
            schaufensterArtikelCsv.Promotion = sfArtikelExport.Promotion;
            schaufensterArtikelCsv.UrlVideo = sfArtikelExport.UrlVideo;
            schaufensterArtikelCsv.Steuersatz = sfArtikelExport.Steuersatz;
            schaufensterArtikelCsv.Groessenindex = sfArtikelExport.Groessenindex;
            schaufensterArtikelCsv.FilialGln = sfArtikelExport.FilialGln;
            schaufensterArtikelCsv.HerstellerGln = sfArtikelExport.HerstellerGln;
            // From here, most columns without an export counterpart get fixed values, and text
            // columns get string.Empty rather than null.
            schaufensterArtikelCsv.StoreNumber = string.Empty;
            schaufensterArtikelCsv.OrgNumber = string.Empty;
            schaufensterArtikelCsv.PaFilter = string.Empty;
            schaufensterArtikelCsv.Prospekt = string.Empty;
            schaufensterArtikelCsv.Werbemittel = string.Empty;
            schaufensterArtikelCsv.VerkaufspreisA = string.Empty;
            schaufensterArtikelCsv.InfoPreissprung = string.Empty;
            schaufensterArtikelCsv.UseFlop = string.Empty;
            schaufensterArtikelCsv.WwsProdNumber = string.Empty;
            // One of the few copied values inside the block of fixed columns, together with
            // Barcodeinhalt, EkBrutto, EkNetto and FkImgId.
            schaufensterArtikelCsv.DruckGroesse = sfArtikelExport.DruckGroesse;
            schaufensterArtikelCsv.SerAttributes = string.Empty;
            schaufensterArtikelCsv.Filialbezeichnung = string.Empty;
            schaufensterArtikelCsv.FilialOrt = string.Empty;
            schaufensterArtikelCsv.FilialPlz = string.Empty;
            schaufensterArtikelCsv.HerstellerName = string.Empty;
            // NosKennzeichen is fixed to false for every row.
            schaufensterArtikelCsv.NosKennzeichen = false;
            // Warengruppenschluessel, Warengruppe, DatumUhrzeit, Vorgang, Transaktionsnummer and
            // the Max and window columns below are set to null, while the neighbouring text
            // columns get string.Empty.
            schaufensterArtikelCsv.Warengruppenschluessel = null;
            schaufensterArtikelCsv.Warengruppe = null;
            schaufensterArtikelCsv.Warengruppenbezeichnung = string.Empty;
            schaufensterArtikelCsv.Barcodeinhalt = sfArtikelExport.Barcodeinhalt;
            schaufensterArtikelCsv.Qaz = string.Empty;
            schaufensterArtikelCsv.EkBrutto = sfArtikelExport.EkBrutto;
            schaufensterArtikelCsv.EkNetto = sfArtikelExport.EkNetto;
            schaufensterArtikelCsv.DatumUhrzeit = null;
            schaufensterArtikelCsv.Vorgang = null;
            schaufensterArtikelCsv.Transaktionsnummer = null;
            schaufensterArtikelCsv.SchuheDeStoreNumber = string.Empty;
            schaufensterArtikelCsv.ImgName = string.Empty;
            schaufensterArtikelCsv.ImgPath = string.Empty;
            schaufensterArtikelCsv.ImgMandant = string.Empty;
            // FkImgId takes BildId, while ImgName, ImgPath and ImgMandant stay empty.
            schaufensterArtikelCsv.FkImgId = sfArtikelExport.BildId;
            schaufensterArtikelCsv.MaxPrice = null;
            schaufensterArtikelCsv.MaxSalePrice = null;
            schaufensterArtikelCsv.TiSaleWindow = null;
            schaufensterArtikelCsv.TiReserveWindow = null;
            schaufensterArtikelCsv.CustIdent = string.Empty;
            // The export holds positive flags and the row holds negated ones, so a true flag
            // becomes 0 and a false flag becomes 1. For example, an export flag of true gives
            // !true = false, which _WandleBoolInInt turns into 0.
            schaufensterArtikelCsv.TiNonSale = _WandleBoolInInt(!sfArtikelExport.SchuheDe);
            schaufensterArtikelCsv.TiNoMpZalando = _WandleBoolInInt(!sfArtikelExport.Zalando);
            schaufensterArtikelCsv.TiNoMpEbay = _WandleBoolInInt(!sfArtikelExport.Ebay);
            schaufensterArtikelCsv.TiNoMpAmazon = _WandleBoolInInt(!sfArtikelExport.Amazon);
            schaufensterArtikelCsv.TiNoMpSpartoo = _WandleBoolInInt(!sfArtikelExport.Spartoo);
            schaufensterArtikelCsv.TiNoMp1But = _WandleBoolInInt(!sfArtikelExport.OneBut);
            schaufensterArtikelCsv.TiNoMpReal = _WandleBoolInInt(!sfArtikelExport.Real);
            schaufensterArtikelCsv.TiNoMpOtto = _WandleBoolInInt(!sfArtikelExport.Otto);
            schaufensterArtikelCsv.TiNoMpMirapodo = _WandleBoolInInt(!sfArtikelExport.Mirapodo);
            schaufensterArtikelCsv.TiNoMpHood = _WandleBoolInInt(!sfArtikelExport.Hood);
            schaufensterArtikelCsv.TiNoMpKlingel = _WandleBoolInInt(!sfArtikelExport.Klingel);
            schaufensterArtikelCsv.TiNoMpTamaris = _WandleBoolInInt(!sfArtikelExport.Tamaris);
            // These three columns are not fed from the export and stay null, unlike the
            // neighbouring Ti columns, which always hold 0 or 1.
            schaufensterArtikelCsv.TiNoMpLegero = null;
            schaufensterArtikelCsv.TiNoMpGaxsys = null;
            schaufensterArtikelCsv.TiNoMpGoertz = null;
            schaufensterArtikelCsv.Zugabetext = sfArtikelExport.Zugabetext;
            // Same negation as above: false in the export gives 1.
            schaufensterArtikelCsv.TiNoMpCheck24 = _WandleBoolInInt(!sfArtikelExport.Check24);
            schaufensterArtikelCsv.TiNoMpYatego = _WandleBoolInInt(!sfArtikelExport.Yatego);
            schaufensterArtikelCsv.EtikettengroesseUs = sfArtikelExport.EtikettengroesseUs;
            schaufensterArtikelCsv.EtikettengroesseUk = sfArtikelExport.EtikettengroesseUk;
            schaufensterArtikelCsv.EtikettengroesseEu = sfArtikelExport.EtikettengroesseEu;
            schaufensterArtikelCsv.NachProduktionsland = sfArtikelExport.NachProduktionsland;
            schaufensterArtikelCsv.NachMarke = sfArtikelExport.NachMarke;
            schaufensterArtikelCsv.NachProdukt = sfArtikelExport.NachProdukt;
            schaufensterArtikelCsv.NachVerpackung = sfArtikelExport.NachVerpackung;
            schaufensterArtikelCsv.NachEnergie = sfArtikelExport.NachEnergie;
            // Marktplatzpreise and Marktplaetze are copied as they are, without the 0/1 conversion
            // used for the flags.
            schaufensterArtikelCsv.Marktplatzpreise = sfArtikelExport.Marktplatzpreise;
            schaufensterArtikelCsv.Marktplaetze = sfArtikelExport.Marktplaetze;
            schaufensterArtikelCsv.Ursprungsland = sfArtikelExport.Ursprungsland;
            return schaufensterArtikelCsv;
        }

        /// <summary>
        /// Maps false to 0 and true to 1; every caller passes an already negated flag.
        /// </summary>
        private int _WandleBoolInInt(bool wert)
        {
            if (!wert)
            {
                return 0;
            }
            return 1;
        }
    }
}
