/*
 * Holds one return position: article, branch, staff, customer address, supplier, gift voucher and
 * price data on top of the inherited Rvwp fields, with change notification on every setter. The
 * setters for purchase price, discount and net price recalculate one another through
 * RabattErmittler. Display texts are built lazily from code and name fields and cached. Setting a
 * display text to blank clears the fields behind it, and for branch, stock branch and article it
 * also resets the prices. A size list feeds quantity and stock totals and the return value, and
 * equality and hashing cover nearly every backing field.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Artikelverwaltung;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Equality compares base state plus most backing fields of this class, cached display texts
    /// included, so reading a display property can change the result of Equals and GetHashCode.
    /// </summary>
    public class RetourePosition : Rvwp, IKundenAdresse, IEquatable<RetourePosition>
    {
        /// <summary>
        /// The article input helper is created here, so ArtikelAnzeigeText parses and formats
        /// through it from the start; assigning null to ArtEingabeBearbeiter later makes that
        /// property a plain stored string.
        /// </summary>
        public RetourePosition() { _ArtikelEingabeBearbeiter = new ArtikelEingabeBearbeiter(); }

        /// <summary>
        /// The Wunsch, Grund and Wo groups each hold a key, a short code and a name;
        /// ErledigungAnzeigeText, ReklamationsgrundAnzeigeText and RetoureWoAnzeigeText are built
        /// from the short code and name of their group.
        /// </summary>
        [DataMember]
        public string rvwp_schluessel_Wunsch { get { return _rvwp_schluessel_Wunsch; } set { CheckPropertyChanged("rvwp_schluessel_Wunsch", ref _rvwp_schluessel_Wunsch, ref value); } }

        [DataMember]
        public string rvwp_kuerzel_Wunsch { get { return _rvwp_kuerzel_Wunsch; } set { CheckPropertyChanged("rvwp_kuerzel_Wunsch", ref _rvwp_kuerzel_Wunsch, ref value); } }

        [DataMember]
        public string rvwp_bezeichnung_Wunsch { get { return _rvwp_bezeichnung_Wunsch; } set { CheckPropertyChanged("rvwp_bezeichnung_Wunsch", ref _rvwp_bezeichnung_Wunsch, ref value); } }

        [DataMember]
        public string rvwp_schluessel_Grund { get { return _rvwp_schluessel_Grund; } set { CheckPropertyChanged("rvwp_schluessel_Grund", ref _rvwp_schluessel_Grund, ref value); } }

        [DataMember]
        public string rvwp_kuerzel_Grund { get { return _rvwp_kuerzel_Grund; } set { CheckPropertyChanged("rvwp_kuerzel_Grund", ref _rvwp_kuerzel_Grund, ref value); } }

        [DataMember]
        public string rvwp_bezeichnung_Grund { get { return _rvwp_bezeichnung_Grund; } set { CheckPropertyChanged("rvwp_bezeichnung_Grund", ref _rvwp_bezeichnung_Grund, ref value); } }

        [DataMember]
        public string rvwp_schluessel_Wo { get { return _rvwp_schluessel_Wo; } set { CheckPropertyChanged("rvwp_schluessel_Wo", ref _rvwp_schluessel_Wo, ref value); } }

        [DataMember]
        public string rvwp_kuerzel_Wo { get { return _rvwp_kuerzel_Wo; } set { CheckPropertyChanged("rvwp_kuerzel_Wo", ref _rvwp_kuerzel_Wo, ref value); } }

        [DataMember]
        public string rvwp_bezeichnung_Wo { get { return _rvwp_bezeichnung_Wo; } set { CheckPropertyChanged("rvwp_bezeichnung_Wo", ref _rvwp_bezeichnung_Wo, ref value); } }

        /// <summary>
        /// Not serialized, but Equals and GetHashCode both include it, so two positions that differ
        /// only here are not equal.
        /// </summary>
        [IgnoreDataMember]
        public bool OriginalwertKundeHatErsatz { get; set; }
        /// <summary>
        /// Backing fields. The ones ending in AnzeigeText are display caches: null means "build
        /// from the source fields on next read", and once they hold a value they are no longer
        /// rebuilt.
        /// </summary>
        string _rvwp_schluessel_Wunsch;
        string _rvwp_kuerzel_Wunsch;
        string _rvwp_bezeichnung_Wunsch;
        string _rvwp_schluessel_Grund;
        string _rvwp_kuerzel_Grund;
        string _rvwp_bezeichnung_Grund;
        string _rvwp_schluessel_Wo;
        string _rvwp_kuerzel_Wo;
        string _rvwp_bezeichnung_Wo;
        decimal _Retourenwert;
        /// <summary>
        /// Parses and formats the combined article input of quantity, article number and size; it
        /// may be replaced or set to null through ArtEingabeBearbeiter.
        /// </summary>
        IArtikelEingabeBearbeiter _ArtikelEingabeBearbeiter;
        string _FilialeAnzeigeText;
        decimal _fili_fili_bestand;
        string _fili_kurz_bestand;
        string _BestandsFilialeAnzeigeText;
        string _RetourenFilialeAnzeigeText;
        string _KundeAnzeigeText;
        string _PersonalAnzeigeText;
        string _ReklamationsgrundAnzeigeText;
        string _ErledigungAnzeigeText;
        string _RetoureWoAnzeigeText;
        string _ArtikelAnzeigeText;
        string _LieferantAnzeigeText;
        bool _RechnungsanschriftSichtbar;
        decimal _fili_fili;
        string _fili_kurz;
        string _pers_kurz;
        decimal _pers_pers;
        string _anr;
        string _groesse;
        string _grps_druck;
        string _herstellerartnr;
        decimal _artikel_lief_lief;
        string _artikel_lief_kurz;
        string _lianr;
        /// <summary>
        /// None of the voucher fields, nor _bestand, _grps_druck, _adre_titel, _adre_infix or the
        /// input helper, take part in Equals or GetHashCode.
        /// </summary>
        decimal _GutsBetragEingeloest;
        string _libez;
        string _weit_bez;
        string _aaus_bild_name;
        string _lief_retouren_konditionen;
        decimal _bestand;
        string _Gutscheinnummer;
        DateTime _GutsEingeloestAm;
        DateTime _Gutscheindatum;
        string _GutscheinNotiz;
        string _adresse_lief_kurz;
        decimal _adresse_lief_lief;
        decimal _kund_kund;
        string _adre_titel;
        string _adre_infix;
        string _adre_name1;
        string _adre_name2;
        string _adre_land;
        string _adre_plz;
        string _adre_ort;
        string _adre_strasse;
        string _adre_Hausnummer;
        string _adre_telefon;
        string _adre_email;
        string _adre_telefax;
        string _adre_mobiltel;
        string _adre_firma;
        string _adre_firma2;
        int? _kdap_key_kdap;
        string _kdapName;
        string _kdap_position;
        string _adre_pofa;
        string _adre_plzpofa;
        string _adre_pofa_ort;
        string _Editor;

        /// <summary>
        /// Written by BerechneRetourenwert; it is not recalculated when a price changes, only when
        /// that method runs, for example after a quantity change in the size list.
        /// </summary>
        public decimal Retourenwert { get { return _Retourenwert; } set { CheckPropertyChanged("Retourenwert", ref _Retourenwert, ref value); } }

        /// <summary>
        /// Writes the inherited net price, then derives the discount percentage from the current
        /// gross and this net value.
        /// </summary>
        [IgnoreDataMember]
        public decimal EkNetto
        {
            get { return this.rvwp_ek_netto; }
            set
            {
                this.rvwp_ek_netto = value;
                OnPropertyChanged(() => EkNetto);
                // The discount is derived from the net price here, while EkBrutto and RabattProz
                // derive the net price; both helpers write the inherited fields directly, so no
                // setter calls another setter and the chain cannot loop.
                _BerechneRabatt();
            }
        }

        /// <summary>
        /// Recalculates the discount percentage from gross and net with RabattErmittler, passing 0
        /// as the third argument, and raises change notification for RabattProz.
        /// </summary>
        void _BerechneRabatt()
        {
            rvwp_rabatt_proz = RabattErmittler.BerechneRabattFuer(EkBrutto, EkNetto, 0);
            OnPropertyChanged(() => RabattProz);
        }

        /// <summary>
        /// Writes the inherited gross price and then recomputes the net price from it and the
        /// stored discount percentage.
        /// </summary>
        [IgnoreDataMember]
        public decimal EkBrutto
        {
            get { return this.rvwp_ek_brutto; }
            set
            {
                this.rvwp_ek_brutto = value;
                OnPropertyChanged(() => EkBrutto);
                _BerechneEkNetto();
            }
        }

        /// <summary>
        /// Writes the inherited discount percentage and then recomputes the net price from the
        /// stored gross price and this percentage.
        /// </summary>
        [IgnoreDataMember]
        public decimal RabattProz
        {
            get { return this.rvwp_rabatt_proz; }
            set
            {
                this.rvwp_rabatt_proz = value;
                OnPropertyChanged(() => RabattProz);
                _BerechneEkNetto();
            }
        }

        /// <summary>
        /// Uses the raw fields, not the properties, for its inputs, and assigns rvwp_ek_netto
        /// directly so the EkNetto setter and its discount recalculation do not run.
        /// </summary>
        void _BerechneEkNetto()
        {
            rvwp_ek_netto = RabattErmittler.BerechneEkNettoFuer(rvwp_ek_brutto, rvwp_rabatt_proz, 0);
            OnPropertyChanged(() => EkNetto);
        }

        /// <summary>
        /// A position counts as published as soon as it has a non-empty return number.
        /// </summary>
        [IgnoreDataMember]
        public bool Veroeffentlicht { get { return !string.IsNullOrEmpty(this.rvwp_retourennummer); } }

        /// <summary>
        /// Only when both the customer status and the supplier status are 9; either status alone at
        /// 9 is not enough.
        /// </summary>
        [IgnoreDataMember]
        public bool Erledigt { get { return this.rvwp_status_kunde == 9 && this.rvwp_status_lieferant == 9; } }

        [IgnoreDataMember]
        public IArtikelEingabeBearbeiter ArtEingabeBearbeiter { get { return _ArtikelEingabeBearbeiter; } set { _ArtikelEingabeBearbeiter = value; } }

        #region FilialeAnzeigeText

        /// <summary>
        /// Caches on first read: with fili_fili 12 and fili_kurz "HBF" it returns "12 HBF"; when
        /// fili_kurz is null or whitespace it returns and caches an empty string, and later changes
        /// to the branch fields do not show until the cache is replaced.
        /// </summary>
        [IgnoreDataMember]
        public string FilialeAnzeigeText
        {
            get
            {
                return _FilialeAnzeigeText ?? (_FilialeAnzeigeText = string.IsNullOrWhiteSpace(this.fili_kurz) ? string.Empty : string.Format("{0} {1}", this.fili_fili, this.fili_kurz));
            }
            // Any value is stored as the display text. A blank value also clears the branch key,
            // number and short name and resets all prices, because they belong to the branch that
            // was removed.
            set
            {
                _FilialeAnzeigeText = value;
                if (_FilialeAnzeigeText.IsEmptyOrWhiteSpace())
                {
                    _FilialeAnzeigeText = _FilialeAnzeigeText.DefaultValue();
                    this.rvwp_key_fili = this.rvwp_key_fili.DefaultValue();
                    this.fili_kurz = this.fili_kurz.DefaultValue();
                    this.fili_fili = this.fili_fili.DefaultValue();
                    PreiseZuruecksetzen();
                }
                RaisePropertyChanged("FilialeAnzeigeText");
            }
        }

        /// <summary>
        /// Number and short name of the stock branch, which is kept apart from the return branch in
        /// fili_fili and fili_kurz.
        /// </summary>
        [DataMember]
        public decimal fili_fili_bestand { get { return _fili_fili_bestand; } set { CheckPropertyChanged("fili_fili_bestand", ref _fili_fili_bestand, ref value); } }

        [DataMember]
        public string fili_kurz_bestand { get { return _fili_kurz_bestand; } set { CheckPropertyChanged("fili_kurz_bestand", ref _fili_kurz_bestand, ref value); } }

        /// <summary>
        /// Same pattern as FilialeAnzeigeText but built from the stock branch fields, for example
        /// fili_fili_bestand 3 and fili_kurz_bestand "LAG" give "3 LAG".
        /// </summary>
        [IgnoreDataMember]
        public string BestandsFilialeAnzeigeText
        {
            get
            {
                return _BestandsFilialeAnzeigeText ?? (_BestandsFilialeAnzeigeText = string.IsNullOrWhiteSpace(this.fili_kurz_bestand) ? string.Empty : string.Format("{0} {1}", this.fili_fili_bestand, this.fili_kurz_bestand));
            }
            // A blank value clears the stock branch fields and resets the prices; any other value
            // is stored as typed and nothing is parsed out of it.
            set
            {
                _BestandsFilialeAnzeigeText = value;
                if (_BestandsFilialeAnzeigeText.IsEmptyOrWhiteSpace())
                {
                    _BestandsFilialeAnzeigeText = _FilialeAnzeigeText.DefaultValue();
                    this.rvwp_key_fili_bestand = this.rvwp_key_fili.DefaultValue();
                    this.fili_kurz_bestand = this.fili_kurz_bestand.DefaultValue();
                    this.fili_fili_bestand = this.fili_fili_bestand.DefaultValue();
                    PreiseZuruecksetzen();
                }
                RaisePropertyChanged("BestandsFilialeAnzeigeText");
            }
        }

        /// <summary>
        /// Built from the same fili_fili and fili_kurz as FilialeAnzeigeText but with its own
        /// cache, so the two texts can differ once one of them is set.
        /// </summary>
        [IgnoreDataMember]
        public string RetourenFilialeAnzeigeText
        {
            get
            {
                return _RetourenFilialeAnzeigeText ?? (_RetourenFilialeAnzeigeText = string.IsNullOrWhiteSpace(this.fili_kurz) ? string.Empty : string.Format("{0} {1}", this.fili_fili, this.fili_kurz));
            }
            // A blank value clears the branch key, number and short name; unlike the two branch
            // texts above, this setter leaves the prices alone.
            set
            {
                _RetourenFilialeAnzeigeText = value;
                if (_RetourenFilialeAnzeigeText.IsEmptyOrWhiteSpace())
                {
                    _RetourenFilialeAnzeigeText = _FilialeAnzeigeText.DefaultValue();
                    this.rvwp_key_fili = this.rvwp_key_fili.DefaultValue();
                    this.fili_kurz = this.fili_kurz.DefaultValue();
                    this.fili_fili = this.fili_fili.DefaultValue();
                }
                RaisePropertyChanged("RetourenFilialeAnzeigeText");
            }
        }
        #endregion
        #region KundeAnzeigeText

        /// <summary>
        /// Returns the stored text when set, otherwise the result of Get() on this address; that
        /// result is not cached, so it is built again on each read while the field is null.
        /// </summary>
        [IgnoreDataMember]
        public string KundeAnzeigeText
        {
            get
            {
                return _KundeAnzeigeText ?? (this.Get());
            }
            // A blank value clears the whole customer through _KundeZuruecksetzen; any other value
            // is kept as typed and does not look up a customer.
            set
            {
                _KundeAnzeigeText = value;
                if (_KundeAnzeigeText.IsEmptyOrWhiteSpace()) { _KundeZuruecksetzen(); }
                RaisePropertyChanged("KundeAnzeigeText");
            }
        }

        /// <summary>
        /// Sets the text to an empty string, not null, so the getter keeps returning "" and does
        /// not fall back to Get(). It then clears the customer key, number, names, company, contact
        /// name, street, postbox and phone fields through their setters so each raises
        /// notification. Title, infix, e-mail, fax, contact key and contact position are left
        /// unchanged.
        /// </summary>
        void _KundeZuruecksetzen()
        {
            _KundeAnzeigeText = string.Empty;
            rvwp_key_kund = rvwp_key_kund.DefaultValue();
            kund_kund = kund_kund.DefaultValue();
            adre_name1 = _adre_name1.DefaultValue();
            adre_name2 = _adre_name2.DefaultValue();
            adre_firma = _adre_firma.DefaultValue();
            adre_firma2 = _adre_firma2.DefaultValue();
            kdap_name = _kdapName.DefaultValue();
            adre_strasse = _adre_strasse.DefaultValue();
            adre_Hausnummer = _adre_Hausnummer.DefaultValue();
            adre_land = _adre_land.DefaultValue();
            adre_plz = _adre_plz.DefaultValue();
            adre_ort = _adre_ort.DefaultValue();
            adre_pofa = _adre_pofa.DefaultValue();
            adre_plzpofa = _adre_plzpofa.DefaultValue();
            adre_pofa_ort = _adre_pofa_ort.DefaultValue();
            adre_mobiltel = _adre_mobiltel.DefaultValue();
            adre_telefon = _adre_telefon.DefaultValue();
        }
        #endregion
        #region PersonalAnzeigeText

        /// <summary>
        /// Empty when no staff key is set (rvwp_key_pers 0); otherwise number and short name, for
        /// example pers_pers 7 and pers_kurz "MK" give "7 MK".
        /// </summary>
        [IgnoreDataMember]
        public string PersonalAnzeigeText
        {
            get
            {
                return _PersonalAnzeigeText ?? (_PersonalAnzeigeText = this.rvwp_key_pers == 0 ? string.Empty : string.Format("{0} {1}", this.pers_pers, this.pers_kurz));
            }
            // A blank value clears the staff key, short name and number; a non-blank value is
            // stored without being checked against them.
            set
            {
                _PersonalAnzeigeText = value;
                if (_PersonalAnzeigeText.IsEmptyOrWhiteSpace())
                {
                    _PersonalAnzeigeText = _PersonalAnzeigeText.DefaultValue();
                    this.rvwp_key_pers = this.rvwp_key_pers.DefaultValue();
                    this.pers_kurz = this.pers_kurz.DefaultValue();
                    this.pers_pers = this.pers_pers.DefaultValue();
                }
                RaisePropertyChanged("PersonalAnzeigeText");
            }
        }
        #endregion
        #region ReklamationsgrundAnzeigeText

        /// <summary>
        /// An empty short code gives an empty text; otherwise code and name, for example "K1" and
        /// "Text" give "K1 Text"; a null name leaves a trailing space.
        /// </summary>
        [IgnoreDataMember]
        public string ReklamationsgrundAnzeigeText
        {
            get
            {
                return _ReklamationsgrundAnzeigeText ?? (_ReklamationsgrundAnzeigeText = string.IsNullOrEmpty(rvwp_kuerzel_Grund) ? string.Empty : string.Format("{0} {1}", rvwp_kuerzel_Grund, rvwp_bezeichnung_Grund));
            }
            // A blank value clears the reason code, name and key together, so the text and the
            // data stay in step.
            set
            {
                _ReklamationsgrundAnzeigeText = value;
                if (_ReklamationsgrundAnzeigeText.IsEmptyOrWhiteSpace())
                {
                    _ReklamationsgrundAnzeigeText = _ReklamationsgrundAnzeigeText.DefaultValue();
                    this.rvwp_kuerzel_Grund = this.rvwp_kuerzel_Grund.DefaultValue();
                    this.rvwp_bezeichnung_Grund = this.rvwp_bezeichnung_Grund.DefaultValue();
                    this.rvwp_key_grund = this.rvwp_key_grund.DefaultValue();
                }
                RaisePropertyChanged("ReklamationsgrundAnzeigeText");
            }
        }
        #endregion
        #region ErledigungAnzeigeText

        /// <summary>
        /// Built from the Wunsch group, for example kuerzel "G" and bezeichnung "Gutschrift" give
        /// "G Gutschrift"; cached like the other display texts.
        /// </summary>
        [IgnoreDataMember]
        public string ErledigungAnzeigeText
        {
            get
            {
                return _ErledigungAnzeigeText ?? (_ErledigungAnzeigeText = string.IsNullOrEmpty(rvwp_kuerzel_Wunsch) ? string.Empty : string.Format("{0} {1}", rvwp_kuerzel_Wunsch, rvwp_bezeichnung_Wunsch));
            }
            // A blank value clears the Wunsch code, name and key.
            set
            {
                _ErledigungAnzeigeText = value;
                if (_ErledigungAnzeigeText.IsEmptyOrWhiteSpace())
                {
                    _ErledigungAnzeigeText = _ErledigungAnzeigeText.DefaultValue();
                    this.rvwp_kuerzel_Wunsch = this.rvwp_kuerzel_Wunsch.DefaultValue();
                    this.rvwp_bezeichnung_Wunsch = this.rvwp_bezeichnung_Wunsch.DefaultValue();
                    this.rvwp_key_wunsch = this.rvwp_key_wunsch.DefaultValue();
                }
                RaisePropertyChanged("ErledigungAnzeigeText");
            }
        }
        #endregion
        #region RetoureWoAnzeigeText

        /// <summary>
        /// Built from the Wo group's code and name, empty when the code is null or empty.
        /// </summary>
        [IgnoreDataMember]
        public string RetoureWoAnzeigeText
        {
            get
            {
                return _RetoureWoAnzeigeText ?? (_RetoureWoAnzeigeText = string.IsNullOrEmpty(rvwp_kuerzel_Wo) ? string.Empty : string.Format("{0} {1}", rvwp_kuerzel_Wo, rvwp_bezeichnung_Wo));
            }
            // A blank value clears the Wo code, name and key.
            set
            {
                _RetoureWoAnzeigeText = value;
                if (_RetoureWoAnzeigeText.IsEmptyOrWhiteSpace())
                {
                    _RetoureWoAnzeigeText = _RetoureWoAnzeigeText.DefaultValue();
                    this.rvwp_kuerzel_Wo = this.rvwp_kuerzel_Wo.DefaultValue();
                    this.rvwp_bezeichnung_Wo = this.rvwp_bezeichnung_Wo.DefaultValue();
                    this.rvwp_key_wo = this.rvwp_key_wo.DefaultValue();
                }
                RaisePropertyChanged("RetoureWoAnzeigeText");
            }
        }
        #endregion
        #region Artikel

        /// <summary>
        /// Each read pushes the current quantity, article number and size into the helper, even
        /// when a cached text is returned. For return type 1 it also sets the helper to show the
        /// article number only; nothing here sets that flag back to false. Without a helper only
        /// the cached text is returned, which may be null.
        /// </summary>
        [IgnoreDataMember]
        public string ArtikelAnzeigeText
        {
            get
            {
                if (_ArtikelEingabeBearbeiter != null)
                {
                    // Runs before the cache check so the helper always holds the current values,
                    // even though an already cached text is not rebuilt from them.
                    _ArtikelEingabeBearbeiter.SetzeWerte(this.rvwp_menge, anr, groesse);
                    if (rvwp_retourenart == 1) { _ArtikelEingabeBearbeiter.NurArtikelNrAnzeigen = true; }
                    return _ArtikelAnzeigeText ?? (_ArtikelAnzeigeText = _ArtikelEingabeBearbeiter.ErstelleArtikelEingabeString());
                }
                return _ArtikelAnzeigeText;
            }
            // With a helper, the input is split and quantity, article number and size are copied
            // back into the position before the raw text is cached. An empty value also clears the
            // supplier text, libez, lianr, the two keys rvwp_key_agru and rvwp_key_aaus, and the
            // prices.
            set
            {
                if (_ArtikelEingabeBearbeiter != null)
                {
                    _ArtikelEingabeBearbeiter.ZerlegeArtikelEingabe(value);
                    this.rvwp_menge = _ArtikelEingabeBearbeiter.Menge;
                    this.anr = _ArtikelEingabeBearbeiter.Artikelnummer;
                    this.groesse = _ArtikelEingabeBearbeiter.Groesse;
                }
                _ArtikelAnzeigeText = value;
                if (string.IsNullOrEmpty(value))
                {
                    // Sets the supplier text to an empty string rather than null, so its getter
                    // returns "" and does not rebuild from artikel_lief_kurz.
                    this.LieferantAnzeigeText = string.Empty;
                    this.libez = this.libez.DefaultValue();
                    this.lianr = this.lianr.DefaultValue();
                    this.rvwp_key_agru = 0;
                    this.rvwp_key_aaus = 0;
                    PreiseZuruecksetzen();
                }
                RaisePropertyChanged("ArtikelAnzeigeText");
            }
        }

        /// <summary>
        /// Each price setter runs its own recalculation in turn: gross 0 recomputes net with the
        /// old discount, net 0 recomputes the discount, and the final discount 0 recomputes net
        /// from gross 0 and discount 0. The repair, other cost and actual sales price fields are
        /// then zeroed directly.
        /// </summary>
        public void PreiseZuruecksetzen()
        {
            EkBrutto = 0;
            EkNetto = 0;
            RabattProz = 0;

            rvwp_reparatur = 0;
            rvwp_sonstiges1 = 0;
            rvwp_sonstiges2 = 0;

            rvwp_vk_ist_brutto = 0;
        }
        #endregion
        #region LieferantAnzeigeText

        /// <summary>
        /// Supplier number and short name of the article, for example artikel_lief_lief 120 and
        /// artikel_lief_kurz "ABC" give "120 ABC".
        /// </summary>
        [IgnoreDataMember]
        public string LieferantAnzeigeText
        {
            get
            {
                return _LieferantAnzeigeText ?? (_LieferantAnzeigeText = string.IsNullOrWhiteSpace(artikel_lief_kurz) ? string.Empty : string.Format("{0} {1}", artikel_lief_lief, artikel_lief_kurz));
            }
            // Unlike the other display setters, a blank value here clears no supplier fields; it
            // is only stored.
            set
            {
                _LieferantAnzeigeText = value;
                RaisePropertyChanged("LieferantAnzeigeText");
            }
        }
        #endregion
        #region RechnungsanschriftSichtbar

        public bool RechnungsanschriftSichtbar { get { return _RechnungsanschriftSichtbar; } set { CheckPropertyChanged("RechnungsanschriftSichtbar", ref _RechnungsanschriftSichtbar, ref value); } }
        #endregion
        #region Filiale

        [DataMember]
        public decimal fili_fili { get { return _fili_fili; } set { CheckPropertyChanged("fili_fili", ref _fili_fili, ref value); } }

        [DataMember]
        public string fili_kurz { get { return _fili_kurz; } set { CheckPropertyChanged("fili_kurz", ref _fili_kurz, ref value); } }
        #endregion
        #region Personal

        [DataMember]
        public string pers_kurz { get { return _pers_kurz; } set { CheckPropertyChanged("pers_kurz", ref _pers_kurz, ref value); } }

        [DataMember]
        public decimal pers_pers { get { return _pers_pers; } set { CheckPropertyChanged("pers_pers", ref _pers_pers, ref value); } }
        #endregion
        #region Artikel

        [DataMember]
        public string anr { get { return _anr; } set { CheckPropertyChanged("anr", ref _anr, ref value); } }

        [DataMember]
        public string groesse { get { return _groesse; } set { CheckPropertyChanged("groesse", ref _groesse, ref value); } }

        [DataMember]
        public string grps_druck { get { return _grps_druck; } set { CheckPropertyChanged("grps_druck", ref _grps_druck, ref value); } }

        [DataMember]
        public string herstellerartnr { get { return _herstellerartnr; } set { CheckPropertyChanged("herstellerartnr", ref _herstellerartnr, ref value); } }
        #endregion
        #region Lieferant

        [DataMember]
        public decimal artikel_lief_lief { get { return _artikel_lief_lief; } set { CheckPropertyChanged("artikel_lief_lief", ref _artikel_lief_lief, ref value); } }

        [DataMember]
        public string artikel_lief_kurz { get { return _artikel_lief_kurz; } set { CheckPropertyChanged("artikel_lief_kurz", ref _artikel_lief_kurz, ref value); } }

        [DataMember]
        public string lianr { get { return _lianr; } set { CheckPropertyChanged("lianr", ref _lianr, ref value); } }
        #endregion
        #region Gutschein

        [DataMember]
        public decimal GutsBetragEingeloest { get { return _GutsBetragEingeloest; } set { CheckPropertyChanged("GutsBetragEingeloest", ref _GutsBetragEingeloest, ref value); } }

        /// <summary>
        /// These members carry no DataMember attribute, unlike the ones above.
        /// </summary>
        public string libez { get { return _libez; } set { CheckPropertyChanged("libez", ref _libez, ref value); } }

        public string weit_bez { get { return _weit_bez; } set { CheckPropertyChanged("weit_bez", ref _weit_bez, ref value); } }

        public string aaus_bild_name { get { return _aaus_bild_name; } set { CheckPropertyChanged("aaus_bild_name", ref _aaus_bild_name, ref value); } }

        public string lief_retouren_konditionen { get { return _lief_retouren_konditionen; } set { CheckPropertyChanged("lief_retouren_konditionen", ref _lief_retouren_konditionen, ref value); } }

        public decimal bestand { get { return _bestand; } set { CheckPropertyChanged("bestand", ref _bestand, ref value); } }

        public string Gutscheinnummer { get { return _Gutscheinnummer; } set { CheckPropertyChanged("Gutscheinnummer", ref _Gutscheinnummer, ref value); } }

        public DateTime GutsEingeloestAm { get { return _GutsEingeloestAm; } set { CheckPropertyChanged("GutsEingeloestAm", ref _GutsEingeloestAm, ref value); } }

        public DateTime Gutscheindatum { get { return _Gutscheindatum; } set { CheckPropertyChanged("Gutscheindatum", ref _Gutscheindatum, ref value); } }

        public string GutscheinNotiz { get { return _GutscheinNotiz; } set { CheckPropertyChanged("GutscheinNotiz", ref _GutscheinNotiz, ref value); } }
        #endregion
        #region Adresse

        public string adresse_lief_kurz { get { return _adresse_lief_kurz; } set { CheckPropertyChanged("adresse_lief_kurz", ref _adresse_lief_kurz, ref value); } }

        public decimal adresse_lief_lief { get { return _adresse_lief_lief; } set { CheckPropertyChanged("adresse_lief_lief", ref _adresse_lief_lief, ref value); } }
        #endregion

        public decimal kund_kund { get { return _kund_kund; } set { CheckPropertyChanged("kund_kund", ref _kund_kund, ref value); } }

        /// <summary>
        /// With a company name: "number company"; otherwise "number name1 name2". For example
        /// kund_kund 4711, no company, adre_name1 "A", adre_name2 null gives "4711 A " with a
        /// trailing space, because string.Format writes null as empty.
        /// </summary>
        [IgnoreDataMember]
        public string Name { get { return !string.IsNullOrEmpty(adre_firma) ? string.Format("{0} {1}", kund_kund, adre_firma) : string.Format("{0} {1} {2}", kund_kund, adre_name1, adre_name2); } }

        /// <summary>
        /// Always has one space between the two names, even when either is null or empty.
        /// </summary>
        [IgnoreDataMember]
        public string NameOhneKundenNr { get { return string.Format("{0} {1}", adre_name1, adre_name2); } }

        public string adre_titel { get { return _adre_titel; } set { CheckPropertyChanged("adre_titel", ref _adre_titel, ref value); } }

        public string adre_infix { get { return _adre_infix; } set { CheckPropertyChanged("adre_infix", ref _adre_infix, ref value); } }

        public string adre_name1 { get { return _adre_name1; } set { CheckPropertyChanged("adre_name1", ref _adre_name1, ref value); } }

        public string adre_name2 { get { return _adre_name2; } set { CheckPropertyChanged("adre_name2", ref _adre_name2, ref value); } }

        public string adre_land { get { return _adre_land; } set { CheckPropertyChanged("adre_land", ref _adre_land, ref value); } }

        public string adre_plz { get { return _adre_plz; } set { CheckPropertyChanged("adre_plz", ref _adre_plz, ref value); } }

        public string adre_ort { get { return _adre_ort; } set { CheckPropertyChanged("adre_ort", ref _adre_ort, ref value); } }

        public string adre_strasse { get { return _adre_strasse; } set { CheckPropertyChanged("adre_strasse", ref _adre_strasse, ref value); } }

        public string adre_Hausnummer { get { return _adre_Hausnummer; } set { CheckPropertyChanged("adre_Hausnummer", ref _adre_Hausnummer, ref value); } }

        public string adre_telefon { get { return _adre_telefon; } set { CheckPropertyChanged("adre_telefon", ref _adre_telefon, ref value); } }

        public string adre_email { get { return _adre_email; } set { CheckPropertyChanged("adre_email", ref _adre_email, ref value); } }

        public string adre_telefax { get { return _adre_telefax; } set { CheckPropertyChanged("adre_telefax", ref _adre_telefax, ref value); } }

        public string adre_mobiltel { get { return _adre_mobiltel; } set { CheckPropertyChanged("adre_mobiltel", ref _adre_mobiltel, ref value); } }

        public string adre_firma { get { return _adre_firma; } set { CheckPropertyChanged("adre_firma", ref _adre_firma, ref value); } }

        public string adre_firma2 { get { return _adre_firma2; } set { CheckPropertyChanged("adre_firma2", ref _adre_firma2, ref value); } }

        public int? kdap_key_kdap { get { return _kdap_key_kdap; } set { CheckPropertyChanged("kdap_key_kdap", ref _kdap_key_kdap, ref value); } }

        public string kdap_name { get { return _kdapName; } set { CheckPropertyChanged("kdap_name", ref _kdapName, ref value); } }

        public string kdap_position { get { return _kdap_position; } set { CheckPropertyChanged("kdap_position", ref _kdap_position, ref value); } }

        public string adre_pofa { get { return _adre_pofa; } set { CheckPropertyChanged("adre_pofa", ref _adre_pofa, ref value); } }

        public string adre_plzpofa { get { return _adre_plzpofa; } set { CheckPropertyChanged("adre_plzpofa", ref _adre_plzpofa, ref value); } }

        public string adre_pofa_ort { get { return _adre_pofa_ort; } set { CheckPropertyChanged("adre_pofa_ort", ref _adre_pofa_ort, ref value); } }

        /// <summary>
        /// A non-empty postbox switches anschrift, adrePlzOderPostfachPlz and
        /// adreOrtOderPostfachOrt to the postbox fields.
        /// </summary>
        public bool IstPostfachAdresse { get { return !string.IsNullOrEmpty(_adre_pofa); } }

        [IgnoreDataMember]
        public string anschrift
        {
            get
            {
                // The postbox case puts the localized "Postfach" resource text in front of the
                // postbox number; otherwise street and house number, separated by a space even if
                // one of them is null.
                return IstPostfachAdresse ? StaticsResourcen.Resourcen["Postfach"] + " " + _adre_pofa : _adre_strasse + " " + _adre_Hausnummer;
            }
        }

        /// <summary>
        /// Postcode of the address in use: the street postcode normally, the postbox postcode when
        /// a postbox is set.
        /// </summary>
        [IgnoreDataMember]
        public string adrePlzOderPostfachPlz { get { return IstPostfachAdresse == false ? _adre_plz : _adre_plzpofa; } }

        /// <summary>
        /// Town of the address in use, chosen by the same rule as the postcode above.
        /// </summary>
        [IgnoreDataMember]
        public string adreOrtOderPostfachOrt { get { return IstPostfachAdresse == false ? _adre_ort : _adre_pofa_ort; } }

        /// <summary>
        ///     Der  Editor.
        /// </summary>
        public string Editor { get { return _Editor; } set { CheckPropertyChanged("Editor", ref _Editor, ref value); } }

        /// <summary>
        /// Net price times total quantity, plus repair and the two other cost amounts; for example
        /// net 10, GesamtMenge 3, repair 5, sonstiges1 2, sonstiges2 0 gives 37. GesamtMenge
        /// depends on the return type, so it uses either the size list total or rvwp_menge.
        /// </summary>
        public void BerechneRetourenwert() { Retourenwert = this.rvwp_ek_netto * this.GesamtMenge + this.rvwp_reparatur + this.rvwp_sonstiges1 + this.rvwp_sonstiges2; }

        #region GroessenSuche
        /// <summary>
        /// Per-size entries whose Menge and bestand_summe feed GesamtMenge, GesamtBestand and,
        /// through quantity changes, Retourenwert.
        /// </summary>
        ObservableCollection<GroesseSuche> _GroessenListe;

        [DataMember]
        public ObservableCollection<GroesseSuche> GroessenListe
        {
            get { return _GroessenListe; }
            // When the new list is not null, the totals are announced and _AktualisiereSummen is
            // attached to each entry present now. Entries added to the collection later are not
            // attached, so they update the totals only when the list is assigned again.
            set
            {
                _GroessenListe = value;
                if (_GroessenListe != null)
                {
                    OnPropertyChanged(() => GesamtMenge);
                    OnPropertyChanged(() => GesamtBestand);
                    _GroessenListe.Each(x => x.PropertyChanged += _AktualisiereSummen);
                }
                OnPropertyChanged(() => GroessenListe);
            }
        }

        /// <summary>
        /// Sum of bestand_summe over all sizes, or 0 when HatElemente reports no entries.
        /// </summary>
        public decimal GesamtBestand { get { return GroessenListe.HatElemente() ? GroessenListe.Sum(x => x.bestand_summe) : 0; } }

        /// <summary>
        /// For return type 1 the quantity is the sum of Menge over the size list, 0 when it has no
        /// entries; for any other type it is the position's own rvwp_menge. For example type 1 with
        /// sizes of 2 and 1 gives 3.
        /// </summary>
        public decimal GesamtMenge { get { return rvwp_retourenart == 1 ? (GroessenListe.HatElemente() ? GroessenListe.Sum(x => x.Menge) : 0) : rvwp_menge; } }

        /// <summary>
        /// A change to bestand_summe only refreshes the stock total. A change to Menge first
        /// recalculates Retourenwert, then refreshes GesamtMenge, so the return value follows every
        /// size quantity change.
        /// </summary>
        void _AktualisiereSummen(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "bestand_summe") { OnPropertyChanged(() => GesamtBestand); }
            if (e.PropertyName == "Menge")
            {
                BerechneRetourenwert();
                OnPropertyChanged(() => GesamtMenge);
            }
        }
        #endregion
        #region Equals Members
        /// <summary>
        /// Reading ArtikelAnzeigeText here may fill its cache and push values into the input
        /// helper, so calling ToString can change later Equals results.
        /// </summary>
        public override string ToString() { return string.Format("KeyRvwp {0} ArtikelAnzeigeText {1} Groesse {2} Hersteller {3}", this.rvwp_key_rvwp, this.ArtikelAnzeigeText, this.groesse, this.artikel_lief_kurz); }

        /// <summary>
        /// Reference checks come first; after that base state, every listed backing field and the
        /// size list compared with IstGleich must all match. Cached display texts are compared as
        /// fields, so a position whose cache is filled differs from an otherwise identical one
        /// whose cache is still null.
        /// </summary>
        public bool Equals(RetourePosition other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            return base.Equals(other) && string.Equals(_rvwp_schluessel_Wunsch, other._rvwp_schluessel_Wunsch) && string.Equals(_rvwp_kuerzel_Wunsch, other._rvwp_kuerzel_Wunsch) && string.Equals(_rvwp_bezeichnung_Wunsch, other._rvwp_bezeichnung_Wunsch) && string.Equals(_rvwp_schluessel_Grund, other._rvwp_schluessel_Grund) &&
                   string.Equals(_rvwp_kuerzel_Grund, other._rvwp_kuerzel_Grund) && string.Equals(_rvwp_bezeichnung_Grund, other._rvwp_bezeichnung_Grund) && string.Equals(_rvwp_schluessel_Wo, other._rvwp_schluessel_Wo) && string.Equals(_rvwp_kuerzel_Wo, other._rvwp_kuerzel_Wo) && string.Equals(_rvwp_bezeichnung_Wo, other._rvwp_bezeichnung_Wo) && _Retourenwert == other._Retourenwert &&
                   string.Equals(_FilialeAnzeigeText, other._FilialeAnzeigeText) && _fili_fili_bestand == other._fili_fili_bestand && string.Equals(_fili_kurz_bestand, other._fili_kurz_bestand) && string.Equals(_BestandsFilialeAnzeigeText, other._BestandsFilialeAnzeigeText) && string.Equals(_RetourenFilialeAnzeigeText, other._RetourenFilialeAnzeigeText) &&
                   string.Equals(_KundeAnzeigeText, other._KundeAnzeigeText) && string.Equals(_PersonalAnzeigeText, other._PersonalAnzeigeText) && string.Equals(_ReklamationsgrundAnzeigeText, other._ReklamationsgrundAnzeigeText) && string.Equals(_ErledigungAnzeigeText, other._ErledigungAnzeigeText) &&
                   string.Equals(_RetoureWoAnzeigeText, other._RetoureWoAnzeigeText) && string.Equals(_ArtikelAnzeigeText, other._ArtikelAnzeigeText) && string.Equals(_LieferantAnzeigeText, other._LieferantAnzeigeText) && _RechnungsanschriftSichtbar.Equals(other._RechnungsanschriftSichtbar) && _fili_fili == other._fili_fili &&
                   string.Equals(_fili_kurz, other._fili_kurz) && string.Equals(_pers_kurz, other._pers_kurz) && _pers_pers == other._pers_pers && string.Equals(_anr, other._anr) && string.Equals(_groesse, other._groesse) && string.Equals(_herstellerartnr, other._herstellerartnr) &&
                   _artikel_lief_lief == other._artikel_lief_lief && string.Equals(_artikel_lief_kurz, other._artikel_lief_kurz) && string.Equals(_lianr, other._lianr) && string.Equals(_libez, other._libez) && string.Equals(_weit_bez, other._weit_bez) && string.Equals(_aaus_bild_name, other._aaus_bild_name) &&
                   string.Equals(_lief_retouren_konditionen, other._lief_retouren_konditionen) && string.Equals(_adresse_lief_kurz, other._adresse_lief_kurz) && _adresse_lief_lief == other._adresse_lief_lief && _kund_kund == other._kund_kund && string.Equals(_adre_name1, other._adre_name1) && string.Equals(_adre_name2, other._adre_name2) &&
                   string.Equals(_adre_land, other._adre_land) && string.Equals(_adre_plz, other._adre_plz) && string.Equals(_adre_ort, other._adre_ort) && string.Equals(_adre_strasse, other._adre_strasse) && string.Equals(_adre_Hausnummer, other._adre_Hausnummer) && string.Equals(_adre_telefon, other._adre_telefon) &&
                   string.Equals(_adre_email, other._adre_email) && string.Equals(_adre_telefax, other._adre_telefax) && string.Equals(_adre_mobiltel, other._adre_mobiltel) && string.Equals(_adre_firma, other._adre_firma) && string.Equals(_adre_firma2, other._adre_firma2) && _kdap_key_kdap == other._kdap_key_kdap &&
                   string.Equals(_kdapName, other._kdapName) && string.Equals(_kdap_position, other._kdap_position) && string.Equals(_adre_pofa, other._adre_pofa) && string.Equals(_adre_plzpofa, other._adre_plzpofa) && string.Equals(_adre_pofa_ort, other._adre_pofa_ort) && string.Equals(_Editor, other._Editor) &&
                   _GroessenListe.IstGleich(other._GroessenListe) && OriginalwertKundeHatErsatz.Equals(other.OriginalwertKundeHatErsatz);
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived class never equals a
        /// plain RetourePosition even with the same data.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            if (obj.GetType() != GetType()) { return false; }
            return Equals((RetourePosition)obj);
        }

        /// <summary>
        /// unchecked lets the multiply-and-xor chain wrap on overflow instead of throwing. Null
        /// strings contribute 0. The size list adds its number of entries.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds with the base hash, then mixes each field in the same order as Equals; the
                // size list adds only its entry count, and a null nullable key adds 0.
                int hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ (_rvwp_schluessel_Wunsch != null ? _rvwp_schluessel_Wunsch.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_rvwp_kuerzel_Wunsch != null ? _rvwp_kuerzel_Wunsch.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_rvwp_bezeichnung_Wunsch != null ? _rvwp_bezeichnung_Wunsch.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_rvwp_schluessel_Grund != null ? _rvwp_schluessel_Grund.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_rvwp_kuerzel_Grund != null ? _rvwp_kuerzel_Grund.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_rvwp_bezeichnung_Grund != null ? _rvwp_bezeichnung_Grund.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_rvwp_schluessel_Wo != null ? _rvwp_schluessel_Wo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_rvwp_kuerzel_Wo != null ? _rvwp_kuerzel_Wo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_rvwp_bezeichnung_Wo != null ? _rvwp_bezeichnung_Wo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _Retourenwert.GetHashCode();
                hashCode = (hashCode * 397) ^ (_FilialeAnzeigeText != null ? _FilialeAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _fili_fili_bestand.GetHashCode();
                hashCode = (hashCode * 397) ^ (_fili_kurz_bestand != null ? _fili_kurz_bestand.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_BestandsFilialeAnzeigeText != null ? _BestandsFilialeAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_RetourenFilialeAnzeigeText != null ? _RetourenFilialeAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_KundeAnzeigeText != null ? _KundeAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_PersonalAnzeigeText != null ? _PersonalAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_ReklamationsgrundAnzeigeText != null ? _ReklamationsgrundAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_ErledigungAnzeigeText != null ? _ErledigungAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_RetoureWoAnzeigeText != null ? _RetoureWoAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_ArtikelAnzeigeText != null ? _ArtikelAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_LieferantAnzeigeText != null ? _LieferantAnzeigeText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _RechnungsanschriftSichtbar.GetHashCode();
                hashCode = (hashCode * 397) ^ _fili_fili.GetHashCode();
                hashCode = (hashCode * 397) ^ (_fili_kurz != null ? _fili_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_pers_kurz != null ? _pers_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _pers_pers.GetHashCode();
                hashCode = (hashCode * 397) ^ (_anr != null ? _anr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_groesse != null ? _groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_herstellerartnr != null ? _herstellerartnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _artikel_lief_lief.GetHashCode();
                hashCode = (hashCode * 397) ^ (_artikel_lief_kurz != null ? _artikel_lief_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_lianr != null ? _lianr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_libez != null ? _libez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_weit_bez != null ? _weit_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_bild_name != null ? _aaus_bild_name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_lief_retouren_konditionen != null ? _lief_retouren_konditionen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adresse_lief_kurz != null ? _adresse_lief_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _adresse_lief_lief.GetHashCode();
                hashCode = (hashCode * 397) ^ _kund_kund.GetHashCode();
                hashCode = (hashCode * 397) ^ (_adre_name1 != null ? _adre_name1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_name2 != null ? _adre_name2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_land != null ? _adre_land.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_plz != null ? _adre_plz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_ort != null ? _adre_ort.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_strasse != null ? _adre_strasse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_Hausnummer != null ? _adre_Hausnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_telefon != null ? _adre_telefon.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_email != null ? _adre_email.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_telefax != null ? _adre_telefax.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_mobiltel != null ? _adre_mobiltel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_firma != null ? _adre_firma.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_firma2 != null ? _adre_firma2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _kdap_key_kdap.GetHashCode();
                hashCode = (hashCode * 397) ^ (_kdapName != null ? _kdapName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_kdap_position != null ? _kdap_position.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_pofa != null ? _adre_pofa.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_plzpofa != null ? _adre_plzpofa.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_adre_pofa_ort != null ? _adre_pofa_ort.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Editor != null ? _Editor.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_GroessenListe != null ? _GroessenListe.Count : 0);
                hashCode = (hashCode * 397) ^ OriginalwertKundeHatErsatz.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Goes through object.Equals, which returns true for two nulls, false when only one side
        /// is null, and otherwise calls the overridden Equals.
        /// </summary>
        public static bool operator ==(RetourePosition left, RetourePosition right) { return Equals(left, right); }

        /// <summary>
        /// Negation of the same check, so null handling matches the == operator.
        /// </summary>
        public static bool operator !=(RetourePosition left, RetourePosition right) { return !Equals(left, right); }
        #endregion
    }
}
