/*
 * Holds a flat set of serializable values as one DataContract object: mostly strings, plus a few
 * decimal, nullable and byte members. Most setters pass the property name, the private backing
 * field and the new value by reference to CheckPropertyChanged from AbbildungBasis, and no other
 * code in the class assigns those fields, including during deserialization. The seven weitere_
 * properties are plain auto-properties and skip that call. The identity members the base class
 * requires all return empty strings, and equality and hashing use a fixed subset of the values
 * plus the non-serialized Mandant.
 */
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The explicit Namespace fixes the XML namespace of the serialized contract independently of
    /// the CLR namespace, so every peer exchanging this type must use the same value. Changing it,
    /// or renaming any DataMember property, changes the wire format. Because DataContract is
    /// opt-in, only members marked DataMember are serialized, and with no Order given they are
    /// written in alphabetical order of their names.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GlobaleDefinitionen")]
    public class ArtikeldatenErgaenzungen : AbbildungBasis, IAbbildung, System.IEquatable<ArtikeldatenErgaenzungen>
    {
        /// <summary>
        /// Backing fields for the change-checked properties below. Each is read directly by its
        /// getter and by Equals and GetHashCode. Each is only ever passed by reference to
        /// CheckPropertyChanged in its setter, never assigned directly in this class.
        /// </summary>
        private string _farb_bez;
        private string _sais_bez;
        private string _matr_bez;
        private string _form_bez;
        private string _absa_bez;
        private string _grga_bez;
        private decimal _lief_lief;
        private string _lief_kurz;
        private decimal? _lief_mbw;
        private int? _lief_bevorzugt_key_lief;
        private decimal _lief_bevorzugt_lief;
        private string _lief_bevorzugt_kurz;
        private decimal? _lief_bevorzugt_mbw;
        private decimal _lief_gh_lief;
        private string _lief_gh_kurz;
        private decimal _lief_herst_lief;
        private string _lief_herst_kurz;
        private string _lief_ilnummer;
        private string _lief_waer;
        private string _wgru_bez;
        private string _weit_bez;
        private string _risi_bez;
        private string _erle_bez;
        private string _lage_bez;
        private string _jzkz_bez;
        private string _bran_bez;
        private string _trmk_bez;
        private string _fkat_bez;
        private string _ferl_bez;
        private string _fhpt_bez;
        private string _funt_bez;
        private byte _sais_saison;
        private string _sohl_bez;
        private string _futt_bez;
        private string _noei_bez;
        private string _ages_bez;
        private string _anla_anla;
        private string _anla_bez;
        private string _brei_brei;
        private string _brei_bez;
        private string _einl_einl;
        private string _einl_bez;
        private string _hoch_hoch;
        private string _hoch_bez;
        private string _ofar_ofar;
        private string _ofar_bez;
        private string _okat_okat;
        private string _okat_bez;
        private string _omat_omat;
        private string _omat_bez;
        private string _tief_tief;
        private string _tief_bez;
        private string _wass_wass;
        private string _wass_bez;
        private string _ftext_bez;
        private string _vers_bez;
        private string _naen_naen;
        private string _naen_bez;
        private string _nama_nama;
        private string _nama_bez;
        private string _napl_napl;
        private string _napl_bez;
        private string _napr_napr;
        private string _napr_bez;
        private string _nave_nave;
        private string _nave_bez;
        private string _stkz_stkz;
        private string _stkz_bez;
        private string _kond_kond;
        private string _kond_bez;
        private decimal _kond_rabatt;
        private string _serv_serv;
        private string _serv_bez;
        private string _vart_vart;
        private string _vart_bez;
        private string _land_iso;
        private string _land_bez;

        /// <summary>
        /// Pattern for every change-checked property: the getter returns the field, and the setter
        /// passes the name via nameof. Renaming the property therefore changes both the name handed
        /// to CheckPropertyChanged and the serialized member name. With EmitDefaultValue false, a
        /// null string is not written at all, while an empty string is written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string farb_bez
        {
            get => _farb_bez;
            set => CheckPropertyChanged(nameof(farb_bez), ref _farb_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string sais_bez
        {
            get => _sais_bez;
            set => CheckPropertyChanged(nameof(sais_bez), ref _sais_bez, ref value);
        }


        [DataMember(EmitDefaultValue = false)]
        public string matr_bez
        {
            get => _matr_bez;
            set => CheckPropertyChanged(nameof(matr_bez), ref _matr_bez, ref value);
        }
        [DataMember(EmitDefaultValue = false)]
        public string form_bez
        {
            get => _form_bez;
            set => CheckPropertyChanged(nameof(form_bez), ref _form_bez, ref value);
        }
        [DataMember(EmitDefaultValue = false)]
        public string absa_bez
        {
            get => _absa_bez;
            set => CheckPropertyChanged(nameof(absa_bez), ref _absa_bez, ref value);
        }
        [DataMember(EmitDefaultValue = false)]
        public string grga_bez
        {
            get => _grga_bez;
            set => CheckPropertyChanged(nameof(grga_bez), ref _grga_bez, ref value);
        }

        /// <summary>
        /// For a plain decimal the default is 0, so lief_lief = 0 is left out on write and the
        /// field stays 0 on read; 0 and "not sent" look the same. The == used in Equals treats 1.0m
        /// and 1.00m as equal.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal lief_lief
        {
            get => _lief_lief;
            set => CheckPropertyChanged(nameof(lief_lief), ref _lief_lief, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string lief_kurz
        {
            get => _lief_kurz;
            set => CheckPropertyChanged(nameof(lief_kurz), ref _lief_kurz, ref value);
        }
        /// <summary>
        /// Nullable decimal, so only null is left out. lief_mbw = 0 is still written, unlike
        /// lief_lief = 0 above. This member takes no part in Equals or GetHashCode.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? lief_mbw
        {
            get => _lief_mbw;
            set => CheckPropertyChanged(nameof(lief_mbw), ref _lief_mbw, ref value);
        }

        /// <summary>
        /// Nullable int: null is omitted on write while 0 is written. It is not compared in Equals,
        /// so two instances differing only here compare equal and hash alike.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? lief_bevorzugt_key_lief
        {
            get => _lief_bevorzugt_key_lief;
            set => CheckPropertyChanged(nameof(lief_bevorzugt_key_lief), ref _lief_bevorzugt_key_lief, ref value);
        }

        /// <summary>
        /// lief_bevorzugt_lief is compared in Equals and hashed, while its neighbours
        /// lief_bevorzugt_key_lief above and lief_bevorzugt_mbw below are in neither.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal lief_bevorzugt_lief
        {
            get => _lief_bevorzugt_lief;
            set => CheckPropertyChanged(nameof(lief_bevorzugt_lief), ref _lief_bevorzugt_lief, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string lief_bevorzugt_kurz
        {
            get => _lief_bevorzugt_kurz;
            set => CheckPropertyChanged(nameof(lief_bevorzugt_kurz), ref _lief_bevorzugt_kurz, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? lief_bevorzugt_mbw
        {
            get => _lief_bevorzugt_mbw;
            set => CheckPropertyChanged(nameof(lief_bevorzugt_mbw), ref _lief_bevorzugt_mbw, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal lief_gh_lief
        {
            get => _lief_gh_lief;
            set => CheckPropertyChanged(nameof(lief_gh_lief), ref _lief_gh_lief, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string lief_gh_kurz
        {
            get => _lief_gh_kurz;
            set => CheckPropertyChanged(nameof(lief_gh_kurz), ref _lief_gh_kurz, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal lief_herst_lief
        {
            get => _lief_herst_lief;
            set => CheckPropertyChanged(nameof(lief_herst_lief), ref _lief_herst_lief, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string lief_herst_kurz
        {
            get => _lief_herst_kurz;
            set => CheckPropertyChanged(nameof(lief_herst_kurz), ref _lief_herst_kurz, ref value);
        }
        [DataMember(EmitDefaultValue = false)]
        public string lief_ilnummer
        {
            get => _lief_ilnummer;
            set => CheckPropertyChanged(nameof(lief_ilnummer), ref _lief_ilnummer, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string lief_waer
        {
            get => _lief_waer;
            set => CheckPropertyChanged(nameof(lief_waer), ref _lief_waer, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string wgru_bez
        {
            get => _wgru_bez;
            set => CheckPropertyChanged(nameof(wgru_bez), ref _wgru_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string weit_bez
        {
            get => _weit_bez;
            set => CheckPropertyChanged(nameof(weit_bez), ref _weit_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string risi_bez
        {
            get => _risi_bez;
            set => CheckPropertyChanged(nameof(risi_bez), ref _risi_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string erle_bez
        {
            get => _erle_bez;
            set => CheckPropertyChanged(nameof(erle_bez), ref _erle_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string lage_bez
        {
            get => _lage_bez;
            set => CheckPropertyChanged(nameof(lage_bez), ref _lage_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string jzkz_bez
        {
            get => _jzkz_bez;
            set => CheckPropertyChanged(nameof(jzkz_bez), ref _jzkz_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string bran_bez
        {
            get => _bran_bez;
            set => CheckPropertyChanged(nameof(bran_bez), ref _bran_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string trmk_bez
        {
            get => _trmk_bez;
            set => CheckPropertyChanged(nameof(trmk_bez), ref _trmk_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string fkat_bez
        {
            get => _fkat_bez;
            set => CheckPropertyChanged(nameof(fkat_bez), ref _fkat_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string ferl_bez
        {
            get => _ferl_bez;
            set => CheckPropertyChanged(nameof(ferl_bez), ref _ferl_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string fhpt_bez
        {
            get => _fhpt_bez;
            set => CheckPropertyChanged(nameof(fhpt_bez), ref _fhpt_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string funt_bez
        {
            get => _funt_bez;
            set => CheckPropertyChanged(nameof(funt_bez), ref _funt_bez, ref value);
        }

        /// <summary>
        /// Byte, so the value ranges from 0 to 255. A value of 0 is the default and is omitted when
        /// serialized. It is compared with == in Equals and folded into GetHashCode.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte sais_saison
        {
            get => _sais_saison;
            set => CheckPropertyChanged(nameof(sais_saison), ref _sais_saison, ref value);
        }
        [DataMember(EmitDefaultValue = false)]
        public string sohl_bez
        {
            get => _sohl_bez;
            set => CheckPropertyChanged(nameof(sohl_bez), ref _sohl_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string futt_bez
        {
            get => _futt_bez;
            set => CheckPropertyChanged(nameof(futt_bez), ref _futt_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string noei_bez
        {
            get => _noei_bez;
            set => CheckPropertyChanged(nameof(noei_bez), ref _noei_bez, ref value);
        }


        [DataMember(EmitDefaultValue = false)]
        public string ages_bez
        {
            get => _ages_bez;
            set => CheckPropertyChanged(nameof(ages_bez), ref _ages_bez, ref value);
        }

        /// <summary>
        /// First of the code/bez pairs running from anla through wass. Only the _bez member of each
        /// pair is compared in Equals, none of them is hashed, and the code member (anla_anla here)
        /// is in neither. So two instances that differ only in these code members are equal.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string anla_anla
        {
            get => _anla_anla;
            set => CheckPropertyChanged(nameof(anla_anla), ref _anla_anla, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string anla_bez
        {
            get => _anla_bez;
            set => CheckPropertyChanged(nameof(anla_bez), ref _anla_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string brei_brei
        {
            get => _brei_brei;
            set => CheckPropertyChanged(nameof(brei_brei), ref _brei_brei, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string brei_bez
        {
            get => _brei_bez;
            set => CheckPropertyChanged(nameof(brei_bez), ref _brei_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string einl_einl
        {
            get => _einl_einl;
            set => CheckPropertyChanged(nameof(einl_einl), ref _einl_einl, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string einl_bez
        {
            get => _einl_bez;
            set => CheckPropertyChanged(nameof(einl_bez), ref _einl_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string hoch_hoch
        {
            get => _hoch_hoch;
            set => CheckPropertyChanged(nameof(hoch_hoch), ref _hoch_hoch, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string hoch_bez
        {
            get => _hoch_bez;
            set => CheckPropertyChanged(nameof(hoch_bez), ref _hoch_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string ofar_ofar
        {
            get => _ofar_ofar;
            set => CheckPropertyChanged(nameof(ofar_ofar), ref _ofar_ofar, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string ofar_bez
        {
            get => _ofar_bez;
            set => CheckPropertyChanged(nameof(ofar_bez), ref _ofar_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string okat_okat
        {
            get => _okat_okat;
            set => CheckPropertyChanged(nameof(okat_okat), ref _okat_okat, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string okat_bez
        {
            get => _okat_bez;
            set => CheckPropertyChanged(nameof(okat_bez), ref _okat_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string omat_omat
        {
            get => _omat_omat;
            set => CheckPropertyChanged(nameof(omat_omat), ref _omat_omat, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string omat_bez
        {
            get => _omat_bez;
            set => CheckPropertyChanged(nameof(omat_bez), ref _omat_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string tief_tief
        {
            get => _tief_tief;
            set => CheckPropertyChanged(nameof(tief_tief), ref _tief_tief, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string tief_bez
        {
            get => _tief_bez;
            set => CheckPropertyChanged(nameof(tief_bez), ref _tief_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string wass_wass
        {
            get => _wass_wass;
            set => CheckPropertyChanged(nameof(wass_wass), ref _wass_wass, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string wass_bez
        {
            get => _wass_bez;
            set => CheckPropertyChanged(nameof(wass_bez), ref _wass_bez, ref value);
        }

        /// <summary>
        /// Unlike the surrounding properties, these seven weitere_ members are auto-properties, so
        /// setting them never calls CheckPropertyChanged. All seven are compared in Equals and
        /// folded into GetHashCode.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string weitere_ek_br_ek_ne_vk_akt { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string weitere_ek_ne_vk_akt_kalk { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string weitere_vk_s_vk_r_vk_e { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string weitere_Preisspruenge { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string weitere_Filialpreise { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string weitere_ek_ne_vk_s_af_ne { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string weitere_ek_br_vk_s_af_br { get; set; }

        /// <summary>
        /// Declaration order has no effect on equality or hashing. Only the explicit lists in
        /// Equals and GetHashCode decide which members count, and the serialized order is
        /// alphabetical regardless of where a property is declared.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ftext_bez
        {
            get => _ftext_bez;
            set => CheckPropertyChanged(nameof(ftext_bez), ref _ftext_bez, ref value);
        }

        /// <summary>
        /// vers_bez and the naen, nama, napl, napr, nave, stkz, kond and serv members that follow
        /// are serialized but take no part in Equals or GetHashCode. Instances differing only in
        /// them compare equal and hash alike.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string vers_bez
        {
            get => _vers_bez;
            set => CheckPropertyChanged(nameof(vers_bez), ref _vers_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string naen_naen
        {
            get => _naen_naen;
            set => CheckPropertyChanged(nameof(naen_naen), ref _naen_naen, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string naen_bez
        {
            get => _naen_bez;
            set => CheckPropertyChanged(nameof(naen_bez), ref _naen_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string nama_nama
        {
            get => _nama_nama;
            set => CheckPropertyChanged(nameof(nama_nama), ref _nama_nama, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string nama_bez
        {
            get => _nama_bez;
            set => CheckPropertyChanged(nameof(nama_bez), ref _nama_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string napl_napl
        {
            get => _napl_napl;
            set => CheckPropertyChanged(nameof(napl_napl), ref _napl_napl, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string napl_bez
        {
            get => _napl_bez;
            set => CheckPropertyChanged(nameof(napl_bez), ref _napl_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string napr_napr
        {
            get => _napr_napr;
            set => CheckPropertyChanged(nameof(napr_napr), ref _napr_napr, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string napr_bez
        {
            get => _napr_bez;
            set => CheckPropertyChanged(nameof(napr_bez), ref _napr_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string nave_nave
        {
            get => _nave_nave;
            set => CheckPropertyChanged(nameof(nave_nave), ref _nave_nave, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string nave_bez
        {
            get => _nave_bez;
            set => CheckPropertyChanged(nameof(nave_bez), ref _nave_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string stkz_stkz
        {
            get => _stkz_stkz;
            set => CheckPropertyChanged(nameof(stkz_stkz), ref _stkz_stkz, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string stkz_bez
        {
            get => _stkz_bez;
            set => CheckPropertyChanged(nameof(stkz_bez), ref _stkz_bez, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string kond_kond
        {
            get => _kond_kond;
            set => CheckPropertyChanged(nameof(kond_kond), ref _kond_kond, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string kond_bez
        {
            get => _kond_bez;
            set => CheckPropertyChanged(nameof(kond_bez), ref _kond_bez, ref value);
        }

        /// <summary>
        /// A plain decimal, so a value of 0 is omitted on write, just like lief_lief. Like the rest
        /// of the kond group, it is neither compared nor hashed.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal kond_rabatt
        {
            get => _kond_rabatt;
            set => CheckPropertyChanged(nameof(kond_rabatt), ref _kond_rabatt, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string serv_serv
        {
            get => _serv_serv;
            set => CheckPropertyChanged(nameof(serv_serv), ref _serv_serv, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string serv_bez
        {
            get => _serv_bez;
            set => CheckPropertyChanged(nameof(serv_bez), ref _serv_bez, ref value);
        }

        /// <summary>
        /// The vart pair is the only pair declared after ftext_bez whose code and bez members both
        /// enter Equals and GetHashCode.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string vart_vart
        {
            get => _vart_vart;
            set => CheckPropertyChanged(nameof(vart_vart), ref _vart_vart, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string vart_bez
        {
            get => _vart_bez;
            set => CheckPropertyChanged(nameof(vart_bez), ref _vart_bez, ref value);
        }

        /// <summary>
        /// land_iso and land_bez are serialized but, like vers_bez, neither compared nor hashed.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string land_iso
        {
            get => _land_iso;
            set => CheckPropertyChanged(nameof(land_iso), ref _land_iso, ref value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string land_bez
        {
            get => _land_bez;
            set => CheckPropertyChanged(nameof(land_bez), ref _land_bez, ref value);
        }

        /// <summary>
        /// Supplies the identity dictionary to the base class by calling ErzeugeID with the same
        /// two empty strings for every instance, so no property value feeds into it.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(string.Empty, string.Empty);
        }

        /// <summary>
        /// The base-class identity members are overridden with string.Empty for every instance and
        /// kept out of the serialized contract. Code that looks instances up by Kennzeichen,
        /// Schluessel or Bezeichnung sees the same value for all of them.
        /// </summary>
        [IgnoreDataMember]
        public override System.IComparable Kennzeichen => string.Empty;

        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        /// <summary>
        /// Mandant is not serialized, so after a DataContract round trip it is 0: the serializer
        /// runs no constructor and there is no initializer. It still takes part in Equals and
        /// GetHashCode, so a sent instance with a non-zero Mandant and its received copy compare
        /// unequal.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get; set; }

        #region Equals and GetHashCode implementation
        /// <summary>
        /// Compares 53 members. The string members use string.Equals, which is ordinal and
        /// case-sensitive, treats two nulls as equal, and treats null and "" as different; the
        /// decimal and byte members use ==. No runtime type check is made here, so a derived
        /// instance passed in directly is judged on these fields alone.
        /// </summary>
        public bool Equals(ArtikeldatenErgaenzungen other)
        {
            // A null argument is never equal, so x.Equals(null) returns false without reading any
            // field of other.
            if (ReferenceEquals(null, other)) return false;
            // The same reference returns true before the member-by-member walk.
            if (ReferenceEquals(this, other)) return true;
            // The && chain stops at the first differing member, so member order affects only
            // speed, not the result. Every member hashed in GetHashCode must also appear here, or
            // equal instances could hash differently; a member added here alone keeps that rule.
            return string.Equals(_absa_bez, other._absa_bez) && string.Equals(_ages_bez, other._ages_bez) && string.Equals(_bran_bez, other._bran_bez) && string.Equals(_erle_bez, other._erle_bez) && string.Equals(_farb_bez, other._farb_bez) && string.Equals(_ferl_bez, other._ferl_bez) && string.Equals(_fhpt_bez, other._fhpt_bez) && string.Equals(_fkat_bez, other._fkat_bez) && string.Equals(_form_bez, other._form_bez) && string.Equals(_ftext_bez, other._ftext_bez) && string.Equals(_funt_bez, other._funt_bez) && string.Equals(_futt_bez, other._futt_bez) && string.Equals(_grga_bez, other._grga_bez) && string.Equals(_jzkz_bez, other._jzkz_bez) && string.Equals(_lage_bez, other._lage_bez) && string.Equals(_lief_gh_kurz, other._lief_gh_kurz) && _lief_gh_lief == other._lief_gh_lief && string.Equals(_lief_herst_kurz, other._lief_herst_kurz) && _lief_herst_lief == other._lief_herst_lief && string.Equals(_lief_ilnummer, other._lief_ilnummer) && string.Equals(_lief_kurz, other._lief_kurz) && _lief_lief == other._lief_lief && string.Equals(_lief_waer, other._lief_waer) && string.Equals(_matr_bez, other._matr_bez) && string.Equals(_noei_bez, other._noei_bez) && string.Equals(_risi_bez, other._risi_bez) && string.Equals(_sais_bez, other._sais_bez) && _sais_saison == other._sais_saison && string.Equals(_sohl_bez, other._sohl_bez) && string.Equals(_trmk_bez, other._trmk_bez) && string.Equals(_weit_bez, other._weit_bez) && string.Equals(_wgru_bez, other._wgru_bez) && Mandant == other.Mandant && string.Equals(weitere_ek_br_ek_ne_vk_akt, other.weitere_ek_br_ek_ne_vk_akt) && string.Equals(weitere_ek_br_vk_s_af_br, other.weitere_ek_br_vk_s_af_br) && string.Equals(weitere_ek_ne_vk_akt_kalk, other.weitere_ek_ne_vk_akt_kalk) && string.Equals(weitere_ek_ne_vk_s_af_ne, other.weitere_ek_ne_vk_s_af_ne) && string.Equals(weitere_Filialpreise, other.weitere_Filialpreise) && string.Equals(weitere_Preisspruenge, other.weitere_Preisspruenge) && string.Equals(weitere_vk_s_vk_r_vk_e, other.weitere_vk_s_vk_r_vk_e) && string.Equals(_anla_bez, other._anla_bez) && string.Equals(_brei_bez, other._brei_bez) && string.Equals(_einl_bez, other._einl_bez) && string.Equals(_hoch_bez, other._hoch_bez) && string.Equals(_ofar_bez, other._ofar_bez) && string.Equals(_okat_bez, other._okat_bez) && string.Equals(_omat_bez, other._omat_bez) && string.Equals(_tief_bez, other._tief_bez) && string.Equals(_wass_bez, other._wass_bez) && string.Equals(_lief_bevorzugt_kurz, other._lief_bevorzugt_kurz) && string.Equals(_vart_vart, other._vart_vart) && string.Equals(_vart_bez, other._vart_bez) && _lief_bevorzugt_lief == other._lief_bevorzugt_lief;
        }

        /// <summary>
        /// Untyped overload, used by collections and reached through the static Equals behind the
        /// == and != operators.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact runtime type match, so a base instance and a derived instance are
            // never equal through this path, even if every compared field matches.
            if (obj.GetType() != this.GetType()) return false;
            // After the type check the cast cannot fail, and the typed overload does the field
            // comparison.
            return Equals((ArtikeldatenErgaenzungen)obj);
        }

        /// <summary>
        /// Folds 44 members into one int: the 53 compared in Equals minus the nine _bez members
        /// from anla through wass. Because every hashed member is also compared, equal instances
        /// always hash alike. All of these members are settable, so changing one on an instance
        /// already used as a dictionary key or set element leaves it filed under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            // The seed is the first member's hash, and a null string contributes 0.
            int hashCode = (_absa_bez != null ? _absa_bez.GetHashCode() : 0);
            // Each step multiplies the running value by 397 and XORs in the next member's hash;
            // int overflow wraps in the default unchecked context. For example, a running value of
            // 1 and a member hash of 5 give 1 * 397 = 397, then 397 ^ 5 = 392.
            hashCode = (hashCode * 397) ^ (_ages_bez != null ? _ages_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_bran_bez != null ? _bran_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_erle_bez != null ? _erle_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_farb_bez != null ? _farb_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_ferl_bez != null ? _ferl_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_fhpt_bez != null ? _fhpt_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_fkat_bez != null ? _fkat_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_form_bez != null ? _form_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_ftext_bez != null ? _ftext_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_funt_bez != null ? _funt_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_futt_bez != null ? _futt_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_grga_bez != null ? _grga_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_jzkz_bez != null ? _jzkz_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_lage_bez != null ? _lage_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_lief_gh_kurz != null ? _lief_gh_kurz.GetHashCode() : 0);
            // Decimal hash codes follow decimal equality, so 2.5m and 2.50m, which compare equal
            // in Equals, contribute the same value here.
            hashCode = (hashCode * 397) ^ _lief_gh_lief.GetHashCode();
            hashCode = (hashCode * 397) ^ (_lief_herst_kurz != null ? _lief_herst_kurz.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _lief_herst_lief.GetHashCode();
            hashCode = (hashCode * 397) ^ (_lief_ilnummer != null ? _lief_ilnummer.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_lief_kurz != null ? _lief_kurz.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _lief_lief.GetHashCode();
            hashCode = (hashCode * 397) ^ (_lief_waer != null ? _lief_waer.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_matr_bez != null ? _matr_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_noei_bez != null ? _noei_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_risi_bez != null ? _risi_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_sais_bez != null ? _sais_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _sais_saison.GetHashCode();
            hashCode = (hashCode * 397) ^ (_sohl_bez != null ? _sohl_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_trmk_bez != null ? _trmk_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_weit_bez != null ? _weit_bez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_wgru_bez != null ? _wgru_bez.GetHashCode() : 0);
            // Step order matters. Swapping two of these lines changes the resulting numbers for
            // most instances, though equal instances still hash alike.
            hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
            hashCode = (hashCode * 397) ^ (weitere_ek_br_ek_ne_vk_akt != null ? weitere_ek_br_ek_ne_vk_akt.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (weitere_ek_br_vk_s_af_br != null ? weitere_ek_br_vk_s_af_br.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (weitere_ek_ne_vk_akt_kalk != null ? weitere_ek_ne_vk_akt_kalk.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (weitere_ek_ne_vk_s_af_ne != null ? weitere_ek_ne_vk_s_af_ne.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (weitere_Filialpreise != null ? weitere_Filialpreise.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (weitere_Preisspruenge != null ? weitere_Preisspruenge.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (weitere_vk_s_vk_r_vk_e != null ? weitere_vk_s_vk_r_vk_e.GetHashCode() : 0);
            // The nine _bez members from anla through wass, which Equals compares, are not folded
            // in. Equality stays consistent, but instances differing only in those members produce
            // the same hash.
            hashCode = (hashCode * 397) ^ (_lief_bevorzugt_kurz != null ? _lief_bevorzugt_kurz.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ _lief_bevorzugt_lief.GetHashCode();
            hashCode = (hashCode * 397) ^ (_vart_vart != null ? _vart_vart.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (_vart_bez != null ? _vart_bez.GetHashCode() : 0);
            return hashCode;
        }

        /// <summary>
        /// Delegates to the static object.Equals, which returns true for two nulls or the same
        /// reference, false when exactly one side is null, and otherwise calls the Equals(object)
        /// override. Writing left == right here instead would recurse into this operator.
        /// </summary>
        public static bool operator ==(ArtikeldatenErgaenzungen left, ArtikeldatenErgaenzungen right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Defined as the exact negation of the same static call, so == and != never disagree,
        /// including when either side is null.
        /// </summary>
        public static bool operator !=(ArtikeldatenErgaenzungen left, ArtikeldatenErgaenzungen right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
