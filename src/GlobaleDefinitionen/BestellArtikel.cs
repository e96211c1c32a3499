using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Container für den zu bestimmenden Artikel
	/// </summary>
	[DataContract]
	public class BestellArtikel : AbbildungBasis, IAbbildung
	{
		#region Properties

        private bool _LieferantIstVereinigung;
        /// <summary> denotiert, ob der Lieferant das Festgelegte Datenmodell zur Speicherung der Vereinigungsnummern unterstützt </summary>
        [DataMember]
        public bool LieferantIstVereinigung
        {
            get { return _LieferantIstVereinigung; }
            // Setting this recomputes LiefArtNr and LiefArtAusfuerung at once, so Aaus, Agru and
            // KeyLief must already be set or the result is empty.
            set { _LieferantIstVereinigung = value; _ErmittleLiefArtNrUndAusfuehrung(); }
        }

		[DataMember]
		public Boolean Gruppe2Anzeigen { get; set; }

		[DataMember]
		public Boolean Gruppe3Anzeigen { get; set; }

		[DataMember]
		public Boolean Gruppe4Anzeigen { get; set; }

		[DataMember]
		public Boolean SummeAnzeigen { get; set; }

        private Int16 _Position;
        [DataMember]
        public Int16 Position
		{
			get { return _Position; }
			set { _Position = value; }
		}

		[DataMember]
		public Int32 KeyLief { get; set; }

		/// <summary> Filiale bei Nachdruck </summary>
		[DataMember]
		public Int32 KeyFili { get; set; }

		/// <summary> Artikel-Key aus AGRU </summary>
		[DataMember]
		public Int32 KeyAgru
		{
			get
			{
				if( Agru != null )
				{
					return Agru.agru_key_agru;
				}
				// 0 is returned when there is no article data; callers cannot tell that apart from
				// a stored key of 0.
				return 0;
			}
		}

		/// <summary> Ausführung-Key aus AAUS </summary>
		[DataMember]
		public Byte KeyAaus
		{
			get
			{
				if( Aaus != null )
				{
					return Aaus.aaus_key_aaus;
				}
				return 0;
			}
		}

		/// <summary> Lieferanten-Nr. </summary>
		[DataMember]
		public decimal LiefNr { get; set; }

		/// <summary> Lieferanten-Suchbegriff </summary>
		[DataMember]
		public String LiefKurz { get; set; }

		/// <summary> Menge </summary>
		[DataMember]
		public decimal Menge { get; set; }

		/// <summary> Summer EK-Netto </summary>
		[DataMember]
        public decimal SummeEkNetto { get; set; }

		/// <summary> Summer EK-Brutto </summary>
		[DataMember]
        public decimal SummeEkBrutto { get; set; }

		/// <summary> gewährte Erfassungsrabatte, später reduziert um ges. erfasster Aufschläge </summary>
		[DataMember]
        public decimal Rabatt { get; set; }

		/// <summary> Liefertermin aus den Bestellparametern </summary>
		[DataMember]
		public String LieferTermin
		{
			get
			{
				if( Bpar != null )
				{
					return Bpar.bpar_liefzeit.DatumAlsString();
				}
				return String.Empty;
			}
		}

		/// <summary> Artikel-Copy nach dem Lieferantenartikel (ist ggf. doppelt ohne Formattierung!) </summary>
		[DataMember]
		public String LiefArtNr { get; set; }

		/// <summary> Ausführung-Copy nach dem Lieferantenartikel </summary>
		[DataMember]
		public String LiefArtAusfuerung { get; set; }

		/// <summary> Farb-Copy nach dem Lieferantenartikel </summary>
		[DataMember]
		public String LiefFarbe { get; set; }

		/// <summary> Matr-Copy nach dem Lieferantenartikel </summary>
		[DataMember]
		public String LiefMatr { get; set; }

		/// <summary> Modell nach dem Lieferantenartikel </summary>
		/// <remarks> nicht änderbar, kommt von Lieferant! </remarks>
		[DataMember]
        public String Model
		{
			get
			{
			    return Agru != null ? Agru.agru_limod : String.Empty;
			}
		}

        /// <summary> Saison nicht änderbar, kommt von Lieferant! </summary>
        [DataMember]
        public string Saison { get; set; }

        /// <summary> Sprache nicht änderbar, kommt von Lieferant! </summary>
        [DataMember]
        public string Sprache { get; set; }

		/// <summary> Lieferantenwährung, kommt von extern (Query) </summary>
		/// <remarks> nicht änderbar, kommt von Lieferant! </remarks>
        [DataMember]
        public String LieferantenWaehrung
		{
			get
			{
				if( Bpar != null )
				{
					return Bpar.bpar_waer;
				}
				return String.Empty;
			}
		}

		/// <summary> Kurs der Währung, kommt von extern (Query) </summary>
		/// <remarks> nicht änderbar, kommt von Lieferant! </remarks>
        [DataMember]
        public decimal Kurs
		{
			get
			{
				if( Bpar != null )
				{
					return Bpar.bpar_kurs;
				}
				// Without order parameters the rate is 1, so amounts keep their value when
				// converted.
				return 1;
			}
		}

		/// <summary> Identnr. (MATCHCODE) </summary>
		/// <remarks> kommt von außen und wird nur angezeigt </remarks>
		[DataMember]
		public String IdentNr
		{
			get
			{
				if( Agru != null )
				{
					return Agru.agru_matchcode.ToString( CultureInfo.InvariantCulture );
				}
				return String.Empty;
			}
		}

		private String _IposArtNr;
		/// <summary> Artikelnr. (evtl. intern formatiert) </summary>
		[DataMember]
        public String IposArtNr
		{
            get
            {
                // A blank value falls back to the raw Agru article number and caches it; a later
                // Agru change is not picked up once the field is filled.
                if( String.IsNullOrWhiteSpace(_IposArtNr) )
                {
                    _IposArtNr = Agru == null ? string.Empty : Agru.agru_anr;
                }
                return _IposArtNr;
            }
            set { _IposArtNr = value; }
		}

	    private String _ArtNrFormatString;
	    /// <summary>
	    /// Not a DataMember; only the formatted IposArtNr is serialized.
	    /// </summary>
	    public String ArtNrFormatString
		{
			get { return _ArtNrFormatString; }
            // Reformats IposArtNr from Agru whenever the format string changes; set Agru first, or
            // nothing is formatted.
            set { _ArtNrFormatString = value; _FormatiereArtikelNr(); }
		}

		/// <summary> Schlüssel der Ausführung </summary>
		/// <remarks> nur zum Anzeigen </remarks>
		[DataMember]
		public String IposArtAusfuerung
		{
			get
			{
				if( Aaus != null )
				{
					return Aaus.aaus_key_aaus.ToString( CultureInfo.InvariantCulture );
				}
				return String.Empty;
			}
		}

		/// <summary> Bestellnummer </summary>
		/// <remarks> kann zurückgegeben werden zum Nachdruck um die Belegnr. zu suchen </remarks>
		[DataMember]
		public Int32 BestellNr
		{
			get
			{
				if( Bpar != null )
				{
					return Bpar.bpar_bestnr;
				}
				return 0;
			}
		}

		/// <summary> Bestell-Position </summary>
		/// <remarks> kann zurückgegeben werden zum Nachdruck um die Belegpos. zu suchen </remarks>
		[DataMember]
		public Int16 LfdNr
		{
			get
			{
				if( Bpar != null )
				{
					return Bpar.bpar_lfd_nr;
				}
				return 0;
			}
		}

		/// <summary>
		/// A set is assumed only when bpar_fs_nr is above zero; otherwise null stands for "no set",
		/// not for a quantity of zero.
		/// </summary>
		private Int32? _ErmittleSortimentsMenge()
		{
			if( Bpar != null && Bpar.bpar_fs_nr != null && Bpar.bpar_fs_nr > 0 )
			{
				return Bpar.bpar_fs_anzahl;
			}
			return null;
		}

		/// <summary> ermittelte Menge der Sortiments-Menge </summary>
		/// <remarks> null, wenn kein Sortiment vorhanden ist </remarks>
        [DataMember]
        public Int32? SortimentsMenge { get { return _ErmittleSortimentsMenge(); } }

	    /// <summary>
	    /// Combines the description with the EAN when one is given; example: "Basic" and EAN "123"
	    /// give "Basic, EAN: 123". The name is used only when the description is blank.
	    /// </summary>
	    private String _ErmittleSortimentsBez()
	    {
            if( Bpar != null && Bpar.bpar_fs_nr != null && Bpar.bpar_fs_nr > 0 )
            {
                String bez = Bpar.bpar_fs_bez;

                if( !string.IsNullOrWhiteSpace( Bpar.bpar_fs_eannr ) )
                {
                    bez += string.Format( ", EAN: {0}", Bpar.bpar_fs_eannr );
                }

                // Checked after the EAN is appended, so a blank description with an EAN yields ",
                // EAN: ..." and the name is not used.
                if( string.IsNullOrWhiteSpace( bez ) )
                {
                    bez = Bpar.bpar_fs_name;
                }

                return bez;
            }
            return string.Empty;
	    }

        /// <summary> ermittelte Bezeichnung des Sortiments </summary>
        /// <remarks> nur der erfasst. Größe zugehörige </remarks>
        [DataMember]
        public String SortimentsBez { get { return _ErmittleSortimentsBez(); } }

		/// <summary> Bemerkung </summary>
		[DataMember]
		public String Bemerkung { get; set; }

		/// <summary> filialweises Drucken (falls Filialsortiment in Bsort vorhanden ist), nur für BEstellbriefe </summary>
		/// <remarks> Einstellung muss abgerufen werden; wenn die Einstellung nicht vorhanden ist, dann flase sonst die einstellung </remarks>
		[DataMember]
		public Boolean FilialweiseDrucken { get; set; }

		/// <summary> Bestellparameter-Daten </summary>
		[DataMember]
		public Bpar Bpar { get; set; }

		/// <summary> Artikel-Stammdaten </summary>
		[DataMember]
		public Agru Agru { get; set; }

		/// <summary> Ausführungsdaten des Artikels </summary>
		[DataMember]
		public Aaus Aaus { get; set; }

		/// <summary> Artikelattributdaten </summary>
		[DataMember]
		public Aaus Attr { get; set; }

        /// <summary>
        /// The sizes and net prices below are built from this list on every read and are not stored
        /// separately.
        /// </summary>
        [DataMember]
        public IList<BestellSortimente> Sortimente { get; set; }

		[DataMember]
		public Boolean BestellbriefMitFilialadressen { get; set; }

        /// <summary> eine Zeichenfolge der Größen des ausgewählten Artikels </summary>
        [DataMember]
        public String Groessen { get{ return _ErmittelGroessen(); } }

        /// <summary> eine Zeichenfolge der EK-Nettos des ausgewählten Artikels </summary>
        [DataMember]
        public String EkNettos { get { return _ErmittelEkNettos(); } }

        [DataMember]
        public ART Art { get; set; }
		#endregion

        
        private void _FormatiereArtikelNr()
        {
            String argnr = this.Agru == null ? string.Empty : Agru.agru_anr;

            // With no article number or no format there is nothing to format, and IposArtNr keeps
            // its current value.
            if (String.IsNullOrWhiteSpace(argnr) || String.IsNullOrWhiteSpace(_ArtNrFormatString))
                return;

            argnr = argnr.FormatiereAus(_ArtNrFormatString);
            if (!argnr.Equals(_IposArtNr))
            {
                _IposArtNr = argnr;
            }
        }

        /// <summary>
        /// Ermittelt die Größen der Sortimente als kommagetrennte Zeichenfolge.
        /// </summary>
        private String _ErmittelGroessen()
        {
            String grosses = String.Empty;
            if (Sortimente == null || !Sortimente.Any() )
                return grosses;

            foreach (var sortiment in Sortimente)
            {
                if( sortiment.Grps == null )
                    continue;

                if (!String.IsNullOrEmpty(grosses))
                {
                    grosses += ", ";
                }

                grosses += sortiment.Grps.grps_groesse;
            }

            return grosses;
        }

        /// <summary>
        /// Sets without Bpag are skipped, as sets without size data are for the sizes, so the two
        /// strings line up only when every set has both.
        /// </summary>
        private String _ErmittelEkNettos()
        {
            String eknettos = String.Empty;
            if (Sortimente == null || !Sortimente.Any())
                return eknettos;

            foreach (var sortiment in Sortimente)
            {
                if( sortiment.Bpag == null )
                    continue;

                if (!String.IsNullOrEmpty(eknettos))
                {
                    eknettos += ", ";
                }

                // F2 uses the current culture, so the decimal separator depends on the thread's
                // culture.
                eknettos += sortiment.Bpag.bpag_ek.ToString("F2");
            }

            return eknettos;
        }

        /// <summary>
        /// Abfage, ob der Lieferant mit diesem Lieferanten-Artikel angeschrieben wird, falls er was bestellt hat dort.
        /// falls ja, wird die Lieferantenartikelnr und -ausführung aus AAUS ermittelt und befüllt.
        /// </summary>
        private void _ErmittleLiefArtNrUndAusfuehrung()
        {
            // Both outputs are cleared first so a missing Aaus or Agru leaves empty strings, not
            // values from an earlier call.
            LiefArtNr = String.Empty;
            LiefArtAusfuerung = String.Empty;
            String artNr = String.Empty;
            String ausfuerung = String.Empty;
            if (Aaus == null || Agru == null)
                return;

            if (LieferantIstVereinigung && !String.IsNullOrWhiteSpace(Aaus.aaus_anrverein))
                artNr = Aaus.aaus_anrverein;
            if (LieferantIstVereinigung && !String.IsNullOrWhiteSpace(Aaus.aaus_vere_ausf))
                ausfuerung = Aaus.aaus_vere_ausf;

            // The manufacturer fields apply only when the ordering supplier is the article's
            // manufacturer.
            if (KeyLief == Agru.agru_key_herst && !String.IsNullOrWhiteSpace(Aaus.aaus_herst_anr))
                artNr = Aaus.aaus_herst_anr;
            if (KeyLief == Agru.agru_key_herst && !String.IsNullOrWhiteSpace(Aaus.aaus_herst_ausf))
                ausfuerung = Aaus.aaus_herst_ausf;

            if (!String.IsNullOrWhiteSpace(Aaus.aaus_lianr))
                artNr = Aaus.aaus_lianr;
            if (!String.IsNullOrWhiteSpace(Aaus.aaus_lief_ausf))
                ausfuerung = Aaus.aaus_lief_ausf;

            //Belege bitte mit den Daten aus der AAUS für den Lieferanten per Lieferanten-Artikel erstellen
            LiefArtNr = artNr;
            LiefArtAusfuerung = ausfuerung;
        }

		#region Abstrakte Basis

		protected override Dictionary<String,object> _ErmittleID()
		{
			return null;
		}

		public override IComparable Kennzeichen
		{
			get { return null; }
		}
		public override object Schluessel
		{
			get { return null; }
		}
		public override string Bezeichnung
		{
			get { return null; }
		}

        /// <summary>
        /// Not a DataMember, so the client is not sent the value; it stays 0 on the receiving side.
        /// </summary>
        public Byte Mandant { get;set;}
        
        #endregion
	}
}
