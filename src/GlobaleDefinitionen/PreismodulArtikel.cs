using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Unterklasse des eigentlichen PreismodulArtikel, welches wiederum von der PMAP entstammt.
  /// </summary>
  public class PreismodulArtikel : Pmap , IEquatable<PreismodulArtikel>
  {
    #region DatenMember
        #region Artikel
    /// <summary>
    /// ID_Artikel bzw. Artikel Nummer
    /// </summary>
    [DataMember]
    public String agru_anr { get; set; }

    /// <summary>
    /// Artikel Bezeichnung
    /// </summary>
    [DataMember]
    public String agru_bez { get; set; }

    /// <summary>
    /// verkette WARENNR = WARENGRUPP + WARENNR
    /// </summary>
    [DataMember]
    public String agru_warengrp { get; set; }

    /// <summary>
    /// Artikel Bezeichnung im Ländercode des Mandanten
    /// </summary>
    [DataMember]
    public String agru_libez { get; set; }

    /// <summary>
    /// eindeutiges Matchcodekennzeichnen für einen Artikel. (Hinweis: Dadurch kann der Artikel auch über einen kurzen String indentifiziert werden)
    /// </summary>
    [DataMember]
    public Int32 agru_matchcode { get; set; }

    /// <summary>
    /// FLAG KZ für Artikel Risikoinformationen über diesen Artikel vorliegt.
    /// </summary>
    [DataMember]
    public String  agru_risiko { get; set; }

    /// <summary>
    /// Memofeld
    /// </summary>
    [DataMember]
    public String agru_memo { get; set; }

    /// <summary>
    /// GROUP_CODE Branche
    /// </summary>
    [DataMember]
    public String agru_branche { get; set; }

    /// <summary>
    /// GROUP_CODE Erlebnisbereich
    /// </summary>
    [DataMember]
    public String agru_erlebnis { get; set; }

        #region Zusätzliche Felder zu Tabelle AKPO Artikel zur einkaufspflege


        /// <summary>
        /// TEXT_8 Lieferant Kurzbezeichnung (Kann Libero-Kreditoren-Nr enthalten)
        /// </summary>
        [DataMember]
        public String akpo_lieferant { get; set; }

        /// <summary>
        /// FLAG_YN Sendung per ScanBox 
        /// </summary>
        [DataMember]
        public Boolean akpo_ScanBox { get; set; }

        /// <summary>
        /// DATE_1 weggefallen am
        /// </summary>
        [DataMember]
        public DateTime akpo_weggefallen_am { get; set; }
        #endregion

        /// <summary>
        /// Abverkaufsquote
        /// </summary>
        [DataMember]
        public decimal abverkaufsquote { get; set; }

        #region Zusätzliche Felder aus anderen Tabellen
        /// <summary>
        /// Lieferant Kurzbezeichnung (Kann Libero-Kreditoren-Nr enthalten)
        /// </summary>
        [DataMember]
        public String lief_kurz { get; set; }
        #endregion

        #endregion

        #region Lagerdaten
        /// <summary>
        /// Warenzugang Datum Einbuchung
        /// </summary>
        [DataMember]
        public DateTime aaus_war_eing_dat { get; set; }

        /// <summary>
        /// Editierbarer Zusatzinformation2 zur PMAP -Belegnummer des Lieferanten
        /// </summary>
        [DataMember]
        public String aaus_lianr { get; set; }
        /// <summary>
        /// Zusatzinformation zum Artikel Farbe
        /// </summary>
        [DataMember]
        public String aaus_farbe { get; set; }

        /// <summary>
        /// Artikelgröße
        /// </summary>
        [DataMember]
        public String grps_groesse { get; set; }

        /// <summary>
        /// Sortierung im Ausdruck
        /// </summary>
        [DataMember]
        public String grps_druck { get; set; }

        /// <summary>
        /// Zusatzinformation zum Artikel Absatzhöhe
        /// </summary>
        [DataMember]
        public String aaus_absa { get; set; }

        /// <summary>
        /// Zusatzinformation zum Artikel Schäftung
        /// </summary>
        [DataMember]
        public String aaus_form { get; set; }

        /// <summary>
        /// Zusatzinformation zum Artikel Futtermaterial
        /// </summary>
        [DataMember]
        public String aaus_futter { get; set; }

        /// <summary>
        /// Zusatzinformation zum Artikel Lagerplatz
        /// </summary>
        [DataMember]
        public String aaus_lagerplatz { get; set; }

        /// <summary>
        /// Zusatzinformation zum Artikel Matrix
        /// </summary>
        [DataMember]
        public String aaus_matr { get; set; }

        /// <summary>
        /// Zusatzinformation zum Artikel Sohle
        /// </summary>
        [DataMember]
        public String aaus_sohle { get; set; }

        /// <summary>
        /// Zusatzinformation zum Artikel Weite
        /// </summary>
        [DataMember]
        public String aaus_weite { get; set; }

        /// <summary>
        /// Zusättzliche Bildinformationen für das Programm
        /// </summary>
        [DataMember]
        public String aaus_bild_name { get; set; }
        #endregion

        #region Markenlogosätze aus Haupt tabelle Artikel
        /// <summary>
        /// GROUP_CODE_TRADEMARK für das Markenlogo des Artikels
        /// </summary>
        [DataMember]
        public String trmk_trademark { get; set; }

        /// <summary>
        /// Bezeichnung der Marke
        /// </summary>
        [DataMember]
        public String trmk_bez { get; set; }
        #endregion

        #region Daten pro Mandat AREK (Einkaufsberechnung)
        /// <summary>
        /// W_KUERZ Einkaufswährung (wird im Pflegeprogramm editiert)
        /// </summary>
        [DataMember]
        public String arek_ek_waer { get; set; }
        /// <summary>
        /// Einkaufswert bei Anlage des Artikels (Ekpreis) in Lieferantenwährung
        /// </summary>
        [DataMember]
        public Decimal arek_ek_lief { get; set; }

        /// <summary>
        /// Kurswert für diesen Mandatsartikel
        /// </summary>
        [DataMember]
        public Decimal arek_kurs { get; set; }

        /// <summary>
        /// NETTO Calc-Wert Ekpreis in der Mandatswährung
        /// </summary>
        [DataMember]
        public Decimal arek_netto { get; set; }

        /// <summary>
        /// BRUTTO Calc-Wert  Ekbrutto in der Mandatswährung
        /// </summary>
        [DataMember]
        public Decimal arek_brutto { get; set; }
        #endregion

        #region Artikel VK Datenteil
        /// <summary>
        /// Basis VK Wert
        /// </summary>
        [DataMember]
        public Decimal arvk_vk_akt { get; set; }

        /// <summary>
        /// CALC-Wert aus arvk_vk_akt  
        /// </summary>
        [DataMember]
        public Decimal arvk_vk_soll { get; set; }

        /// <summary>
        /// Spannemonat-VK-Wert
        /// </summary>
        [DataMember]
        public Decimal arvk_vk_mond { get; set; }

        /// <summary>
        /// Schlüssel auf Fil aktueller Preis im arvk_key_fili muss > 0 sein damit ein Eintrag hier in diese View zur Verarbeitung kommt.
        /// </summary>
        [DataMember]
        public Int32 arvk_key_fili { get; set; }

        /// <summary>
        /// Filialpreis             
        /// </summary>
        [DataMember]
        public Decimal arvk_fili { get; set; }

        /// <summary>
        /// Aufschlag % für diesen Artikel
        /// </summary>
        [DataMember]
        public Decimal arvk_aufs { get; set; }

        /// <summary>
        /// GELA-POSREF  für IntraStat
        /// </summary>
        [DataMember]
        public Byte arvk_pos_ref { get; set; }

        /// <summary>
        /// Wert für die Reduzierung ggf. vorab, Vormerkung
        /// </summary>
        [DataMember]
        public Decimal arvk_vk_redu { get; set; }
        #endregion

        #region Artikel Bestandsdaten
        /// <summary>
        /// POSREF für ggf. doppelte Artikelsituationen, also der gleiche Artikel mit dem gleichen Bestand aber untersch. Filialen.
        /// </summary>
        [DataMember]
        public Byte abes_pos_ref { get; set; }

        /// <summary>
        /// Menge Verkauft, Summe über die Lagerhistorie.
        /// </summary>
        [DataMember]
        public Decimal abes_m_verkauft { get; set; }

        /// <summary>
        /// Geliehene Menge an eine andere Filiale
        /// </summary>
        [DataMember]
        public Decimal abes_m_leihgabe { get; set; }

        /// <summary>
        /// Menge die sich in "Transit-Tunnel" im Filialsystem befindet z.B. Rückläufer -> Verteilzentrum
        /// </summary>
        [DataMember]
        public Decimal abes_m_transfer { get; set; }

        /// <summary>
        /// Bestandsmenge
        /// </summary>
        [DataMember]
        public Int32 abes_m_bestand { get; set; }

        /// <summary>
        /// Schlüsselfeld zur Filiale.
        /// </summary>
        [DataMember]
        public Int32 abes_key_fili { get; set; }

        /// <summary>
        /// Denormalisierte Filialkennzeichen z.B abes_m_bestand
        /// </summary>
        [DataMember]
        public Decimal abes_fili { get; set; }

        #endregion

        #region Saisonzuordnung
        /// <summary>
        /// KURZ_8 OldSkool kurz form wird aber gebraucht
        /// </summary>
        [DataMember]
        public String sais_bez { get; set; }
        #endregion

        #region Ergänzende Felder
        /// <summary>
        /// Gibt an, ob der Artikel manuell, also über die Primitive Auswahl angelegt worden ist.
        /// </summary>
        [DataMember]
        public Boolean manuell { get; set; }

        /// <summary>
        /// Der Bestand des Artikels
        /// </summary>
        [DataMember]
        public int bestand { get; set; }

        /// <summary>
        /// Zeigt Unterschied zwischen Ist_Bestand und angegebenem Filialbestand.
        /// </summary>
        [DataMember]
        public int dispo { get; set; }

        /// <summary>
        /// Wenn ekg != 0 -> Profitability = prof_vkwert - prof_ekwert - prof_btekwert
        /// </summary>
        [DataMember]
        public Decimal profitability { get; set; }

        /// <summary>
        /// Der im aktuellen Einkauf enthaltene Wareneingangskosten
        /// </summary>
        [DataMember]
        public decimal prof_btekwert { get; set; }

        /// <summary>
        /// Der Einkaufswert des Artikels
        /// </summary>
        [DataMember]
        public decimal prof_ekwert { get; set; }

        /// <summary>
        /// Der Verkaufswert des Artikels
        /// </summary>
        [DataMember]
        public decimal prof_vkwert { get; set; }
        #endregion

        #endregion

        #region NichtDatenMember

        /// <summary>
        /// Das Bild des Artikels.
        /// </summary>
        [IgnoreDataMember]
        public Byte[] Bild { get; set; }

        /// <summary>
        /// Der Preisverlust der die Ware aufweisen würde wenn ein neuer Preis eingetragen wird.
        /// </summary>
        [IgnoreDataMember]
        public Decimal Preisverlust
        {
            // Loss per unit times stock. Example: current price 49.90, new price 39.90, stock 3
            // gives 30.00. A price increase gives a negative value, and a stock of 0 always gives
            // 0.
            get { return (arvk_vk_akt - pmap_vk_neu) * bestand; }
        }

        /// <summary>
        /// Artikelnummer mit führenden Nullen.
        /// </summary>
        [IgnoreDataMember]
        public String FormatierteArtikelNr
        {
            // Rows without an article key (pmap_key_agru == 0) show the article number
            // unformatted. Only keyed rows go through FormatiereArtikelnummer.
            get
            {
                return pmap_key_agru == 0 ? agru_anr : agru_anr.FormatiereArtikelnummer();
            }
        }

        /// <summary>
        /// Essentielle Informationen über den Artikel.
        /// </summary>
        [IgnoreDataMember]
        public String ArtikelInfo
        {
            // Same rule as FormatierteArtikelNr: rows without an article key show only the raw
            // article number.
            get
            {
                // Labels come from the resource table under the keys "bisGroesse" and "Filiale".
                // arvk_fili is a decimal and is formatted with the current culture.
                return pmap_key_agru == 0 ? agru_anr : string.Format("{0}, {1}: {2}, {3}: {4}", agru_anr.FormatiereArtikelnummer(), ElvoNex.Resourcen.StaticsResourcen.Resourcen["bisGroesse"], grps_groesse, ElvoNex.Resourcen.StaticsResourcen.Resourcen["Filiale"], arvk_fili);
            }

        }
        #endregion

        #region Hilfmethoden
        /// <summary>
        /// Begrenzt um die Essentielle Merkmale zu vergleichen, da refferenzielle Integrität halbwegs gewährleistet wird.
        /// </summary>
        public override string ToString()
        {
            // Shows only the key fields plus the two ratio values. Two rows can print the same
            // text and still differ in Equals.
            return string.Format("KeyPmak: {0}, KeyPmap: {1}, KeyAgru {2}, PosRef {3}, KeyFili {4}, abverkaufsquote: {5} profitability: {6} ",
                pmap_key_pmak,pmap_key_pmap,pmap_key_agru,pmap_pos_ref,pmap_key_fili,abverkaufsquote,profitability);
        }

        /// <summary>
        /// Vergleicht alle Felder des Artikels.
        /// </summary>
        /// <param name="other"></param>
        public bool Equals(PreismodulArtikel other)
        {
            // A null argument is never equal, so callers can pass the result of a lookup without
            // checking it.
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            // Same instance: skip the long field comparison.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The inherited fields are checked first through base.Equals. Every field below must
            // have a matching line in GetHashCode, or equal rows could land in different hash
            // buckets.
            return base.Equals(other) && string.Equals(aaus_absa, other.aaus_absa) &&
                   string.Equals(aaus_bild_name, other.aaus_bild_name) &&
                   string.Equals(aaus_farbe, other.aaus_farbe) && string.Equals(aaus_form, other.aaus_form) &&
                   string.Equals(aaus_futter, other.aaus_futter) &&
                   string.Equals(aaus_lagerplatz, other.aaus_lagerplatz) &&
                   string.Equals(aaus_lianr, other.aaus_lianr) && string.Equals(aaus_matr, other.aaus_matr) &&
                   string.Equals(aaus_sohle, other.aaus_sohle) &&
                   aaus_war_eing_dat.Equals(other.aaus_war_eing_dat) &&
                   string.Equals(aaus_weite, other.aaus_weite) && abes_fili == other.abes_fili &&
                   abes_key_fili == other.abes_key_fili && abes_m_bestand == other.abes_m_bestand &&
                   abes_m_leihgabe == other.abes_m_leihgabe && abes_m_transfer == other.abes_m_transfer &&
                   abes_m_verkauft == other.abes_m_verkauft && abes_pos_ref == other.abes_pos_ref &&
                   abverkaufsquote == other.abverkaufsquote &&
                   string.Equals(agru_anr, other.agru_anr) && string.Equals(agru_bez, other.agru_bez) &&
                   string.Equals(agru_branche, other.agru_branche) &&
                   string.Equals(agru_erlebnis, other.agru_erlebnis) && string.Equals(agru_libez, other.agru_libez) &&
                   agru_matchcode == other.agru_matchcode &&
                   string.Equals(agru_memo, other.agru_memo) && string.Equals(agru_risiko, other.agru_risiko) &&
                   string.Equals(agru_warengrp, other.agru_warengrp) &&
                   string.Equals(akpo_lieferant, other.akpo_lieferant) &&
                   akpo_ScanBox.Equals(other.akpo_ScanBox) && akpo_weggefallen_am.Equals(other.akpo_weggefallen_am) &&
                   arek_brutto == other.arek_brutto && arek_ek_lief == other.arek_ek_lief &&
                   string.Equals(arek_ek_waer, other.arek_ek_waer) && arek_kurs == other.arek_kurs &&
                   arek_netto == other.arek_netto && arvk_aufs == other.arvk_aufs && arvk_fili == other.arvk_fili &&
                   arvk_key_fili == other.arvk_key_fili && arvk_pos_ref == other.arvk_pos_ref &&
                   arvk_vk_akt == other.arvk_vk_akt && arvk_vk_mond == other.arvk_vk_mond &&
                   arvk_vk_redu == other.arvk_vk_redu &&
                   arvk_vk_soll == other.arvk_vk_soll && bestand == other.bestand && Equals(Bild, other.Bild) &&
                   dispo == other.dispo && string.Equals(grps_druck, other.grps_druck) &&
                   string.Equals(grps_groesse, other.grps_groesse) && string.Equals(lief_kurz, other.lief_kurz) &&
                   manuell.Equals(other.manuell) && prof_btekwert == other.prof_btekwert &&
                   prof_ekwert == other.prof_ekwert &&
                   prof_vkwert == other.prof_vkwert && profitability == other.profitability &&
                   string.Equals(sais_bez, other.sais_bez) && string.Equals(trmk_bez, other.trmk_bez) &&
                   string.Equals(trmk_trademark, other.trmk_trademark);
        }

        /// <summary>
        /// Dispatches to the typed overload once null, identity and type are settled.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact type match is required, so a PreismodulArtikel never equals an object of its
            // base type or of a subclass. This keeps the comparison symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PreismodulArtikel)obj);
        }

        /// <summary>
        /// Starts from the base hash and folds in the same fields that Equals compares. If a field
        /// is added to Equals, add it here too.
        /// </summary>
        public override int GetHashCode()
        {
            // Repeated multiplication by 397 overflows Int32. Unchecked lets it wrap instead of
            // throwing. Example: 1 * 397 ^ 5 = 392, and the next step gives 392 * 397 ^ next.
            unchecked
            {
                var hashCode = base.GetHashCode();
                // Null strings contribute 0, which matches string.Equals treating two nulls as
                // equal.
                hashCode = (hashCode*397) ^ (aaus_absa != null ? aaus_absa.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_bild_name != null ? aaus_bild_name.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_farbe != null ? aaus_farbe.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_form != null ? aaus_form.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_futter != null ? aaus_futter.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_lagerplatz != null ? aaus_lagerplatz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_lianr != null ? aaus_lianr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_matr != null ? aaus_matr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (aaus_sohle != null ? aaus_sohle.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ aaus_war_eing_dat.GetHashCode();
                hashCode = (hashCode*397) ^ (aaus_weite != null ? aaus_weite.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ abes_fili.GetHashCode();
                // Int32 fields are folded in directly, since their hash is the value itself.
                hashCode = (hashCode*397) ^ abes_key_fili;
                hashCode = (hashCode*397) ^ abes_m_bestand;
                hashCode = (hashCode*397) ^ abes_m_leihgabe.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_transfer.GetHashCode();
                hashCode = (hashCode*397) ^ abes_m_verkauft.GetHashCode();
                hashCode = (hashCode*397) ^ abes_pos_ref.GetHashCode();
                hashCode = (hashCode*397) ^ abverkaufsquote.GetHashCode();
                hashCode = (hashCode*397) ^ (agru_anr != null ? agru_anr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (agru_bez != null ? agru_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (agru_branche != null ? agru_branche.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (agru_erlebnis != null ? agru_erlebnis.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (agru_libez != null ? agru_libez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ agru_matchcode;
                hashCode = (hashCode*397) ^ (agru_memo != null ? agru_memo.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (agru_risiko != null ? agru_risiko.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (agru_warengrp != null ? agru_warengrp.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (akpo_lieferant != null ? akpo_lieferant.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ akpo_ScanBox.GetHashCode();
                hashCode = (hashCode*397) ^ akpo_weggefallen_am.GetHashCode();
                hashCode = (hashCode*397) ^ arek_brutto.GetHashCode();
                hashCode = (hashCode*397) ^ arek_ek_lief.GetHashCode();
                hashCode = (hashCode*397) ^ (arek_ek_waer != null ? arek_ek_waer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ arek_kurs.GetHashCode();
                hashCode = (hashCode*397) ^ arek_netto.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_aufs.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_fili.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_key_fili;
                hashCode = (hashCode*397) ^ arvk_pos_ref.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_vk_akt.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_vk_mond.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_vk_redu.GetHashCode();
                hashCode = (hashCode*397) ^ arvk_vk_soll.GetHashCode();
                hashCode = (hashCode*397) ^ bestand;
                hashCode = (hashCode*397) ^ (Bild != null ? Bild.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ dispo;
                hashCode = (hashCode*397) ^ (grps_druck != null ? grps_druck.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (grps_groesse != null ? grps_groesse.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (lief_kurz != null ? lief_kurz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ manuell.GetHashCode();
                hashCode = (hashCode*397) ^ prof_btekwert.GetHashCode();
                hashCode = (hashCode*397) ^ prof_ekwert.GetHashCode();
                hashCode = (hashCode*397) ^ prof_vkwert.GetHashCode();
                hashCode = (hashCode*397) ^ profitability.GetHashCode();
                hashCode = (hashCode*397) ^ (sais_bez != null ? sais_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (trmk_bez != null ? trmk_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (trmk_trademark != null ? trmk_trademark.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals(left, right) returns true when both are null and false when only one is
        /// null. Otherwise it calls the overridden Equals, so the operator never throws on null.
        /// </summary>
        public static bool operator ==(PreismodulArtikel left, PreismodulArtikel right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Always the exact negation of ==.
        /// </summary>
        public static bool operator !=(PreismodulArtikel left, PreismodulArtikel right)
        {
            return !Equals(left, right);
        }
        #endregion
  }
}
