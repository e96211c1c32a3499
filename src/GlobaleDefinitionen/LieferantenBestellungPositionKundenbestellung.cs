/*
 * Holds one entry of the kind that LieferantenBestellungDetails.Kundenbestellungen collects, as a
 * bindable AbbildungBasis object. Each kund_, grps_ and kubp_ property writes its backing field
 * through CheckPropertyChanged. Kennzeichen returns null, and Schluessel and Bezeichnung return
 * string.Empty.
 */
using System;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class LieferantenBestellungPositionKundenbestellung : AbbildungBasis
    {
        public decimal? kund_kund
        {
            get { return _kund_kund; }
            set { CheckPropertyChanged(() => kund_kund, ref _kund_kund, value); }
        }


        public string kund_kurz
        {
            get { return _kund_kurz; }
            set { CheckPropertyChanged(() => kund_kurz, ref _kund_kurz, value); }
        }

        public string grps_groesse
        {
            get { return _grps_groesse; }
            set { CheckPropertyChanged(() => grps_groesse, ref _grps_groesse, value); }
        }

        public byte kubp_mandant
        {
            get { return _kubp_mandant; }
            set { CheckPropertyChanged(() => kubp_mandant, ref _kubp_mandant, value); }
        }

        /// <summary>
        /// Nullable, unlike kubp_key_aaus and kubp_mandant, so an absent key stays null instead of
        /// 0.
        /// </summary>
        public int? kubp_key_agru
        {
            get { return _kubp_key_agru; }
            set { CheckPropertyChanged(() => kubp_key_agru, ref _kubp_key_agru, value); }
        }

        public byte kubp_key_aaus
        {
            get { return _kubp_key_aaus; }
            set { CheckPropertyChanged(() => kubp_key_aaus, ref _kubp_key_aaus, value); }
        }


        public override IComparable Kennzeichen
        {
            get { return null; }
        }

        public override object Schluessel
        {
            get { return string.Empty; }
        }

        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// No field of its own: reads and writes forward to kubp_mandant, so a write here runs
        /// through that property's CheckPropertyChanged.
        /// </summary>
        public byte Mandant
        {
            get { return kubp_mandant; }
            set { kubp_mandant = value; }
        }


        private decimal? _kund_kund;
        private string _kund_kurz;
        private string _grps_groesse;
        private byte _kubp_mandant;
        private int? _kubp_key_agru;
        private byte _kubp_key_aaus;

    }
}
