/*
 * Defines the semicolon-delimited record layout that FileHelpers uses for one shop-window article
 * per line. Every field not marked FieldHidden becomes a column in declaration order, so the order
 * of the fields below is the column order of the file. Fields marked FieldQuoted are enclosed in
 * quotes. The other numeric and date fields appear bare, and the Boolean fields with the converter
 * appear as 1 or 0. SchaufensterArtikelCsvWandler builds the instances from
 * SchaufensterArtikelExport objects.
 */
using System;
using FileHelpers;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Beschreibt Attribute zum Arbeiten mit dem Produkt FileHelpers
	/// </summary>
	[DelimitedRecord(";")]
	public class SchaufensterArtikelCsv : Object
	{
		/// <summary>
		/// First column. Inserting, removing or moving any field without FieldHidden shifts all
		/// later columns, so every reader of the file has to change with it.
		/// </summary>
		[FieldQuoted]
		public String Identnummer;

		[FieldQuoted]
		public String Artikelnummer;

		[FieldQuoted]
		public String Herstellerartikelnummer;

		[FieldQuoted]
		public String Artikelname;

		[FieldQuoted]
		public String Artikelbeschreibung;

		[FieldQuoted]
		public String UrlBild;

		[FieldQuoted]
		public String Url360GradAnsicht;

		/// <summary>
		/// No FieldQuoted here, so the stock figure is written without quotes; its text form comes
		/// from the FileHelpers converter for Decimal.
		/// </summary>
		public Decimal Bestand;

		[FieldQuoted]
		public String Farbe;

		[FieldQuoted]
		public String FarbeSuche1;

		[FieldQuoted]
		public String FarbeSuche2;

		[FieldQuoted]
		public String HerstellerFarbbezeichnung;

		[FieldQuoted]
		public String Groessengang;

		[FieldQuoted]
		public String Groesse;

		[FieldQuoted]
		public String Marke;

		[FieldQuoted]
		public String Saison;

		[FieldQuoted]
		public String Ean;

		[FieldQuoted]
		public String Waehrung;

		public Decimal Versandkosten;

		[FieldQuoted]
		public String InfoVersandkosten;

		/// <summary>
		/// Preis, ReduzierterPreis and GrundPreis are unquoted decimal columns that the converter
		/// copies straight from the export.
		/// </summary>
		public Decimal Preis;
		public Decimal ReduzierterPreis;
		public Decimal GrundPreis;

		[FieldQuoted]
		public String GrundPreisEinheit;

		[FieldQuoted]
		public String CrossSelling;

		[FieldQuoted]
		public String CrossSelling2;

		[FieldQuoted]
		public String Kategorien;

		[FieldQuoted]
		public String Link;

		public Decimal AnzahlVerkaeufe;

		[FieldQuoted]
		public String Schuhbreite;

		[FieldQuoted]
		public String Absatzhoehe;

		[FieldQuoted]
		public String Absatzform;

		[FieldQuoted]
		public String Schuhspitze;

		[FieldQuoted]
		public String Obermaterial;

		[FieldQuoted]
		public String Schaftweite;

		[FieldQuoted]
		public String Schafthoehe;

		[FieldQuoted]
		public String Materialzusammensetzung;

		[FieldQuoted]
		public String Besonderheiten;

		[FieldQuoted]
		public String Verschluss;

		[FieldQuoted]
		public String Innenmaterial;

		[FieldQuoted]
		public String Sohle;

		[FieldQuoted]
		public String Groessenhinweis;

		/// <summary>
		/// The Boolean converter with "1" and "0" maps true to 1 and false to 0 in both directions;
		/// Wasserdicht and Promotion use the same rule.
		/// </summary>
		[FieldConverter(ConverterKind.Boolean, "1", "0")]
		public Boolean Wechselfussbett;

		[FieldConverter(ConverterKind.Boolean, "1", "0")]
		public Boolean Wasserdicht;

		[FieldConverter(ConverterKind.Boolean, "1", "0")]
		public Boolean Promotion;

		[FieldQuoted]
		public String UrlVideo;

		public Decimal Steuersatz;

		/// <summary>
		/// Byte column, so only values from 0 to 255 fit; the converter copies Groessenindex from
		/// the export into it.
		/// </summary>
		public Byte Groessenindex;

		[FieldQuoted]
		public String FilialGln;

		[FieldQuoted]
		public String HerstellerGln;

		[FieldQuoted]
		public String StoreNumber;

		[FieldQuoted]
		public String OrgNumber;

		[FieldQuoted]
		public String PaFilter;

		[FieldQuoted]
		public String Prospekt;

		[FieldQuoted]
		public String Werbemittel;

		[FieldQuoted]
		public String VerkaufspreisA;

		[FieldQuoted]
		public String InfoPreissprung;

		[FieldQuoted]
		public String UseFlop;

		[FieldQuoted]
		public String WwsProdNumber;

		[FieldQuoted]
		public String DruckGroesse;

		[FieldQuoted]
		public String SerAttributes;

		[FieldQuoted]
		public String Filialbezeichnung;

		[FieldQuoted]
		public String FilialOrt;

		[FieldQuoted]
		public String FilialPlz;

		[FieldQuoted]
		public String HerstellerName;

		/// <summary>
		/// Nullable field with the 1/0 converter; SchaufensterArtikelCsvWandler assigns false, so
		/// it goes out as 0.
		/// </summary>
		[FieldConverter(ConverterKind.Boolean, "1", "0")]
		public Boolean? NosKennzeichen;

		public Decimal? Warengruppenschluessel;

		public Decimal? Warengruppe;

		[FieldQuoted]
		public String Warengruppenbezeichnung;

		[FieldQuoted]
		public String Barcodeinhalt;

		[FieldQuoted]
		public String Qaz;

		public Decimal? EkBrutto;
		public Decimal? EkNetto;
		/// <summary>
		/// DatumUhrzeit, Vorgang and Transaktionsnummer are nullable, and the converter sets all
		/// three to null.
		/// </summary>
		public DateTime? DatumUhrzeit;
		public Int32? Vorgang;
		public Int32? Transaktionsnummer;

		[FieldQuoted]
		public String SchuheDeStoreNumber;

		[FieldQuoted]
		public String ImgName;

		[FieldQuoted]
		public String ImgPath;

		[FieldQuoted]
		public String ImgMandant;

		public Decimal? FkImgId;
		public Decimal? MaxPrice;
		public Decimal? MaxSalePrice;
		public Int32? TiSaleWindow;
		public Int32? TiReserveWindow;

		[FieldQuoted]
		public String CustIdent;

		/// <summary>
		/// TiNonSale and the TiNoMp columns take 0 or 1 from the converter, with 1 when the
		/// matching flag on the export is false; TiNoMpXyz132 to TiNoMpXyz140 further down are set
		/// to null instead.
		/// </summary>
		public Int32? TiNonSale;
		public Int32? TiNoMpZalando;
		public Int32? TiNoMpEbay;
		public Int32? TiNoMpAmazon;
		public Int32? TiNoMpSpartoo;
		public Int32? TiNoMp1But;
		public Int32? TiNoMpReal;
		public Int32? TiNoMpOtto;
		public Int32? TiNoMpMirapodo;
		public Int32? TiNoMpHood;
		public Int32? TiNoMpKlingel;
		public Int32? TiNoMpTamaris;
		public Int32? TiNoMpLegero;
		public Int32? TiNoMpGaxsys;
		public Int32? TiNoMpGoertz;

		[FieldQuoted]
		public String Zugabetext;

		/// <summary>
		/// Every field from here through Marktplaetze carries FieldHidden, so FileHelpers leaves it
		/// out of the record layout. The converter still fills these values, but they form no
		/// column, and FieldQuoted or a converter on them does not show in the file.
		/// </summary>
		[FieldHidden]
		[FieldQuoted]
		public String Wasserschutz;

		[FieldHidden]
		[FieldQuoted]
		public String Hoehe;

		[FieldHidden]
		[FieldQuoted]
		public String Breite;

		[FieldHidden]
		[FieldQuoted]
		public String Tiefe;

		[FieldHidden]
		public String OnlinekategorieNr;

		[FieldHidden]
		[FieldQuoted]
		public String OnlinekategorieName;

		[FieldHidden]
		[FieldQuoted]
		public String Anlass;

		[FieldHidden]
		[FieldQuoted]
		public String Material;

		[FieldHidden]
		[FieldConverter(ConverterKind.Boolean, "1", "0")]
		public Boolean Prime;

		[FieldHidden]
		[FieldConverter(ConverterKind.Boolean, "1", "0")]
		public Boolean EbayPlus;

		[FieldHidden]
		public Int32 BildIdent;

		[FieldHidden]
		public String Lagerplatz;

		[FieldHidden]
		public Int32 GesamtBestand;

		[FieldHidden]
		public Boolean Onlinefiliale;

		[FieldHidden]
		public Boolean Ku13;

		[FieldHidden]
		public Boolean Pos;

		[FieldHidden]
		[FieldQuoted]
		public Int32? TiNoMpCheck24;

		[FieldHidden]
		[FieldQuoted]
		public Int32? TiNoMpYatego;

		[FieldHidden]
		[FieldQuoted]
		public String EtikettengroesseUs;

		[FieldHidden]
		[FieldQuoted]
		public String EtikettengroesseUk;

		[FieldHidden]
		[FieldQuoted]
		public String EtikettengroesseEu;

		[FieldHidden]
		public Int32 GesamtBestandOnline;

		[FieldHidden]
		public Int32 GesamtBestandMarktplaetze;

		[FieldHidden]
		public String NachProduktionsland;

		[FieldHidden]
		public String NachMarke;

		[FieldHidden]
		public String NachProdukt;

		[FieldHidden]
		public String NachVerpackung;

		[FieldHidden]
		public String NachEnergie;

		[FieldHidden]
		public Int32? TiNoMpAboutYou;

		[FieldHidden]
		public Int32? TiNoMpXyz132;

		[FieldHidden]
		public Int32? TiNoMpXyz133;

		[FieldHidden]
		public Int32? TiNoMpXyz134;

		[FieldHidden]
		public Int32? TiNoMpXyz135;

		[FieldHidden]
		public Int32? TiNoMpXyz136;

		[FieldHidden]
		public Int32? TiNoMpXyz137;

		[FieldHidden]
		public Int32? TiNoMpXyz138;

		[FieldHidden]
		public Int32? TiNoMpXyz139;

		[FieldHidden]
		public Int32? TiNoMpXyz140;

		[FieldHidden]
		public String Services;

		[FieldHidden]
		public Boolean Grosshandel;

		[FieldHidden]
		public Int16 Lieferzeit;

		[FieldHidden]
		public String Versandkostenart;

		[FieldHidden]
		public Int16 BestandDemo;

		[FieldHidden]
		public Boolean LookOfTheWeek;

		[FieldHidden]
		public Boolean Werbeartikel;

		[FieldHidden]
		public Boolean Sortiert;

		[FieldHidden]
		public Int32? TiNoMpDsl;

		[FieldHidden]
		public Int32? TiNoMpSelviro;

		[FieldHidden]
		public String Marktplatzpreise;

		[FieldHidden]
		public String Marktplaetze;

		/// <summary>
		/// The only visible field after the hidden block, so in the file Ursprungsland directly
		/// follows Zugabetext as the last column.
		/// </summary>
		[FieldQuoted]
		public String Ursprungsland;
	}
}
