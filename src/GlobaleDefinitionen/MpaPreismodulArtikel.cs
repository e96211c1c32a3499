/*
 * Carries one article row as a subclass of Mpap, where most setters pass the property name and
 * both values by ref to the inherited CheckPropertyChanged, while Bild, arvk_fili and arvk_vk_akt
 * are plain auto-properties. The read-only members bestand, Preisverlust and FormatierteArtikelNr
 * are computed on every read from the inherited mpap_bestand, mpap_vk_akt and mpap_vk_neu and from
 * agru_anr. MarktplatzAnzeigeText is a second view onto the field behind mapl_bezeichnung. Equals,
 * GetHashCode and the == and != operators all work on one fixed list of fields, so two instances
 * count as equal when those fields match, even if other members differ.
 */
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse zum Übertragen der MpaPreismodulArtikel
    /// </summary>
    public class MpaPreismodulArtikel : Mpap
    {
        #region feste, private Felder
        /// <summary>
        /// Backing fields for the notifying properties below; each is read by its getter and
        /// written through CheckPropertyChanged, and most of them also feed Equals and GetHashCode.
        /// </summary>
        private int _agru_matchcode;
        private int _AnzahlPositionenInMpap;
        /// <summary>
        /// Left out of Equals and GetHashCode, so two instances that differ only in this flag
        /// compare equal and hash alike.
        /// </summary>
        private bool _IstEinzelnerMarktplatzAusgewaehlt;
        private int _artikel_summe;
        /// <summary>
        /// This sum and the three preisverlust fields below are also left out of Equals and
        /// GetHashCode.
        /// </summary>
        private decimal _mpap_vk_akt_summe;
        private decimal _preisverlust_vkAkt_zu_vkMp;
        private decimal _preisverlust_vkAkt_zu_VkNeu;
        private decimal _preisverlust_vkMp_zu_vkNeu;
        private string _agru_anr;
        private string _grps_groesse;
        private string _lief_kurz;
        private string _aaus_lianr;
        private string _attr_selviro_lieferantenanr;
        private string _agru_libez;
        private string _farb_bez;
        private string _trmk_bez;
        private string _weit_bez;
        private string _wgru_bez;
        private string _agru_memo;
        private string _sais_bez;
        private string _matr_bez;
        /// <summary>
        /// Nullable: Equals treats two nulls as equal and a null against any amount as unequal, and
        /// a null adds 0 to the hash.
        /// </summary>
        private decimal? _rvwp_versandkosten;
        private string _attr_vertriebsstatus;
        private bool _attr_werbeartikel;
        private string _attr_werbemittel;
        private bool _attr_festpreis;
        private string _stkz_bez;
        private string _aaus_bild_name;
        private string _kond_bez;
        /// <summary>
        /// Shared by mapl_bezeichnung and MarktplatzAnzeigeText; both setters pass the name
        /// mapl_bezeichnung, so a change through either property is reported under that one name.
        /// </summary>
        private string _mapl_bezeichnung;
        #endregion

        #region Properties

        /// <summary>
        /// Der Artikel-Matchcode
        /// </summary>
        public int agru_matchcode
        {
            get { return _agru_matchcode; }
            // The first argument is the property name as a string literal, so renaming the
            // property means changing this string by hand.
            set { CheckPropertyChanged("agru_matchcode", ref _agru_matchcode, ref value); }
        }

        /// <summary>
        /// Anzahl Marktplätze. Zur Darstellung der Virtuelle positionen
        /// </summary>
        public int AnzahlPositionenInMpap
        {
            get { return _AnzahlPositionenInMpap; }
            set { CheckPropertyChanged("AnzahlPositionenInMpap", ref _AnzahlPositionenInMpap, ref value); }
        }

        /// <summary>
        /// Kennzeichen, ob ein einzelner Marktplatz ausgewählt ist
        /// </summary>
        public bool IstEinzelnerMarktplatzAusgewaehlt
        {
            get { return _IstEinzelnerMarktplatzAusgewaehlt; }
            set { CheckPropertyChanged("IstEinzelnerMarktplatzAusgewaehlt", ref _IstEinzelnerMarktplatzAusgewaehlt, ref value); }
        }

        /// <summary>
        /// Anzahl des Artikels
        /// </summary>
        public int artikel_summe
        {
            get { return _artikel_summe; }
            // Compared in Equals and hashed as a plain int, so a change here changes both equality
            // and the hash code.
            set { CheckPropertyChanged("artikel_summe", ref _artikel_summe, ref value); }
        }

        /// <summary>
        /// Die Summe des Artikels
        /// </summary>
        public decimal mpap_vk_akt_summe
        {
            get { return _mpap_vk_akt_summe; }
            set { CheckPropertyChanged("mpap_vk_akt_summe", ref _mpap_vk_akt_summe, ref value); }
        }

        /// <summary>
        /// Preisverlust aktueller Preis zu Marktplatz
        /// </summary>
        public decimal preisverlust_vkAkt_zu_vkMp
        {
            get { return _preisverlust_vkAkt_zu_vkMp; }
            set { CheckPropertyChanged("preisverlust_vkAkt_zu_vkMp", ref _preisverlust_vkAkt_zu_vkMp, ref value); }
        }

        /// <summary>
        /// Preisverlust aktueller Preis zu neuem Preis
        /// </summary>
        public decimal preisverlust_vkAkt_zu_VkNeu
        {
            get { return _preisverlust_vkAkt_zu_VkNeu; }
            set { CheckPropertyChanged("preisverlust_vkAkt_zu_VkNeu", ref _preisverlust_vkAkt_zu_VkNeu, ref value); }
        }

        /// <summary>
        /// Preisverlust Markplatz zu neuem Preis
        /// </summary>
        public decimal preisverlust_vkMp_zu_vkNeu
        {
            get { return _preisverlust_vkMp_zu_vkNeu; }
            set { CheckPropertyChanged("preisverlust_vkMp_zu_vkNeu", ref _preisverlust_vkMp_zu_vkNeu, ref value); }
        }

        /// <summary>
        /// Die Artikel-Nummer
        /// </summary>
        public string agru_anr
        {
            get { return _agru_anr; }
            // FormatierteArtikelNr is recomputed from this value on each read, so setting it also
            // changes the formatted number.
            set { CheckPropertyChanged("agru_anr", ref _agru_anr, ref value); }
        }

        /// <summary>
        /// Die Artikel-Größen
        /// </summary>
        public string grps_groesse
        {
            get { return _grps_groesse; }
            set { CheckPropertyChanged("grps_groesse", ref _grps_groesse, ref value); }
        }

        /// <summary>
        /// Das Lieferanten Kürzel
        /// </summary>
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set { CheckPropertyChanged("lief_kurz", ref _lief_kurz, ref value); }
        }

        /// <summary>
        /// Die Bild-Lieferanten Artikel-Nummer
        /// </summary>
        public string aaus_lianr
        {
            get { return _aaus_lianr; }
            set { CheckPropertyChanged("aaus_lianr", ref _aaus_lianr, ref value); }
        }

        /// <summary>
        /// Die Selviro-Lieferantennummer des Artikels
        /// </summary>
        public string attr_selviro_lieferantenanr
        {
            get { return _attr_selviro_lieferantenanr; }
            set { CheckPropertyChanged("attr_selviro_lieferantenanr", ref _attr_selviro_lieferantenanr, ref value); }
        }

        /// <summary>
        /// Die Artikel-Bezeichnung
        /// </summary>
        public string agru_libez
        {
            get { return _agru_libez; }
            set { CheckPropertyChanged("agru_libez", ref _agru_libez, ref value); }
        }

        /// <summary>
        /// Die Farb-Bezeichnung
        /// </summary>
        public string farb_bez
        {
            get { return _farb_bez; }
            set { CheckPropertyChanged("farb_bez", ref _farb_bez, ref value); }
        }

        /// <summary>
        /// Der Marken-Name
        /// </summary>
        public string trmk_bez
        {
            get { return _trmk_bez; }
            set { CheckPropertyChanged("trmk_bez", ref _trmk_bez, ref value); }
        }

        /// <summary>
        /// Die Warengruppe
        /// </summary>
        public string weit_bez
        {
            get { return _weit_bez; }
            set { CheckPropertyChanged("weit_bez", ref _weit_bez, ref value); }
        }

        /// <summary>
        /// Die Artikelgruppe
        /// </summary>
        public string wgru_bez
        {
            get { return _wgru_bez; }
            set { CheckPropertyChanged("wgru_bez", ref _wgru_bez, ref value); }
        }

        /// <summary>
        /// Die Artikelbeschreibung
        /// </summary>
        public string agru_memo
        {
            get { return _agru_memo; }
            set { CheckPropertyChanged("agru_memo", ref _agru_memo, ref value); }
        }

        /// <summary>
        /// Die Saison
        /// </summary>
        public string sais_bez
        {
            get { return _sais_bez; }
            set { CheckPropertyChanged("sais_bez", ref _sais_bez, ref value); }
        }

        /// <summary>
        /// Die Material-Bezeichnung
        /// </summary>
        public string matr_bez
        {
            get { return _matr_bez; }
            set { CheckPropertyChanged("matr_bez", ref _matr_bez, ref value); }
        }

        /// <summary>
        /// Der variable Versandkosten-Preis (Versandpreis des Artikels)
        /// </summary>
        public decimal? rvwp_versandkosten
        {
            get { return _rvwp_versandkosten; }
            set { CheckPropertyChanged("rvwp_versandkosten", ref _rvwp_versandkosten, ref value); }
        }

        /// <summary>
        /// Der Vertrieb-Status
        /// </summary>
        public string attr_vertriebsstatus
        {
            get { return _attr_vertriebsstatus; }
            set { CheckPropertyChanged("attr_vertriebsstatus", ref _attr_vertriebsstatus, ref value); }
        }

        /// <summary>
        /// Kennzeichen, ob der Artikel ein Werbeartikel ist
        /// </summary>
        public bool attr_werbeartikel
        {
            get { return _attr_werbeartikel; }
            set { CheckPropertyChanged("attr_werbeartikel", ref _attr_werbeartikel, ref value); }
        }

        /// <summary>
        /// Das Werbemittel
        /// </summary>
        public string attr_werbemittel
        {
            get { return _attr_werbemittel; }
            set { CheckPropertyChanged("attr_werbemittel", ref _attr_werbemittel, ref value); }
        }

        /// <summary>
        /// Kennzeichen, ob der Artikel ein Festpreis ist
        /// </summary>
        public bool attr_festpreis
        {
            get { return _attr_festpreis; }
            set { CheckPropertyChanged("attr_festpreis", ref _attr_festpreis, ref value); }
        }

        /// <summary>
        /// Der Steuersatz-Kennzeichen
        /// </summary>
        public string stkz_bez
        {
            get { return _stkz_bez; }
            set { CheckPropertyChanged("stkz_bez", ref _stkz_bez, ref value); }
        }

        /// <summary>
        /// Bezeichnung des Bildes
        /// </summary>
        public string aaus_bild_name
        {
            get { return _aaus_bild_name; }
            set { CheckPropertyChanged("aaus_bild_name", ref _aaus_bild_name, ref value); }
        }

        /// <summary>
        /// Das Artikel-Bild
        /// </summary>
        [IgnoreDataMember]
        public byte[] Bild { get; set; }

        /// <summary>
        /// Konditionstypen-Gruppe
        /// </summary>
        public string kond_bez
        {
            get { return _kond_bez; }
            set { CheckPropertyChanged("kond_bez", ref _kond_bez, ref value); }
        }

        /// <summary>
        /// Die Marktplatzbezeichnung
        /// </summary>
        public string mapl_bezeichnung
        {
            get { return _mapl_bezeichnung; }
            set { CheckPropertyChanged("mapl_bezeichnung", ref _mapl_bezeichnung, ref value); }
        }

        /// <summary>
        /// Der Filialpreis des Artikels
        /// </summary>
        [DataMember]
        public decimal arvk_fili { get; set; }

        /// <summary>
        /// Der BAR-VK Preis des Artikels
        /// </summary>
        [DataMember]
        public decimal arvk_vk_akt { get; set; }

        /// <summary>
        /// Bestand als Integer
        /// </summary>
        [IgnoreDataMember]
        public int bestand
        {
            get
            {
                // decimal.ToInt32 truncates toward zero, so an mpap_bestand of 3.7 gives 3 and one
                // of -2.5 gives -2; a value outside the int range throws OverflowException.
                return decimal.ToInt32(mpap_bestand);
            }
        }

        /// <summary>
        /// Ermittelt den Preisverlust
        /// </summary>
        [IgnoreDataMember]
        public decimal Preisverlust
        {
            get
            {
                // Price difference per unit times the truncated stock, recomputed on each read:
                // mpap_vk_akt 19.99 and mpap_vk_neu 14.99 with mpap_bestand 3.7 give 5.00 * 3 =
                // 15.00; a new price above the current one gives a negative result.
                return (mpap_vk_akt - mpap_vk_neu) * bestand;
            }
        }

        /// <summary>
        /// Formatierte Artikel-Nummer
        /// </summary>
        [IgnoreDataMember]
        public string FormatierteArtikelNr
        {
            get
            {
                // The FormatiereArtikelnummer extension on agru_anr does the formatting; nothing
                // is stored, so the result follows every change to agru_anr.
                return agru_anr.FormatiereArtikelnummer();
            }
        }

        /// <summary>
        /// Reads and writes the same field as mapl_bezeichnung and reports changes under the name
        /// mapl_bezeichnung, so the two properties can never hold different values.
        /// </summary>
        [IgnoreDataMember]
        public string MarktplatzAnzeigeText
        {
            get { return _mapl_bezeichnung; }
            set { CheckPropertyChanged("mapl_bezeichnung", ref _mapl_bezeichnung, ref value); }
        }

        #endregion

        #region Equals, GetHashCode, ==, != Operatoren
        /// <summary>
        /// Prüft, auf Gleichheit
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        protected bool Equals(MpaPreismodulArtikel other)
        {
            // Compares the fields in a fixed order and stops at the first difference; the static
            // string.Equals is ordinal and treats two nulls as equal. The bestand term compares
            // truncated stock, so mpap_bestand values of 3.2 and 3.9 match there.
            // IstEinzelnerMarktplatzAusgewaehlt, mpap_vk_akt_summe, the three preisverlust fields
            // and Bild are not compared. other must not be null; Equals(object) checks this before
            // it calls here.
            return _agru_matchcode == other._agru_matchcode
                   && string.Equals(_agru_anr, other._agru_anr)
                   && string.Equals(_grps_groesse, other._grps_groesse)
                   && string.Equals(_lief_kurz, other._lief_kurz)
                   && string.Equals(_aaus_lianr, other._aaus_lianr)
                   && string.Equals(_attr_selviro_lieferantenanr, other._attr_selviro_lieferantenanr)
                   && string.Equals(_agru_libez, other._agru_libez)
                   && string.Equals(_farb_bez, other._farb_bez)
                   && string.Equals(_trmk_bez, other._trmk_bez)
                   && string.Equals(_weit_bez, other._weit_bez)
                   && string.Equals(_wgru_bez, other._wgru_bez)
                   && string.Equals(_agru_memo, other._agru_memo)
                   && string.Equals(_sais_bez, other._sais_bez)
                   && _artikel_summe == other._artikel_summe
                   && _AnzahlPositionenInMpap == other._AnzahlPositionenInMpap
                   && string.Equals(_matr_bez, other._matr_bez)
                   && _rvwp_versandkosten == other._rvwp_versandkosten
                   && arvk_fili == other.arvk_fili
                   && string.Equals(_attr_vertriebsstatus, other._attr_vertriebsstatus)
                   && _attr_werbeartikel.Equals(other._attr_werbeartikel)
                   && string.Equals(_attr_werbemittel, other._attr_werbemittel)
                   && _attr_festpreis.Equals(other._attr_festpreis)
                   && string.Equals(_stkz_bez, other._stkz_bez)
                   && string.Equals(_aaus_bild_name, other._aaus_bild_name)
                   && string.Equals(_kond_bez, other._kond_bez)
                   && string.Equals(_mapl_bezeichnung, other._mapl_bezeichnung)
                   && arvk_vk_akt == other.arvk_vk_akt
                   && bestand == other.bestand;
        }

        /// <summary>
        /// Obejkt auf gleichgeit prüfen
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Null and identity are settled first, so obj.GetType() is never called on null and
            // comparing an object with itself skips the field walk.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so an instance of a subclass never equals a plain
            // MpaPreismodulArtikel; this keeps the comparison symmetric and the cast below valid.
            if (obj.GetType() != GetType()) return false;
            return Equals((MpaPreismodulArtikel)obj);
        }

        /// <summary>
        /// HashCode ermittlen
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap around on overflow instead of throwing, even
            // in a build that checks arithmetic overflow.
            unchecked
            {
                // Each step multiplies the running value by 397 and XORs in the next field, so the
                // order of the fields matters: matchcode 1 and an agru_anr hash of 5 give (1 *
                // 397) ^ 5 = 392. The fields are the same ones that Equals compares, so equal
                // instances get equal hashes. All of them are settable, so changing one while the
                // instance is a dictionary key or in a HashSet means it will no longer be found
                // there.
                var hashCode = _agru_matchcode;
                hashCode = (hashCode * 397) ^ (_agru_anr != null ? _agru_anr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_grps_groesse != null ? _grps_groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_lief_kurz != null ? _lief_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_lianr != null ? _aaus_lianr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_attr_selviro_lieferantenanr != null ? _attr_selviro_lieferantenanr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_libez != null ? _agru_libez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_farb_bez != null ? _farb_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_trmk_bez != null ? _trmk_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_weit_bez != null ? _weit_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_wgru_bez != null ? _wgru_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_memo != null ? _agru_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_sais_bez != null ? _sais_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _artikel_summe;
                hashCode = (hashCode * 397) ^ _AnzahlPositionenInMpap;
                hashCode = (hashCode * 397) ^ (_matr_bez != null ? _matr_bez.GetHashCode() : 0);
                // A null shipping cost adds 0, because Nullable.GetHashCode returns 0 when there
                // is no value.
                hashCode = (hashCode * 397) ^ _rvwp_versandkosten.GetHashCode();
                hashCode = (hashCode * 397) ^ arvk_fili.GetHashCode();
                hashCode = (hashCode * 397) ^ (_attr_vertriebsstatus != null ? _attr_vertriebsstatus.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _attr_werbeartikel.GetHashCode();
                hashCode = (hashCode * 397) ^ _attr_festpreis.GetHashCode();
                hashCode = (hashCode * 397) ^ (_attr_werbemittel != null ? _attr_werbemittel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_stkz_bez != null ? _stkz_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_bild_name != null ? _aaus_bild_name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_kond_bez != null ? _kond_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_mapl_bezeichnung != null ? _mapl_bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ arvk_vk_akt.GetHashCode();
                // Uses the truncated stock, as Equals does, so stock values that truncate to the
                // same int also hash alike.
                hashCode = (hashCode * 397) ^ bestand;
                return hashCode;
            }
        }

        /// <summary>
        ///  Prüft, auf Gleichheit der beiden Modelle
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator ==(MpaPreismodulArtikel left, MpaPreismodulArtikel right)
        {
            // The static object.Equals returns true for two nulls or the same reference and false
            // when only one side is null; otherwise it calls the overridden Equals(object).
            return Equals(left, right);
        }

        /// <summary>
        /// Prüft auf Ungleichheit zwischen den beiden Objekten
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator !=(MpaPreismodulArtikel left, MpaPreismodulArtikel right)
        {
            // Negates the same null-aware comparison, so != is always the opposite of ==.
            return !Equals(left, right);
        }

        #endregion
    }
}
