/*
 * Carries one flat row of data under column-style names: client, keys and position references,
 * article and size text, supplier, branch, staff and customer fields, till and receipt numbers,
 * issue and return dates, prices, quantities, an image file name, a receipt number and a full set
 * of address and contact fields. It has no base class and no logic. Every member is an
 * auto-property, so setting one raises no event and accepts any value.
 */
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen;
using GlobaleDefinitionen.Interfaces;
using GlobaleDefinitionen.Extensions;
namespace GlobaleDefinitionen
{
    public class AuswahlAbbildung
    {
        public byte awal_mandant { get; set; }
        public int awal_key_agru { get; set; }
        public byte awal_key_aaus { get; set; }
        public byte awal_pos_ref { get; set; }
        public string agru_anr { get; set; }
        public string awal_anr { get; set; }
        public string furn_bez { get; set; }
        public string grps_groesse { get; set; }
        public string grps_druck { get; set; }
        public string lief_kurz { get; set; }
        public int lief_key_lief { get; set; }
        public decimal lief_lief { get; set; }
        public string aaus_lianr { get; set; }
        public int fili_key_fili { get; set; }
        public decimal fili_fili { get; set; }
        public string fili_kurz { get; set; }
        public string fili_land { get; set; }
        public string pers_kurz { get; set; }
        public decimal pers_pers { get; set; }
        public decimal kund_kund { get; set; }
        public int kund_key_kund { get; set; }
        public string anre_kurz { get; set; }
        public string kund_kurz { get; set; }
        public byte awal_kasse { get; set; }
        public int awal_key_kast { get; set; }
        public int awal_bonnr { get; set; }
        public int awal_bonpos { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime values, so a row that never sets them reads
        /// DateTime.MinValue, not null.
        /// </summary>
        public System.DateTime awal_ausgabe_datum { get; set; }
        public System.DateTime awal_rueckgabe_datum { get; set; }
        public decimal awal_vk_akt { get; set; }
        public decimal awal_vk_soll { get; set; }
        public int awal_menge { get; set; }
        /// <summary>
        /// awal_Offen and awal_menge_offen are set independently; nothing in this class keeps the
        /// flag in step with the open quantity.
        /// </summary>
        public bool awal_Offen { get; set; }
        public int awal_menge_offen { get; set; }
        public int awal_key_pers { get; set; }

        /// <summary>
        /// BildDatei der Ausleihe
        /// </summary>
        public string aaus_bild_name { get; set; }

        public string awal_belegnummer { get; set; }

        public string agru_libez { get; set; }

        /// <summary>
        /// awal_key_kdap is the only nullable member, so it alone can express a missing value. No
        /// code here ties it to kdap_position or kdap_name.
        /// </summary>
        public int? awal_key_kdap { get; set; }

        /// <summary>
        /// adre_anre is a decimal, while every other adre_ member is a string.
        /// </summary>
        public decimal adre_anre { get; set; }
        public string adre_telefon { get; set; }
        public string adre_email { get; set; }
        public string adre_firma { get; set; }
        public string adre_firma2 { get; set; }
        public string adre_titel { get; set; }
        public string adre_name1 { get; set; }
        public string adre_name2 { get; set; }
        public string adre_pofa { get; set; }
        public string adre_plzpofa { get; set; }
        public string adre_pofa_ort { get; set; }
        public string adre_strasse { get; set; }
        public string adre_hausnummer { get; set; }
        public string adre_plz { get; set; }
        public string adre_ort { get; set; }
        public string adre_land { get; set; }
        public string adre_infix { get; set; }
        public string adre_Initials { get; set; }

        public string land_bez { get; set; }

        public string kdap_position { get; set; }
        public string kdap_name { get; set; }

    }
}
