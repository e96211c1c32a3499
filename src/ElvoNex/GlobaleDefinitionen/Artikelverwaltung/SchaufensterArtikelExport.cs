/*
 * Holds one article record for export as a flat set of mutable properties. Each property keeps its
 * value in a private field, and its setter stores the value and then calls the inherited
 * OnPropertyChanged with a lambda that selects that property. No property validates, converts or
 * derives its value from another one. Values are only stored and returned. The equality region
 * compares instances field by field and builds a hash from the same fields, so two separate
 * objects holding identical data count as equal and hash alike. Six properties take no part in
 * either comparison: three boolean flags declared just before Lagerplatz, and the final three
 * strings Marktplatzpreise, Marktplaetze and Ursprungsland.
 */
using System;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Interfaces;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	/// <summary>
	/// Change notification comes from AbbildungBasis, whose OnPropertyChanged every explicit setter
	/// below calls. IEquatable is satisfied by the typed Equals at the end of the class, and the
	/// object overload forwards to it only after an exact runtime type check.
	/// </summary>
	public class SchaufensterArtikelExport: AbbildungBasis, IExportArtikelFuerBildKopierer, IEquatable<SchaufensterArtikelExport>
	{
		/// <summary>
		/// Mandant is the only auto-property, so assigning it raises no change notification from
		/// this class, unlike every other property here. It is still compared in Equals and mixed
		/// into the hash, both through the property because it has no named backing field. As a
		/// byte it holds values from 0 to 255.
		/// </summary>
		public byte Mandant { get; set; }

		/// <summary>
		/// Backing fields like this one are what Equals and GetHashCode read directly, bypassing
		/// the getters. Until a setter runs, string fields hold null, numeric fields hold zero and
		/// flags hold false, and these defaults take part in equality like any other value.
		/// </summary>
		private string _Identnummer;

		/// <summary>
		/// Every explicit setter in this class follows the same pattern: store the field first,
		/// then notify. None of them checks whether the value actually changed, so assigning the
		/// current value again still raises a notification. Because the field is written first, a
		/// listener that reads the property back while handling the notification sees the new
		/// value.
		/// </summary>
		public string Identnummer
		{
			get
			{
				return _Identnummer;
			}
			set
			{
				_Identnummer = value;
				// The property is passed as a lambda, not a string literal, so the compiler checks
				// that the member exists and a rename of the property carries through. A setter
				// copied from another property must have its lambda updated too, or it will notify
				// for the wrong member.
				OnPropertyChanged(() => Identnummer);
			}
		}

		private string _Artikelnummer;

		public string Artikelnummer
		{
			get
			{
				return _Artikelnummer;
			}
			set
			{
				_Artikelnummer = value;
				OnPropertyChanged(() => Artikelnummer);
			}
		}

		/// <summary>
		/// IdentNr is an int held next to the string Identnummer. Nothing in this class links the
		/// two or keeps them in step: each is set, compared and hashed on its own.
		/// </summary>
		private int _IdentNr;

		public int IdentNr
		{
			get
			{
				return _IdentNr;
			}
			set
			{
				_IdentNr = value;
				OnPropertyChanged(() => IdentNr);
			}
		}

		/// <summary>
		/// KeyAgru is an int and KeyAaus below is a byte. The hash xors the int in directly and
		/// takes the byte through GetHashCode, which for a byte is its own value; for example,
		/// KeyAaus 7 contributes 7 at its step.
		/// </summary>
		private int _KeyAgru;

		public int KeyAgru
		{
			get
			{
				return _KeyAgru;
			}
			set
			{
				_KeyAgru = value;
				OnPropertyChanged(() => KeyAgru);
			}
		}

		private byte _KeyAaus;

		public byte KeyAaus
		{
			get
			{
				return _KeyAaus;
			}
			set
			{
				_KeyAaus = value;
				OnPropertyChanged(() => KeyAaus);
			}
		}

		/// <summary>
		/// AnzahlBilder is a byte, so the count it stores is limited to 0 to 255. A caller
		/// assigning from an int needs an explicit cast, which wraps in an unchecked context: 256
		/// becomes 0 and 300 becomes 44.
		/// </summary>
		private byte _AnzahlBilder;

		public byte AnzahlBilder
		{
			get
			{
				return _AnzahlBilder;
			}
			set
			{
				_AnzahlBilder = value;
				OnPropertyChanged(() => AnzahlBilder);
			}
		}

		private string _Herstellerartikelnummer;

		public string Herstellerartikelnummer
		{
			get
			{
				return _Herstellerartikelnummer;
			}
			set
			{
				_Herstellerartikelnummer = value;
				OnPropertyChanged(() => Herstellerartikelnummer);
			}
		}

		private string _Artikelname;

		public string Artikelname
		{
			get
			{
				return _Artikelname;
			}
			set
			{
				_Artikelname = value;
				OnPropertyChanged(() => Artikelname);
			}
		}

		private string _Artikelbeschreibung;

		public string Artikelbeschreibung
		{
			get
			{
				return _Artikelbeschreibung;
			}
			set
			{
				_Artikelbeschreibung = value;
				OnPropertyChanged(() => Artikelbeschreibung);
			}
		}

		private string _UrlBild;

		public string UrlBild
		{
			get
			{
				return _UrlBild;
			}
			set
			{
				_UrlBild = value;
				OnPropertyChanged(() => UrlBild);
			}
		}

		private string _Url360GradAnsicht;

		public string Url360GradAnsicht
		{
			get
			{
				return _Url360GradAnsicht;
			}
			set
			{
				_Url360GradAnsicht = value;
				OnPropertyChanged(() => Url360GradAnsicht);
			}
		}

		/// <summary>
		/// Bestand is a decimal, while GesamtBestand and the two other totals further down are
		/// ints, and no property derives one from another. Decimal equality ignores trailing zeros,
		/// so 3.0m and 3.00m compare equal here, and decimal's hash agrees with that.
		/// </summary>
		private decimal _Bestand;

		public decimal Bestand
		{
			get
			{
				return _Bestand;
			}
			set
			{
				_Bestand = value;
				OnPropertyChanged(() => Bestand);
			}
		}

		private string _Farbe;

		public string Farbe
		{
			get
			{
				return _Farbe;
			}
			set
			{
				_Farbe = value;
				OnPropertyChanged(() => Farbe);
			}
		}

		private string _FarbeSuche1;

		public string FarbeSuche1
		{
			get
			{
				return _FarbeSuche1;
			}
			set
			{
				_FarbeSuche1 = value;
				OnPropertyChanged(() => FarbeSuche1);
			}
		}

		private string _FarbeSuche2;

		public string FarbeSuche2
		{
			get
			{
				return _FarbeSuche2;
			}
			set
			{
				_FarbeSuche2 = value;
				OnPropertyChanged(() => FarbeSuche2);
			}
		}

		private string _HerstellerFarbbezeichnung;

		public string HerstellerFarbbezeichnung
		{
			get
			{
				return _HerstellerFarbbezeichnung;
			}
			set
			{
				_HerstellerFarbbezeichnung = value;
				OnPropertyChanged(() => HerstellerFarbbezeichnung);
			}
		}

		private string _Groessengang;

		public string Groessengang
		{
			get
			{
				return _Groessengang;
			}
			set
			{
				_Groessengang = value;
				OnPropertyChanged(() => Groessengang);
			}
		}

		private string _Groesse;

		public string Groesse
		{
			get
			{
				return _Groesse;
			}
			set
			{
				_Groesse = value;
				OnPropertyChanged(() => Groesse);
			}
		}

		private string _DruckGroesse;

		public string DruckGroesse
		{
			get
			{
				return _DruckGroesse;
			}
			set
			{
				_DruckGroesse = value;
				OnPropertyChanged(() => DruckGroesse);
			}
		}

		private string _Marke;

		public string Marke
		{
			get
			{
				return _Marke;
			}
			set
			{
				_Marke = value;
				OnPropertyChanged(() => Marke);
			}
		}

		private string _Saison;

		public string Saison
		{
			get
			{
				return _Saison;
			}
			set
			{
				_Saison = value;
				OnPropertyChanged(() => Saison);
			}
		}

		/// <summary>
		/// Ean is kept as text, so leading zeros survive. Equals compares it ordinally, so "0123"
		/// and "123" are different values.
		/// </summary>
		private string _Ean;

		public string Ean
		{
			get
			{
				return _Ean;
			}
			set
			{
				_Ean = value;
				OnPropertyChanged(() => Ean);
			}
		}

		private string _Waehrung;

		public string Waehrung
		{
			get
			{
				return _Waehrung;
			}
			set
			{
				_Waehrung = value;
				OnPropertyChanged(() => Waehrung);
			}
		}

		private decimal _Versandkosten;

		public decimal Versandkosten
		{
			get
			{
				return _Versandkosten;
			}
			set
			{
				_Versandkosten = value;
				OnPropertyChanged(() => Versandkosten);
			}
		}

		private string _InfoVersandkosten;

		public string InfoVersandkosten
		{
			get
			{
				return _InfoVersandkosten;
			}
			set
			{
				_InfoVersandkosten = value;
				OnPropertyChanged(() => InfoVersandkosten);
			}
		}

		/// <summary>
		/// Preis, ReduzierterPreis, EkNetto, EkBrutto and GrundPreis are plain decimals that
		/// default to 0, so an unset price cannot be told apart from a price of zero. Only
		/// Aktionspreis below is nullable and can express that no value is present.
		/// </summary>
		private decimal _Preis;

		public decimal Preis
		{
			get
			{
				return _Preis;
			}
			set
			{
				_Preis = value;
				OnPropertyChanged(() => Preis);
			}
		}

		/// <summary>
		/// Aktionspreis is a nullable decimal. In Equals, == on two nullables is true when both are
		/// null or both hold equal values, and false when only one side is null. Its GetHashCode
		/// returns 0 for null without throwing.
		/// </summary>
		private decimal? _Aktionspreis;

		public decimal? Aktionspreis
		{
			get
			{
				return _Aktionspreis;
			}
			set
			{
				_Aktionspreis = value;
				OnPropertyChanged(() => Aktionspreis);
			}
		}

		private decimal _ReduzierterPreis;

		public decimal ReduzierterPreis
		{
			get
			{
				return _ReduzierterPreis;
			}
			set
			{
				_ReduzierterPreis = value;
				OnPropertyChanged(() => ReduzierterPreis);
			}
		}

		/// <summary>
		/// EkNetto and EkBrutto are independent fields. Nothing here computes one from the other or
		/// from Steuersatz, so callers must set both if both are to be meaningful.
		/// </summary>
		private decimal _EkNetto;

		public decimal EkNetto
		{
			get
			{
				return _EkNetto;
			}
			set
			{
				_EkNetto = value;
				OnPropertyChanged(() => EkNetto);
			}
		}

		private decimal _EkBrutto;

		public decimal EkBrutto
		{
			get
			{
				return _EkBrutto;
			}
			set
			{
				_EkBrutto = value;
				OnPropertyChanged(() => EkBrutto);
			}
		}

		private decimal _GrundPreis;

		public decimal GrundPreis
		{
			get
			{
				return _GrundPreis;
			}
			set
			{
				_GrundPreis = value;
				OnPropertyChanged(() => GrundPreis);
			}
		}

		private string _GrundPreisEinheit;

		public string GrundPreisEinheit
		{
			get
			{
				return _GrundPreisEinheit;
			}
			set
			{
				_GrundPreisEinheit = value;
				OnPropertyChanged(() => GrundPreisEinheit);
			}
		}

		private string _CrossSelling;

		public string CrossSelling
		{
			get
			{
				return _CrossSelling;
			}
			set
			{
				_CrossSelling = value;
				OnPropertyChanged(() => CrossSelling);
			}
		}

		private string _CrossSelling2;

		public string CrossSelling2
		{
			get
			{
				return _CrossSelling2;
			}
			set
			{
				_CrossSelling2 = value;
				OnPropertyChanged(() => CrossSelling2);
			}
		}

		private string _Kategorien;

		public string Kategorien
		{
			get
			{
				return _Kategorien;
			}
			set
			{
				_Kategorien = value;
				OnPropertyChanged(() => Kategorien);
			}
		}

		private string _Link;

		public string Link
		{
			get
			{
				return _Link;
			}
			set
			{
				_Link = value;
				OnPropertyChanged(() => Link);
			}
		}

		private decimal _AnzahlVerkaeufe;

		public decimal AnzahlVerkaeufe
		{
			get
			{
				return _AnzahlVerkaeufe;
			}
			set
			{
				_AnzahlVerkaeufe = value;
				OnPropertyChanged(() => AnzahlVerkaeufe);
			}
		}

		private string _Schuhbreite;

		public string Schuhbreite
		{
			get
			{
				return _Schuhbreite;
			}
			set
			{
				_Schuhbreite = value;
				OnPropertyChanged(() => Schuhbreite);
			}
		}

		private string _Absatzhoehe;

		public string Absatzhoehe
		{
			get
			{
				return _Absatzhoehe;
			}
			set
			{
				_Absatzhoehe = value;
				OnPropertyChanged(() => Absatzhoehe);
			}
		}

		private string _Absatzform;

		public string Absatzform
		{
			get
			{
				return _Absatzform;
			}
			set
			{
				_Absatzform = value;
				OnPropertyChanged(() => Absatzform);
			}
		}

		private string _Schuhspitze;

		public string Schuhspitze
		{
			get
			{
				return _Schuhspitze;
			}
			set
			{
				_Schuhspitze = value;
				OnPropertyChanged(() => Schuhspitze);
			}
		}

		private string _Obermaterial;

		public string Obermaterial
		{
			get
			{
				return _Obermaterial;
			}
			set
			{
				_Obermaterial = value;
				OnPropertyChanged(() => Obermaterial);
			}
		}

		private string _Schaftweite;

		public string Schaftweite
		{
			get
			{
				return _Schaftweite;
			}
			set
			{
				_Schaftweite = value;
				OnPropertyChanged(() => Schaftweite);
			}
		}

		private string _Schafthoehe;

		public string Schafthoehe
		{
			get
			{
				return _Schafthoehe;
			}
			set
			{
				_Schafthoehe = value;
				OnPropertyChanged(() => Schafthoehe);
			}
		}

		private string _Materialzusammensetzung;

		public string Materialzusammensetzung
		{
			get
			{
				return _Materialzusammensetzung;
			}
			set
			{
				_Materialzusammensetzung = value;
				OnPropertyChanged(() => Materialzusammensetzung);
			}
		}

		private string _Besonderheiten;

		public string Besonderheiten
		{
			get
			{
				return _Besonderheiten;
			}
			set
			{
				_Besonderheiten = value;
				OnPropertyChanged(() => Besonderheiten);
			}
		}

		private string _Verschluss;

		public string Verschluss
		{
			get
			{
				return _Verschluss;
			}
			set
			{
				_Verschluss = value;
				OnPropertyChanged(() => Verschluss);
			}
		}

		private string _Innenmaterial;

		public string Innenmaterial
		{
			get
			{
				return _Innenmaterial;
			}
			set
			{
				_Innenmaterial = value;
				OnPropertyChanged(() => Innenmaterial);
			}
		}

		private string _Groessenhinweis;

		public string Groessenhinweis
		{
			get
			{
				return _Groessenhinweis;
			}
			set
			{
				_Groessenhinweis = value;
				OnPropertyChanged(() => Groessenhinweis);
			}
		}

		/// <summary>
		/// Boolean properties such as this one default to false. In the hash each contributes
		/// bool.GetHashCode, which is 1 for true and 0 for false, so toggling a single flag changes
		/// only the lowest bit at its step before later multiplications spread it.
		/// </summary>
		private bool _Wechselfussbett;

		public bool Wechselfussbett
		{
			get
			{
				return _Wechselfussbett;
			}
			set
			{
				_Wechselfussbett = value;
				OnPropertyChanged(() => Wechselfussbett);
			}
		}

		private bool _Wasserdicht;

		public bool Wasserdicht
		{
			get
			{
				return _Wasserdicht;
			}
			set
			{
				_Wasserdicht = value;
				OnPropertyChanged(() => Wasserdicht);
			}
		}

		private bool _Promotion;

		public bool Promotion
		{
			get
			{
				return _Promotion;
			}
			set
			{
				_Promotion = value;
				OnPropertyChanged(() => Promotion);
			}
		}

		private string _UrlVideo;

		public string UrlVideo
		{
			get
			{
				return _UrlVideo;
			}
			set
			{
				_UrlVideo = value;
				OnPropertyChanged(() => UrlVideo);
			}
		}

		/// <summary>
		/// Steuersatz is stored exactly as assigned. No member of this class applies it to any
		/// price.
		/// </summary>
		private decimal _Steuersatz;

		public decimal Steuersatz
		{
			get
			{
				return _Steuersatz;
			}
			set
			{
				_Steuersatz = value;
				OnPropertyChanged(() => Steuersatz);
			}
		}

		/// <summary>
		/// Groessenindex is a byte like AnzahlBilder and KeyAaus, so it is limited to 0 to 255 and
		/// is hashed as its own value.
		/// </summary>
		private byte _Groessenindex;

		public byte Groessenindex
		{
			get
			{
				return _Groessenindex;
			}
			set
			{
				_Groessenindex = value;
				OnPropertyChanged(() => Groessenindex);
			}
		}

		private string _FilialGln;

		public string FilialGln
		{
			get
			{
				return _FilialGln;
			}
			set
			{
				_FilialGln = value;
				OnPropertyChanged(() => FilialGln);
			}
		}

		private string _HerstellerGln;

		public string HerstellerGln
		{
			get
			{
				return _HerstellerGln;
			}
			set
			{
				_HerstellerGln = value;
				OnPropertyChanged(() => HerstellerGln);
			}
		}

		private string _Weite;

		public string Weite
		{
			get
			{
				return _Weite;
			}
			set
			{
				_Weite = value;
				OnPropertyChanged(() => Weite);
			}
		}

		private string _Absatz;

		public string Absatz
		{
			get
			{
				return _Absatz;
			}
			set
			{
				_Absatz = value;
				OnPropertyChanged(() => Absatz);
			}
		}

		private string _Form;

		public string Form
		{
			get
			{
				return _Form;
			}
			set
			{
				_Form = value;
				OnPropertyChanged(() => Form);
			}
		}

		private string _Material;

		public string Material
		{
			get
			{
				return _Material;
			}
			set
			{
				_Material = value;
				OnPropertyChanged(() => Material);
			}
		}

		private string _Sohle;

		public string Sohle
		{
			get
			{
				return _Sohle;
			}
			set
			{
				_Sohle = value;
				OnPropertyChanged(() => Sohle);
			}
		}

		private string _Onlineshopbeschreibung;

		public string Onlineshopbeschreibung
		{
			get
			{
				return _Onlineshopbeschreibung;
			}
			set
			{
				_Onlineshopbeschreibung = value;
				OnPropertyChanged(() => Onlineshopbeschreibung);
			}
		}

		/// <summary>
		/// BildId is a nullable decimal, so an instance can carry no image id at all. In Equals,
		/// null matches only null, and in the hash a null BildId contributes 0.
		/// </summary>
		private decimal? _BildId;

		public decimal? BildId
		{
			get
			{
				return _BildId;
			}
			set
			{
				_BildId = value;
				OnPropertyChanged(() => BildId);
			}
		}

		private string _Barcodeinhalt;

		public string Barcodeinhalt
		{
			get
			{
				return _Barcodeinhalt;
			}
			set
			{
				_Barcodeinhalt = value;
				OnPropertyChanged(() => Barcodeinhalt);
			}
		}

		private string _Zugabetext;

		public string Zugabetext
		{
			get
			{
				return _Zugabetext;
			}
			set
			{
				_Zugabetext = value;
				OnPropertyChanged(() => Zugabetext);
			}
		}

		private string _Fedas;

		public string Fedas
		{
			get
			{
				return _Fedas;
			}
			set
			{
				_Fedas = value;
				OnPropertyChanged(() => Fedas);
			}
		}

		private string _Warengruppe;

		public string Warengruppe
		{
			get
			{
				return _Warengruppe;
			}
			set
			{
				_Warengruppe = value;
				OnPropertyChanged(() => Warengruppe);
			}
		}

		private string _WarengruppeBez;

		public string WarengruppeBez
		{
			get
			{
				return _WarengruppeBez;
			}
			set
			{
				_WarengruppeBez = value;
				OnPropertyChanged(() => WarengruppeBez);
			}
		}

		private string _Wasserschutz;

		public string Wasserschutz
		{
			get
			{
				return _Wasserschutz;
			}
			set
			{
				_Wasserschutz = value;
				OnPropertyChanged(() => Wasserschutz);
			}
		}

		private string _Hoehe;

		public string Hoehe
		{
			get
			{
				return _Hoehe;
			}
			set
			{
				_Hoehe = value;
				OnPropertyChanged(() => Hoehe);
			}
		}

		private string _Breite;

		public string Breite
		{
			get
			{
				return _Breite;
			}
			set
			{
				_Breite = value;
				OnPropertyChanged(() => Breite);
			}
		}

		private string _Tiefe;

		public string Tiefe
		{
			get
			{
				return _Tiefe;
			}
			set
			{
				_Tiefe = value;
				OnPropertyChanged(() => Tiefe);
			}
		}

		private string _OnlinekategorieNr;

		public string OnlinekategorieNr
		{
			get
			{
				return _OnlinekategorieNr;
			}
			set
			{
				_OnlinekategorieNr = value;
				OnPropertyChanged(() => OnlinekategorieNr);
			}
		}

		private string _OnlinekategorieName;

		public string OnlinekategorieName
		{
			get
			{
				return _OnlinekategorieName;
			}
			set
			{
				_OnlinekategorieName = value;
				OnPropertyChanged(() => OnlinekategorieName);
			}
		}

		private string _Anlass;

		public string Anlass
		{
			get
			{
				return _Anlass;
			}
			set
			{
				_Anlass = value;
				OnPropertyChanged(() => Anlass);
			}
		}

		/// <summary>
		/// A long run of independent boolean flags starts here. Setting one never sets or clears
		/// another. All of them except the three declared just before Lagerplatz are compared in
		/// Equals and mixed into the hash.
		/// </summary>
		private bool _SchuheDe;

		public bool SchuheDe
		{
			get
			{
				return _SchuheDe;
			}
			set
			{
				_SchuheDe = value;
				OnPropertyChanged(() => SchuheDe);
			}
		}

		private bool _Zalando;

		public bool Zalando
		{
			get
			{
				return _Zalando;
			}
			set
			{
				_Zalando = value;
				OnPropertyChanged(() => Zalando);
			}
		}

		private bool _Ebay;

		public bool Ebay
		{
			get
			{
				return _Ebay;
			}
			set
			{
				_Ebay = value;
				OnPropertyChanged(() => Ebay);
			}
		}

		private bool _Amazon;

		public bool Amazon
		{
			get
			{
				return _Amazon;
			}
			set
			{
				_Amazon = value;
				OnPropertyChanged(() => Amazon);
			}
		}

		private bool _Spartoo;

		public bool Spartoo
		{
			get
			{
				return _Spartoo;
			}
			set
			{
				_Spartoo = value;
				OnPropertyChanged(() => Spartoo);
			}
		}

		private bool _OneBut;

		public bool OneBut
		{
			get
			{
				return _OneBut;
			}
			set
			{
				_OneBut = value;
				OnPropertyChanged(() => OneBut);
			}
		}

		private bool _Real;

		public bool Real
		{
			get
			{
				return _Real;
			}
			set
			{
				_Real = value;
				OnPropertyChanged(() => Real);
			}
		}

		private bool _Otto;

		public bool Otto
		{
			get
			{
				return _Otto;
			}
			set
			{
				_Otto = value;
				OnPropertyChanged(() => Otto);
			}
		}

		private bool _Mirapodo;

		public bool Mirapodo
		{
			get
			{
				return _Mirapodo;
			}
			set
			{
				_Mirapodo = value;
				OnPropertyChanged(() => Mirapodo);
			}
		}

		private bool _Hood;

		public bool Hood
		{
			get
			{
				return _Hood;
			}
			set
			{
				_Hood = value;
				OnPropertyChanged(() => Hood);
			}
		}

		private bool _Klingel;

		public bool Klingel
		{
			get
			{
				return _Klingel;
			}
			set
			{
				_Klingel = value;
				OnPropertyChanged(() => Klingel);
			}
		}

		private bool _Prime;

		public bool Prime
		{
			get
			{
				return _Prime;
			}
			set
			{
				_Prime = value;
				OnPropertyChanged(() => Prime);
			}
		}

		private bool _EbayPlus;

		public bool EbayPlus
		{
			get
			{
				return _EbayPlus;
			}
			set
			{
				_EbayPlus = value;
				OnPropertyChanged(() => EbayPlus);
			}
		}

		/// <summary>
		/// This flag and the two declared after it appear in neither Equals nor GetHashCode. Two
		/// instances that differ only in these flags compare equal and hash alike, and changing
		/// them does not alter an instance's hash. If one of them is added to either method, it
		/// must be added to the other too.
		/// </summary>
		private bool _Tamaris;

		public bool Tamaris
		{
			get
			{
				return _Tamaris;
			}
			set
			{
				_Tamaris = value;
				OnPropertyChanged(() => Tamaris);
			}
		}

		private bool _Check24;

		public bool Check24
		{
			get
			{
				return _Check24;
			}
			set
			{
				_Check24 = value;
				OnPropertyChanged(() => Check24);
			}
		}

		private bool _Yatego;

		public bool Yatego
		{
			get
			{
				return _Yatego;
			}
			set
			{
				_Yatego = value;
				OnPropertyChanged(() => Yatego);
			}
		}

		/// <summary>
		/// Lagerplatz and Marktplaetze pass this-qualified lambdas to OnPropertyChanged. The
		/// qualification selects the same member as the unqualified form used everywhere else and
		/// produces the same expression.
		/// </summary>
		private string _Lagerplatz;

		public string Lagerplatz
		{
			get
			{
				return _Lagerplatz;
			}
			set
			{
				_Lagerplatz = value;
				OnPropertyChanged(() => this.Lagerplatz);
			}
		}

		/// <summary>
		/// GesamtBestand is an int and is xored into the hash directly, which gives the same result
		/// as calling GetHashCode on it. GesamtBestandOnline and GesamtBestandMarktplaetze further
		/// down are handled the same way.
		/// </summary>
		private int _GesamtBestand;

		public int GesamtBestand
		{
			get
			{
				return _GesamtBestand;
			}
			set
			{
				_GesamtBestand = value;
				OnPropertyChanged(() => GesamtBestand);
			}
		}

		private bool _Onlinefiliale;

		public bool Onlinefiliale
		{
			get
			{
				return _Onlinefiliale;
			}
			set
			{
				_Onlinefiliale = value;
				OnPropertyChanged(() => Onlinefiliale);
			}
		}

		private bool _Ku13;

		public bool Ku13
		{
			get
			{
				return _Ku13;
			}
			set
			{
				_Ku13 = value;
				OnPropertyChanged(() => Ku13);
			}
		}

		private bool _Pos;

		public bool Pos
		{
			get
			{
				return _Pos;
			}
			set
			{
				_Pos = value;
				OnPropertyChanged(() => Pos);
			}
		}

		private string _EtikettengroesseUs;

		public string EtikettengroesseUs
		{
			get
			{
				return _EtikettengroesseUs;
			}
			set
			{
				_EtikettengroesseUs = value;
				OnPropertyChanged(() => EtikettengroesseUs);
			}
		}

		private string _EtikettengroesseUk;

		public string EtikettengroesseUk
		{
			get
			{
				return _EtikettengroesseUk;
			}
			set
			{
				_EtikettengroesseUk = value;
				OnPropertyChanged(() => EtikettengroesseUk);
			}
		}

		private string _EtikettengroesseEu;

		public string EtikettengroesseEu
		{
			get
			{
				return _EtikettengroesseEu;
			}
			set
			{
				_EtikettengroesseEu = value;
				OnPropertyChanged(() => EtikettengroesseEu);
			}
		}

		private int _GesamtBestandOnline;

		public int GesamtBestandOnline
		{
			get
			{
				return _GesamtBestandOnline;
			}
			set
			{
				_GesamtBestandOnline = value;
				OnPropertyChanged(() => GesamtBestandOnline);
			}
		}

		private int _GesamtBestandMarktplaetze;

		public int GesamtBestandMarktplaetze
		{
			get
			{
				return _GesamtBestandMarktplaetze;
			}
			set
			{
				_GesamtBestandMarktplaetze = value;
				OnPropertyChanged(() => GesamtBestandMarktplaetze);
			}
		}

		private string _NachProduktionsland;

		public string NachProduktionsland
		{
			get
			{
				return _NachProduktionsland;
			}
			set
			{
				_NachProduktionsland = value;
				OnPropertyChanged(() => NachProduktionsland);
			}
		}

		private string _NachMarke;

		public string NachMarke
		{
			get
			{
				return _NachMarke;
			}
			set
			{
				_NachMarke = value;
				OnPropertyChanged(() => NachMarke);
			}
		}

		private string _NachProdukt;

		public string NachProdukt
		{
			get
			{
				return _NachProdukt;
			}
			set
			{
				_NachProdukt = value;
				OnPropertyChanged(() => NachProdukt);
			}
		}

		private string _NachVerpackung;

		public string NachVerpackung
		{
			get
			{
				return _NachVerpackung;
			}
			set
			{
				_NachVerpackung = value;
				OnPropertyChanged(() => NachVerpackung);
			}
		}

		private string _NachEnergie;

		public string NachEnergie
		{
			get
			{
				return _NachEnergie;
			}
			set
			{
				_NachEnergie = value;
				OnPropertyChanged(() => NachEnergie);
			}
		}

		private bool _Legero;

		public bool Legero
		{
			get
			{
				return _Legero;
			}
			set
			{
				_Legero = value;
				OnPropertyChanged(() => Legero);
			}
		}

		private bool _Gaxsys;

		public bool Gaxsys
		{
			get
			{
				return _Gaxsys;
			}
			set
			{
				_Gaxsys = value;
				OnPropertyChanged(() => Gaxsys);
			}
		}

		private bool _Goertz;

		public bool Goertz
		{
			get
			{
				return _Goertz;
			}
			set
			{
				_Goertz = value;
				OnPropertyChanged(() => Goertz);
			}
		}

		private bool _AboutYou;

		public bool AboutYou
		{
			get
			{
				return _AboutYou;
			}
			set
			{
				_AboutYou = value;
				OnPropertyChanged(() => AboutYou);
			}
		}

		private string _Services;

		public string Services
		{
			get
			{
				return _Services;
			}
			set
			{
				_Services = value;
				OnPropertyChanged(() => Services);
			}
		}

		private bool _Grosshandel;

		public bool Grosshandel
		{
			get
			{
				return _Grosshandel;
			}
			set
			{
				_Grosshandel = value;
				OnPropertyChanged(() => Grosshandel);
			}
		}

		/// <summary>
		/// Lieferzeit is a short, range -32768 to 32767. In the hash it is widened to int with sign
		/// extension before the xor, so a value of -1 contributes all 32 bits set. BestandDemo
		/// below is treated the same way.
		/// </summary>
		private short _Lieferzeit;

		public short Lieferzeit
		{
			get
			{
				return _Lieferzeit;
			}
			set
			{
				_Lieferzeit = value;
				OnPropertyChanged(() => Lieferzeit);
			}
		}

		private string _Versandkostenart;

		public string Versandkostenart
		{
			get
			{
				return _Versandkostenart;
			}
			set
			{
				_Versandkostenart = value;
				OnPropertyChanged(() => Versandkostenart);
			}
		}

		private short _BestandDemo;

		public short BestandDemo
		{
			get
			{
				return _BestandDemo;
			}
			set
			{
				_BestandDemo = value;
				OnPropertyChanged(() => BestandDemo);
			}
		}

		private bool _LookOfTheWeek;

		public bool LookOfTheWeek
		{
			get
			{
				return _LookOfTheWeek;
			}
			set
			{
				_LookOfTheWeek = value;
				OnPropertyChanged(() => LookOfTheWeek);
			}
		}

		private bool _Werbeartikel;

		public bool Werbeartikel
		{
			get
			{
				return _Werbeartikel;
			}
			set
			{
				_Werbeartikel = value;
				OnPropertyChanged(() => Werbeartikel);
			}
		}

		private bool _Sortiert;

		public bool Sortiert
		{
			get
			{
				return _Sortiert;
			}
			set
			{
				_Sortiert = value;
				OnPropertyChanged(() => Sortiert);
			}
		}

		private bool _Dsl;

		public bool Dsl
		{
			get
			{
				return _Dsl;
			}
			set
			{
				_Dsl = value;
				OnPropertyChanged(() => Dsl);
			}
		}

		private bool _Selviro;

		public bool Selviro
		{
			get
			{
				return _Selviro;
			}
			set
			{
				_Selviro = value;
				OnPropertyChanged(() => Selviro);
			}
		}

		/// <summary>
		/// This string, Marktplaetze after it and Ursprungsland last are the remaining members left
		/// out of both Equals and GetHashCode. Instances that differ only here count as duplicates,
		/// so a HashSet of this type keeps only the first one added.
		/// </summary>
		private string _Marktplatzpreise;

		public string Marktplatzpreise
		{
			get
			{
				return _Marktplatzpreise;
			}
			set
			{
				_Marktplatzpreise = value;
				OnPropertyChanged(() => Marktplatzpreise);
			}
		}

		private string _Marktplaetze;

		public string Marktplaetze
		{
			get
			{
				return _Marktplaetze;
			}
			set
			{
				_Marktplaetze = value;
				OnPropertyChanged(() => this.Marktplaetze);
			}
		}

		private string _Ursprungsland;

		public string Ursprungsland
		{
			get
			{
				return _Ursprungsland;
			}
			set
			{
				_Ursprungsland = value;
				OnPropertyChanged(() => Ursprungsland);
			}
		}

		#region Equality members

		/// <summary>
		/// The typed Equals returns false for null and true for the very same instance before
		/// comparing anything. After that it compares backing fields pairwise with &amp;&amp;, so
		/// evaluation stops at the first mismatch. Strings go through the static string.Equals,
		/// which is ordinal and case-sensitive, treats two nulls as equal, and treats null and an
		/// empty string as different. Numeric and bool fields use == or the value's Equals.
		/// </summary>
		public bool Equals(SchaufensterArtikelExport other)
		{
			// ReferenceEquals tests the reference itself, independent of any operator overload.
			// Without this check, reading other's fields below would throw a
			// NullReferenceException.
			if (ReferenceEquals(null, other)) return false;
			// When both sides are the same object, this skips the long field-by-field comparison
			// below.
			if (ReferenceEquals(this, other)) return true;
			// For example, two instances that differ only in Preis (10m and 12m) return false once
			// the _Preis comparison is reached, while two that differ only in the six excluded
			// members return true. Every field mixed into GetHashCode must also be compared here,
			// or instances that compare equal could hash differently. The order of the comparisons
			// does not have to match the hash order.
			return string.Equals(_Identnummer, other._Identnummer) && string.Equals(_Artikelnummer, other._Artikelnummer) && _IdentNr == other._IdentNr && _KeyAgru == other._KeyAgru && _KeyAaus == other._KeyAaus && _AnzahlBilder == other._AnzahlBilder && string.Equals(_Herstellerartikelnummer, other._Herstellerartikelnummer) && string.Equals(_Artikelname, other._Artikelname) && string.Equals(_Artikelbeschreibung, other._Artikelbeschreibung) && string.Equals(_UrlBild, other._UrlBild) && string.Equals(_Url360GradAnsicht, other._Url360GradAnsicht) && _Bestand == other._Bestand && string.Equals(_Farbe, other._Farbe) && string.Equals(_FarbeSuche1, other._FarbeSuche1) && string.Equals(_FarbeSuche2, other._FarbeSuche2) && string.Equals(_HerstellerFarbbezeichnung, other._HerstellerFarbbezeichnung) && string.Equals(_Groessengang, other._Groessengang) && string.Equals(_Groesse, other._Groesse) && string.Equals(_DruckGroesse, other._DruckGroesse) && string.Equals(_Marke, other._Marke) && string.Equals(_Saison, other._Saison) && string.Equals(_Ean, other._Ean) && string.Equals(_Waehrung, other._Waehrung) && _Versandkosten == other._Versandkosten && string.Equals(_InfoVersandkosten, other._InfoVersandkosten) && _Preis == other._Preis && _Aktionspreis == other._Aktionspreis && _ReduzierterPreis == other._ReduzierterPreis && _EkNetto == other._EkNetto && _EkBrutto == other._EkBrutto && _GrundPreis == other._GrundPreis && string.Equals(_GrundPreisEinheit, other._GrundPreisEinheit) && string.Equals(_CrossSelling, other._CrossSelling) && string.Equals(_CrossSelling2, other._CrossSelling2) && string.Equals(_Kategorien, other._Kategorien) && string.Equals(_Link, other._Link) && _AnzahlVerkaeufe == other._AnzahlVerkaeufe && string.Equals(_Schuhbreite, other._Schuhbreite) && string.Equals(_Absatzhoehe, other._Absatzhoehe) && string.Equals(_Absatzform, other._Absatzform) && string.Equals(_Schuhspitze, other._Schuhspitze) && string.Equals(_Obermaterial, other._Obermaterial) && string.Equals(_Schaftweite, other._Schaftweite) && string.Equals(_Schafthoehe, other._Schafthoehe) && string.Equals(_Materialzusammensetzung, other._Materialzusammensetzung) && string.Equals(_Besonderheiten, other._Besonderheiten) && string.Equals(_Verschluss, other._Verschluss) && string.Equals(_Innenmaterial, other._Innenmaterial) && string.Equals(_Groessenhinweis, other._Groessenhinweis) && _Wechselfussbett.Equals(other._Wechselfussbett) && _Wasserdicht.Equals(other._Wasserdicht) && _Promotion.Equals(other._Promotion) && string.Equals(_UrlVideo, other._UrlVideo) && _Steuersatz == other._Steuersatz && _Groessenindex == other._Groessenindex && string.Equals(_FilialGln, other._FilialGln) && string.Equals(_HerstellerGln, other._HerstellerGln) && string.Equals(_Weite, other._Weite) && string.Equals(_Absatz, other._Absatz) && string.Equals(_Form, other._Form) && string.Equals(_Material, other._Material) && string.Equals(_Sohle, other._Sohle) && string.Equals(_Onlineshopbeschreibung, other._Onlineshopbeschreibung) && _BildId == other._BildId && string.Equals(_Barcodeinhalt, other._Barcodeinhalt) && string.Equals(_Zugabetext, other._Zugabetext) && string.Equals(_Fedas, other._Fedas) && string.Equals(_Warengruppe, other._Warengruppe) && string.Equals(_WarengruppeBez, other._WarengruppeBez) && string.Equals(_Wasserschutz, other._Wasserschutz) && string.Equals(_Hoehe, other._Hoehe) && string.Equals(_Breite, other._Breite) && string.Equals(_Tiefe, other._Tiefe) && string.Equals(_OnlinekategorieNr, other._OnlinekategorieNr) && string.Equals(_OnlinekategorieName, other._OnlinekategorieName) && string.Equals(_Anlass, other._Anlass) && _SchuheDe.Equals(other._SchuheDe) && _Zalando.Equals(other._Zalando) && _Ebay.Equals(other._Ebay) && _Amazon.Equals(other._Amazon) && _Spartoo.Equals(other._Spartoo) && _OneBut.Equals(other._OneBut) && _Real.Equals(other._Real) && _Otto.Equals(other._Otto) && _Mirapodo.Equals(other._Mirapodo) && _Hood.Equals(other._Hood) && _Klingel.Equals(other._Klingel) && _Prime.Equals(other._Prime) && _EbayPlus.Equals(other._EbayPlus) && string.Equals(_Lagerplatz, other._Lagerplatz) && _GesamtBestand == other._GesamtBestand && _Onlinefiliale.Equals(other._Onlinefiliale) && _Ku13.Equals(other._Ku13) && _Pos.Equals(other._Pos) && Mandant == other.Mandant && string.Equals(_EtikettengroesseUs, other._EtikettengroesseUs) && string.Equals(_EtikettengroesseUk, other._EtikettengroesseUk) && string.Equals(_EtikettengroesseEu, other._EtikettengroesseEu) && string.Equals(_NachProduktionsland, other._NachProduktionsland) && string.Equals(_NachMarke, other._NachMarke) && string.Equals(_NachProdukt, other._NachProdukt) && string.Equals(_NachVerpackung, other._NachVerpackung) && string.Equals(_NachEnergie, other._NachEnergie) && _GesamtBestandOnline == other._GesamtBestandOnline && _GesamtBestandMarktplaetze == other._GesamtBestandMarktplaetze && _Legero.Equals(other._Legero) && _Gaxsys.Equals(other._Gaxsys) && _Goertz.Equals(other._Goertz) && _AboutYou.Equals(other._AboutYou) && string.Equals(_Services, other._Services) && _Grosshandel.Equals(other._Grosshandel) && _Lieferzeit == other._Lieferzeit && string.Equals(_Versandkostenart, other._Versandkostenart) && _BestandDemo == other._BestandDemo && _LookOfTheWeek.Equals(other._LookOfTheWeek) && _Werbeartikel.Equals(other._Werbeartikel) && _Sortiert.Equals(other._Sortiert) && _Dsl.Equals(other._Dsl) && _Selviro.Equals(other._Selviro);
		}

		/// <summary>
		/// The object overload rejects null and accepts the same reference. It then requires the
		/// two runtime types to be exactly equal, so an instance of a derived class never equals a
		/// plain instance, even with identical fields. Only after that does it cast and delegate to
		/// the typed Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Comparing GetType results keeps the test symmetric between the two sides. It also
			// guarantees that the cast on the next line cannot fail.
			if (obj.GetType() != this.GetType()) return false;
			return Equals((SchaufensterArtikelExport)obj);
		}

		/// <summary>
		/// The hash starts from the first string's hash, or 0 if it is null. For each further field
		/// it multiplies the running value by 397 and xors in that field's hash, always in this
		/// fixed order. Worked example: with Identnummer and Artikelnummer both null the value is
		/// still 0 after two steps; IdentNr 5 gives 0*397 ^ 5 = 5; KeyAgru 2 then gives 5*397 =
		/// 1985, and 1985 ^ 2 = 1987.
		/// </summary>
		public override int GetHashCode()
		{
			// The repeated multiplication by 397 overflows after a few steps. Inside unchecked it
			// wraps modulo 2^32 instead of throwing OverflowException, even if the project
			// compiles with overflow checking turned on.
			unchecked
			{
				// Null strings contribute 0 instead of calling GetHashCode, which would throw on
				// null. String hash codes are not guaranteed to be stable across processes or
				// runtime versions, so the result must not be stored or compared between runs.
				int hashCode = (_Identnummer != null ? _Identnummer.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Artikelnummer != null ? _Artikelnummer.GetHashCode() : 0);
				// An int's hash is its own value, so int fields are xored in without a GetHashCode
				// call.
				hashCode = (hashCode * 397) ^ _IdentNr;
				hashCode = (hashCode * 397) ^ _KeyAgru;
				// A byte's GetHashCode returns its value, so this step and the byte steps after it
				// mix in 0 to 255.
				hashCode = (hashCode * 397) ^ _KeyAaus.GetHashCode();
				hashCode = (hashCode * 397) ^ _AnzahlBilder.GetHashCode();
				hashCode = (hashCode * 397) ^ (_Herstellerartikelnummer != null ? _Herstellerartikelnummer.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Artikelname != null ? _Artikelname.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Artikelbeschreibung != null ? _Artikelbeschreibung.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_UrlBild != null ? _UrlBild.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Url360GradAnsicht != null ? _Url360GradAnsicht.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _Bestand.GetHashCode();
				hashCode = (hashCode * 397) ^ (_Farbe != null ? _Farbe.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_FarbeSuche1 != null ? _FarbeSuche1.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_FarbeSuche2 != null ? _FarbeSuche2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_HerstellerFarbbezeichnung != null ? _HerstellerFarbbezeichnung.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Groessengang != null ? _Groessengang.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Groesse != null ? _Groesse.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_DruckGroesse != null ? _DruckGroesse.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Marke != null ? _Marke.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Saison != null ? _Saison.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Ean != null ? _Ean.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Waehrung != null ? _Waehrung.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _Versandkosten.GetHashCode();
				hashCode = (hashCode * 397) ^ (_InfoVersandkosten != null ? _InfoVersandkosten.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _Preis.GetHashCode();
				// GetHashCode on a nullable with no value returns 0 without throwing, so this step
				// needs no null check, unlike the string steps.
				hashCode = (hashCode * 397) ^ _Aktionspreis.GetHashCode();
				hashCode = (hashCode * 397) ^ _ReduzierterPreis.GetHashCode();
				hashCode = (hashCode * 397) ^ _EkNetto.GetHashCode();
				hashCode = (hashCode * 397) ^ _EkBrutto.GetHashCode();
				hashCode = (hashCode * 397) ^ _GrundPreis.GetHashCode();
				hashCode = (hashCode * 397) ^ (_GrundPreisEinheit != null ? _GrundPreisEinheit.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_CrossSelling != null ? _CrossSelling.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_CrossSelling2 != null ? _CrossSelling2.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Kategorien != null ? _Kategorien.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Link != null ? _Link.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _AnzahlVerkaeufe.GetHashCode();
				hashCode = (hashCode * 397) ^ (_Schuhbreite != null ? _Schuhbreite.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Absatzhoehe != null ? _Absatzhoehe.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Absatzform != null ? _Absatzform.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Schuhspitze != null ? _Schuhspitze.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Obermaterial != null ? _Obermaterial.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Schaftweite != null ? _Schaftweite.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Schafthoehe != null ? _Schafthoehe.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Materialzusammensetzung != null ? _Materialzusammensetzung.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Besonderheiten != null ? _Besonderheiten.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Verschluss != null ? _Verschluss.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Innenmaterial != null ? _Innenmaterial.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Groessenhinweis != null ? _Groessenhinweis.GetHashCode() : 0);
				// Each bool step adds 1 for true or 0 for false before the next multiplication.
				hashCode = (hashCode * 397) ^ _Wechselfussbett.GetHashCode();
				hashCode = (hashCode * 397) ^ _Wasserdicht.GetHashCode();
				hashCode = (hashCode * 397) ^ _Promotion.GetHashCode();
				hashCode = (hashCode * 397) ^ (_UrlVideo != null ? _UrlVideo.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _Steuersatz.GetHashCode();
				hashCode = (hashCode * 397) ^ _Groessenindex.GetHashCode();
				hashCode = (hashCode * 397) ^ (_FilialGln != null ? _FilialGln.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_HerstellerGln != null ? _HerstellerGln.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Weite != null ? _Weite.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Absatz != null ? _Absatz.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Form != null ? _Form.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Material != null ? _Material.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Sohle != null ? _Sohle.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Onlineshopbeschreibung != null ? _Onlineshopbeschreibung.GetHashCode() : 0);
				// A null BildId adds 0 here, through the same nullable rule as Aktionspreis.
				hashCode = (hashCode * 397) ^ _BildId.GetHashCode();
				hashCode = (hashCode * 397) ^ (_Barcodeinhalt != null ? _Barcodeinhalt.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Zugabetext != null ? _Zugabetext.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Fedas != null ? _Fedas.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Warengruppe != null ? _Warengruppe.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_WarengruppeBez != null ? _WarengruppeBez.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Wasserschutz != null ? _Wasserschutz.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Hoehe != null ? _Hoehe.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Breite != null ? _Breite.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Tiefe != null ? _Tiefe.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_OnlinekategorieNr != null ? _OnlinekategorieNr.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_OnlinekategorieName != null ? _OnlinekategorieName.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_Anlass != null ? _Anlass.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _SchuheDe.GetHashCode();
				hashCode = (hashCode * 397) ^ _Zalando.GetHashCode();
				hashCode = (hashCode * 397) ^ _Ebay.GetHashCode();
				hashCode = (hashCode * 397) ^ _Amazon.GetHashCode();
				hashCode = (hashCode * 397) ^ _Spartoo.GetHashCode();
				hashCode = (hashCode * 397) ^ _OneBut.GetHashCode();
				hashCode = (hashCode * 397) ^ _Real.GetHashCode();
				hashCode = (hashCode * 397) ^ _Otto.GetHashCode();
				hashCode = (hashCode * 397) ^ _Mirapodo.GetHashCode();
				hashCode = (hashCode * 397) ^ _Hood.GetHashCode();
				hashCode = (hashCode * 397) ^ _Klingel.GetHashCode();
				hashCode = (hashCode * 397) ^ _Prime.GetHashCode();
				hashCode = (hashCode * 397) ^ _EbayPlus.GetHashCode();
				hashCode = (hashCode * 397) ^ (_Lagerplatz != null ? _Lagerplatz.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _GesamtBestand;
				hashCode = (hashCode * 397) ^ _Onlinefiliale.GetHashCode();
				hashCode = (hashCode * 397) ^ _Ku13.GetHashCode();
				hashCode = (hashCode * 397) ^ _Pos.GetHashCode();
				// Mandant is read through its auto-property here, because it has no named backing
				// field.
				hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ (_EtikettengroesseUs != null ? _EtikettengroesseUs.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_EtikettengroesseUk != null ? _EtikettengroesseUk.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_EtikettengroesseEu != null ? _EtikettengroesseEu.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_NachProduktionsland != null ? _NachProduktionsland.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_NachMarke != null ? _NachMarke.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_NachProdukt != null ? _NachProdukt.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_NachVerpackung != null ? _NachVerpackung.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (_NachEnergie != null ? _NachEnergie.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _GesamtBestandOnline;
				hashCode = (hashCode * 397) ^ _GesamtBestandMarktplaetze;
				hashCode = (hashCode * 397) ^ _Legero.GetHashCode();
				hashCode = (hashCode * 397) ^ _Gaxsys.GetHashCode();
				hashCode = (hashCode * 397) ^ _Goertz.GetHashCode();
				hashCode = (hashCode * 397) ^ _AboutYou.GetHashCode();
				hashCode = (hashCode * 397) ^ (_Services != null ? _Services.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _Grosshandel.GetHashCode();
				// Lieferzeit and BestandDemo are shorts, widened to int with their sign before the
				// xor.
				hashCode = (hashCode * 397) ^ _Lieferzeit;
				hashCode = (hashCode * 397) ^ (_Versandkostenart != null ? _Versandkostenart.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _BestandDemo;
				hashCode = (hashCode * 397) ^ _LookOfTheWeek.GetHashCode();
				hashCode = (hashCode * 397) ^ _Werbeartikel.GetHashCode();
				hashCode = (hashCode * 397) ^ _Sortiert.GetHashCode();
				hashCode = (hashCode * 397) ^ _Dsl.GetHashCode();
				// This is the last field mixed in. The six members that Equals skips are left out
				// here as well, which keeps the hashes of equal instances equal.
				hashCode = (hashCode * 397) ^ _Selviro.GetHashCode();
				// Every input to this hash is mutable, so the result changes whenever one of the
				// hashed properties is set. An instance held in a HashSet or used as a Dictionary
				// key must not be modified while it is stored, or lookups will search the wrong
				// bucket and miss it.
				return hashCode;
			}
		}
		#endregion Equality members
	}
}
