using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One order line, for one branch and one article, with optional per-size quantities in
    /// Groessen. Groessen, Sortiment and Kundenbestellung are left out of equality and hashing.
    /// </summary>
    [DataContract]
    public class OrderDetail : AbbildungBasis, IAbbildung, IEquatable<OrderDetail>
    {
        #region Primärschlüssel (Komposite)

        private string _bkop_auftragsnr;
        /// <summary>
        /// Gibt die Auftragsnummer zurück oder setzt sie
        /// </summary>
        [StringLaenge(20)]
        public string bkop_auftragsnr
        {
            get { return _bkop_auftragsnr; }
            set { CheckPropertyChanged("bkop_auftragsnr", ref _bkop_auftragsnr, ref value); }
        }

        private string _bkop_auftrag_lief;
        /// <summary>
        /// Gibt die Auftragsnummer des Lieferanten zurück
        /// </summary>
        [StringLaenge(80)]
        public string bkop_auftrag_lief
        {
            get { return _bkop_auftrag_lief; }
            set { CheckPropertyChanged("bkop_auftrag_lief", ref _bkop_auftrag_lief, ref value); }
        }

        private DateTime _bkop_bestellt;
        /// <summary>
        /// Gibt das Bestelldatum zurück
        /// </summary>
        public DateTime bkop_bestellt
        {
            get { return _bkop_bestellt; }
            set { CheckPropertyChanged("bkop_bestellt", ref _bkop_bestellt, ref value); }
        }

        private short _bpag_lfd_nr;
        /// <summary>
        /// Gibt die laufende Nummer innerhalb der Bestellung zurück
        /// </summary>
        public short bpag_lfd_nr
        {
            get { return _bpag_lfd_nr; }
            set { CheckPropertyChanged("bpag_lfd_nr", ref _bpag_lfd_nr, ref value); }
        }

        private byte _bpar_statuswe;
        /// <summary>
        /// Gibt den Status des Artikels bezogen auf den Wareneingang zurück oder setzt ihn
        /// </summary>
        public byte bpar_statuswe
        {
            get { return _bpar_statuswe; }
            set { CheckPropertyChanged("bpar_statuswe", ref _bpar_statuswe, ref value); }
        }
        #endregion

        private decimal _fili_fili;
        /// <summary>
        /// Gib die Filialnummer zurück oder setzt sie
        /// </summary>
        public decimal fili_fili
        {
            get { return _fili_fili; }
            set { CheckPropertyChanged("fili_fili", ref _fili_fili, ref value); }
        }

        private string _fili_kurz;
        /// <summary>
        /// Gibt den Filial-Kurzbezeichnung zurück oder setzt sie
        /// </summary>
        [StringLaenge(12)]
        public string fili_kurz
        {
            get { return _fili_kurz; }
            set { CheckPropertyChanged("fili_kurz", ref _fili_kurz, ref value); }
        }

        private string _aaus_lianr;
        /// <summary>
        /// Gibt die Lieferantenartikelnummer zurück oder setzt sie
        /// </summary>
        public string aaus_lianr
        {
            get { return _aaus_lianr; }
            set { CheckPropertyChanged("aaus_lianr", ref _aaus_lianr, ref value); }
        }

        private string _lief_kurz;
        /// <summary>
        /// Gibt den Kurznamen des Lieferanten zurück oder setzt ihn
        /// </summary>
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set { CheckPropertyChanged("lief_kurz", ref _lief_kurz, ref value); }
        }

        private string _agru_anr;
        /// <summary>
        /// Gibt die Artikelnummer zurück oder setzt sie
        /// </summary>
        [StringLaenge(16)]
        public string agru_anr
        {
            get { return _agru_anr; }
            set { CheckPropertyChanged("agru_anr", ref _agru_anr, ref value); }
        }

        private int _bpag_key_agru;
        /// <summary>
        /// Gibt die interne ID des Artikels zurück oder setzt sie
        /// </summary>
        public int bpag_key_agru
        {
            get { return _bpag_key_agru; }
            set { CheckPropertyChanged("bpag_key_agru", ref _bpag_key_agru, ref value); }
        }

        private byte _bpag_key_aaus;
        /// <summary>
        /// Gibt die interne ID der Kombination Lieferanten-/Artikelnummer zurück oder setzt sie
        /// </summary>
        public byte bpag_key_aaus
        {
            get { return _bpag_key_aaus; }
            set { CheckPropertyChanged("bpag_key_aaus", ref _bpag_key_aaus, ref value); }
        }

        private string _grps_groesse;
        /// <summary>
        /// Gibt die Bezeichnung der Größe zurück oder setzt sie
        /// </summary>
        public string grps_groesse
        {
            get { return _grps_groesse; }
            set { CheckPropertyChanged("grps_groesse", ref _grps_groesse, ref value); }
        }

        private decimal _bpag_menge;
        /// <summary>
        /// Gibt die Menge zurück oder setzt sie
        /// </summary>
        public decimal bpag_menge
        {
            get { return _bpag_menge; }
            set { CheckPropertyChanged("bpag_menge", ref _bpag_menge, ref value); }
        }

        private decimal? _bpag_eing_menge;
        /// <summary>
        /// Gibt die im Wareneingang gelieferte Menge zurück oder setzt sie
        /// </summary>
        public decimal? bpag_eing_menge
        {
            get { return _bpag_eing_menge; }
            set { CheckPropertyChanged("bpag_eing_menge", ref _bpag_eing_menge, ref value); }
        }

        private DateTime _bpar_liefzeit;
        /// <summary>
        /// Gibt den Liefertermin zurück oder setzt ihn
        /// </summary>
        public DateTime bpar_liefzeit
        {
            get { return _bpar_liefzeit; }
            set { CheckPropertyChanged("bpar_liefzeit", ref _bpar_liefzeit, ref value); }
        }

        private int? _bpar_valuta;
        /// <summary>
        /// Gibt die Valuta-Angabe zurück oder setzt sie
        /// </summary>
        public int? bpar_valuta
        {
            get { return _bpar_valuta; }
            set { CheckPropertyChanged("bpar_valuta", ref _bpar_valuta, ref value); }
        }

        private decimal _bpag_ek;
        /// <summary>
        /// Gibt den Netto-EK als Summe in ETB zurück oder setzt ihn
        /// </summary>
        public decimal bpag_ek
        {
            get { return _bpag_ek; }
            set { CheckPropertyChanged("bpag_ek", ref _bpag_ek, ref value); }
        }

        private decimal _bpag_ek_brutto;
        /// <summary>
        /// Gibt den Brutto-EK in ETB als Summe zurück oder setzt ihn
        /// </summary>
        public decimal bpag_ek_brutto
        {
            get { return _bpag_ek_brutto; }
            set { CheckPropertyChanged("bpag_ek_brutto", ref _bpag_ek_brutto, ref value); }
        }

        private decimal _bpag_vk_soll_brutto;
        /// <summary>
        /// Gibt die UVP Summe zurück oder setzt sie
        /// </summary>
        public decimal bpag_vk_soll_brutto
        {
            get { return _bpag_vk_soll_brutto; }
            set { CheckPropertyChanged("bpag_vk_soll_brutto", ref _bpag_vk_soll_brutto, ref value); }
        }

        private string _Bemerkung;
        public string Bemerkung
        {
            get { return _Bemerkung; }
            set { CheckPropertyChanged("Bemerkung", ref _Bemerkung, ref value); }
        }

        private decimal? _lief_edem_empf;
        /// <summary>
        /// Gibt die Empfänger-ID, wenn es sich um eine EDEM-Order handelt zurück oder setzt sie
        /// </summary>
        public decimal? lief_edem_empf
        {
            get { return _lief_edem_empf; }
            set { CheckPropertyChanged("lief_edem_empf", ref _lief_edem_empf, ref value); }
        }

        private DateTime? _bkop_gedruckt;
        /// <summary>
        /// Gibt den Zeitpunkt des Druckens der Bestellung zurück oder setzt ihn
        /// </summary>
        public DateTime? bkop_gedruckt
        {
            get { return _bkop_gedruckt; }
            set { CheckPropertyChanged("bkop_gedruckt", ref _bkop_gedruckt, ref value); }
        }

        private DateTime? _gesendet;
        /// <summary>
        /// Datumsstempel, wenn der Artikel als Anhang versendet wurde oder null
        /// </summary>
        public DateTime? gesendet
        {
            get { return _gesendet; }
            set { CheckPropertyChanged("gesendet", ref _gesendet, ref value); }
        }

        /// <summary>
        /// Marked DataMember, so the computed text travels with the serialized object.
        /// </summary>
        private string _Sortiment;
        /// <summary>
        /// Gibt das Sortiment des Artikels zurück oder setzt es
        /// </summary>
        [DataMember]
        public string Sortiment
        {
            // Built lazily from Groessen whenever the stored value is null or blank. Once it holds
            // text, later changes to Groessen do not refresh it until it is cleared.
            get
            {
                if (String.IsNullOrWhiteSpace(_Sortiment))
                {
                    // When Groessen is null or empty this yields an empty string, so the build is
                    // repeated on every read.
                    _Sortiment = _ErstelleSortiment();
                }

                return _Sortiment;
            }
            set
            {
                CheckPropertyChanged("Sortiment", ref _Sortiment, ref value);
            }
        }

        private string _Kundenbestellung;
        /// <summary>
        /// Gibt die Kundenbestellung oder null zurück oder setzt sie
        /// </summary>
        [DataMember]
        public string Kundenbestellung
        {
            get { return _Kundenbestellung; }
            set { CheckPropertyChanged("Kundenbestellung", ref _Kundenbestellung, ref value); }
        }

        private IList<OrderDetailGroessen> _Groessen;
        /// <summary>
        /// Gibt die bestellten Größen oder null zurück oder, setzt sie
        /// </summary>
        [DataMember]
        public IList<OrderDetailGroessen> Groessen
        {
            get { return _Groessen; }
            set { CheckPropertyChanged("Groessen", ref _Groessen, ref value); }
        }

        /// <summary>
        /// Berechnet und aktualisiert alle Summen anhand der Groessen
        /// </summary>
        public void BerechneSummen()
        {
            bpag_menge = 0;
            // After this call bpag_eing_menge is never null, even when no size has a delivered
            // quantity.
            bpag_eing_menge = 0;
            bpag_ek = 0;
            bpag_ek_brutto = 0;
            bpag_vk_soll_brutto = 0;

            if (this.Groessen == null
                || !Groessen.Any())
                return;

            // Example: sizes with quantity 2 at bpag_ek 10 and quantity 3 at bpag_ek 12 give
            // bpag_menge 5 and bpag_ek 2*10 + 3*12 = 56.
            bpag_menge = Groessen.Sum(x => x.bpag_menge);
            // Enumerable.Sum over decimal? skips null entries, so sizes with nothing delivered
            // count as 0.
            bpag_eing_menge = Groessen.Sum(x => x.bpag_eing_menge);
            // Size prices are unit prices. The line fields receive quantity times price, summed
            // over all sizes.
            bpag_ek = Groessen.Sum(x => x.bpag_menge * x.bpag_ek);
            bpag_ek_brutto = Groessen.Sum(x => x.bpag_menge * x.bpag_ek_brutto);
            bpag_vk_soll_brutto = Groessen.Sum(x => x.bpag_menge * x.bpag_vk_soll_brutto);
        }


        /// <summary>
        /// Erstellt ein Größensortiment aus den bestellten Größen
        /// </summary>
        private string _ErstelleSortiment()
        {
            var sb = new StringBuilder();

            if (Groessen == null
                || !Groessen.Any())
                return string.Empty;

            foreach (var groesse in Groessen)
            {
                // The separator is written only once the builder holds text, so entries skipped at
                // the start add no leading "@@".
                if (sb.Length > 0)
                {
                    sb.Append("@@");
                }

                // Sizes with a blank name add no pair. Size names are trimmed, and the quantity is
                // formatted with the current culture, so its decimal separator depends on that
                // culture.
                if (!String.IsNullOrWhiteSpace(groesse.grps_groesse))
                {
                    sb.AppendFormat("{0}::{1}", groesse.grps_groesse.Trim(), groesse.bpag_menge);
                }
            }

            return sb.ToString();
        }


        /// <summary>
        /// Part of the AbbildungBasis contract. Calling it throws, as with Kennzeichen, Schluessel
        /// and Bezeichnung below.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        public override IComparable Kennzeichen
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public override object Schluessel
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public override string Bezeichnung
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Gibt den Mandantenschlüssel zurück oder setzt ihn
        /// </summary>
        public byte Mandant { get; set; }

        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Only the exact type can be equal, which keeps the comparison symmetric with
            // subclasses.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((OrderDetail)obj);
        }

        /// <summary>Serves as a hash function for a particular type. </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
        public override int GetHashCode()
        {
            // The hash wraps on overflow. It covers exactly the fields compared in
            // Equals(OrderDetail), and both must change together.
            unchecked
            {
                // Hashing uses mutable fields. Modify an OrderDetail only while it is outside a
                // hashed collection.
                var hashCode = _aaus_lianr != null ? _aaus_lianr.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (_agru_anr != null ? _agru_anr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_Bemerkung != null ? _Bemerkung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkop_auftrag_lief != null ? _bkop_auftrag_lief.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bkop_auftragsnr != null ? _bkop_auftragsnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bkop_bestellt.GetHashCode();
                hashCode = (hashCode * 397) ^ _bkop_gedruckt.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_eing_menge.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_ek.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_ek_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_key_aaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_key_agru;
                hashCode = (hashCode * 397) ^ _bpag_lfd_nr.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_menge.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpag_vk_soll_brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_liefzeit.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_statuswe.GetHashCode();
                hashCode = (hashCode * 397) ^ _bpar_valuta.GetHashCode();
                hashCode = (hashCode * 397) ^ _fili_fili.GetHashCode();
                hashCode = (hashCode * 397) ^ (_fili_kurz != null ? _fili_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _gesendet.GetHashCode();
                hashCode = (hashCode * 397) ^ (_grps_groesse != null ? _grps_groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _lief_edem_empf.GetHashCode();
                hashCode = (hashCode * 397) ^ (_lief_kurz != null ? _lief_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
        /// <returns>true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.</returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(OrderDetail other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Sizes, the size summary and the customer order are not compared. Two lines that
            // differ only in Groessen are equal.
            return string.Equals(_aaus_lianr, other._aaus_lianr) && string.Equals(_agru_anr, other._agru_anr) && string.Equals(_Bemerkung, other._Bemerkung) && string.Equals(_bkop_auftrag_lief, other._bkop_auftrag_lief) && string.Equals(_bkop_auftragsnr, other._bkop_auftragsnr) && _bkop_bestellt.Equals(other._bkop_bestellt) && _bkop_gedruckt.Equals(other._bkop_gedruckt) && _bpag_eing_menge == other._bpag_eing_menge && _bpag_ek == other._bpag_ek && _bpag_ek_brutto == other._bpag_ek_brutto && _bpag_key_aaus == other._bpag_key_aaus && _bpag_key_agru == other._bpag_key_agru && _bpag_lfd_nr == other._bpag_lfd_nr && _bpag_menge == other._bpag_menge && _bpag_vk_soll_brutto == other._bpag_vk_soll_brutto && _bpar_liefzeit.Equals(other._bpar_liefzeit) && _bpar_statuswe == other._bpar_statuswe && _bpar_valuta == other._bpar_valuta && _fili_fili == other._fili_fili && string.Equals(_fili_kurz, other._fili_kurz) && _gesendet.Equals(other._gesendet) && string.Equals(_grps_groesse, other._grps_groesse) && _lief_edem_empf == other._lief_edem_empf && string.Equals(_lief_kurz, other._lief_kurz) && Mandant == other.Mandant;
        }
    }
}
