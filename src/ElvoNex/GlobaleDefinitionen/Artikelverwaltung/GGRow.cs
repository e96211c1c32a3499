/*
 * Represents one grid row, for one Filiale and one Vorgang, that owns a list of GGMenge cells and
 * keeps cached sums over them. The default list has 100 cells, and the row subscribes to each
 * cell's PropertyChanged. A change to Menge or Eingabewert updates SummeMenge, SummeEingabewert
 * and HatBewegungen at once. BerechneSummen recomputes all three on demand. The Vorgang decides
 * what is summed: Ausbuchung rows keep their sums unchanged, and Inventurverkauf rows sum to zero
 * unless Wareneinsatz is present. A derived quantity comes from the injected IKennzahlenBerechner.
 */
using GlobaleDefinitionen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class GGRow : NotifyPropertyChangedBase
    {
        /// <summary>
        /// The calculator turns summed Umsatz and Wareneinsatz into the row quantity. Injecting it
        /// through the second constructor lets a different implementation be supplied.
        /// </summary>
        private readonly IKennzahlenBerechner _KennzahlenBerechner;
        private string _Filiale;
        private Vorgang _Vorgang;
        private decimal _SummeMenge;
        private decimal _SummeEingabewert;
        private List<GGMenge> _Menge;
        private string _VpeString;
        private List<Sortiment> _AfskSortimente;
        private bool _HatBewegungen;
        /// <summary>
        /// New rows count as matching the filter until IstImFilter is set otherwise.
        /// </summary>
        private bool _IstImFilter = true;

        public bool PositiveNichtMoeglich { get; set; }
        public bool NegativeNichtMoeglich { get; set; }

        public GGRow():this(new KennzahlenBerechner() )
        {
            
        }

        public GGRow(IKennzahlenBerechner kennzahlenBerechner)
        {
            _KennzahlenBerechner = kennzahlenBerechner;
        }

        public bool MitFarbe { get; set; }

        public string Filiale
        {
            get { return _Filiale; }
            set
            {
                _Filiale = value;
                OnPropertyChanged(()=>Filiale);
            }
        }

        public Vorgang Vorgang
        {
            get { return _Vorgang ?? (_Vorgang = new Vorgang()); }
            set
            {
                _Vorgang = value;
                OnPropertyChanged(()=>Vorgang);
            }
        }

        /// <summary>
        /// This is a cached value. It is recalculated only by a cell's Menge change or by
        /// BerechneSummen, not on read.
        /// </summary>
        public decimal SummeMenge
        {
            get
            {
                return _SummeMenge;
            }
        }

        /// <summary>
        /// For an Inventurverkauf row the plain quantity total stays 0. If the summed Wareneinsatz
        /// is non-zero, the total is replaced by the calculator result over summed Umsatz and
        /// Wareneinsatz, rounded to whole units. Math.Round on decimal rounds halves to even, so a
        /// result of 12.5 becomes 12 and 13.5 becomes 14.
        /// </summary>
        private void _BerechneSummeMenge()
        {
            _SummeMenge = 0;

            if (Vorgang.ID != VorgangAuswahl.Inventurverkauf)
                _SummeMenge = Menge.Sum(m => m.Menge);

            if (Menge.Sum(m => m.Wareneinsatz) != 0)
            {
                decimal summeumsatz = Menge.Sum(m => m.Umsatz);
                decimal summewareneinsatz = Menge.Sum(m => m.Wareneinsatz);
                _SummeMenge = Math.Round(_KennzahlenBerechner.BerechneAqUeberWareneinsatz(summeumsatz, summewareneinsatz), 0);
            }
            OnPropertyChanged(()=>SummeMenge);
        }

        public decimal SummeEingabewert
        {
            get
            {
                return _SummeEingabewert;
            }
        }

        private void _BerechneSummeEingabewert()
        {
            // An Inventurverkauf row always shows 0 here. Any other Vorgang sums the Eingabewert
            // of every cell.
            _SummeEingabewert = Vorgang.ID == VorgangAuswahl.Inventurverkauf ? 0 : Menge.Sum(m => m.Eingabewert);
            OnPropertyChanged(()=>SummeEingabewert);
        }

        public List<GGMenge> Menge
        {
            get
            {
                // The first read builds the default 100 cells. A list assigned through the setter
                // is used as given, and its cells are not subscribed here, so their changes reach
                // the sums only through BerechneSummen.
                if (_Menge == null)  _ErstelleMengenListe();

                 return _Menge;
            }
            set
            {
                _Menge = value;
                OnPropertyChanged(()=>Menge);
            }
        }

        /// <summary>
        /// For Ausbuchung this returns at once, leaving earlier sums and HatBewegungen as they
        /// were.
        /// </summary>
        public void BerechneSummen()
        {
            if (Vorgang.ID == VorgangAuswahl.Ausbuchung) return; //Ausbuchung hat keine Summe
            _BerechneSummeEingabewert();
            _BerechneSummeMenge();
            _BestimmeHatBewegung();
        }

        /// <summary>
        /// Changes to EK, VK, visibility or editability fall through without recalculating
        /// anything.
        /// </summary>
        private void _WerteHabenSichGeaendert(object sender, PropertyChangedEventArgs e)
        {
            GGMenge ggMenge = sender as GGMenge;
            if (ggMenge == null) return;
            if (Vorgang.ID == VorgangAuswahl.Ausbuchung) return; //Ausbuchung hat keine Summe

            if (e.PropertyName == "Eingabewert") _BerechneSummeEingabewert();

            if (e.PropertyName != "Menge") return;

            _BerechneSummeMenge();
            _BestimmeHatBewegung();
        }

        private void _ErstelleMengenListe()
        {
            _Menge = new List<GGMenge>();
            for (int i = 0; i < 100; i++)
            {
                // Menge is set to 0 before the handler is attached, so building the list raises no
                // recalculation.
                GGMenge ggMenge = new GGMenge() {Menge = 0, Mengenspaltennummer = i};
                ggMenge.PropertyChanged += _WerteHabenSichGeaendert;
                _Menge.Add(ggMenge);
            }

        }

        public string VpeString
        {
            get { return _VpeString; }
            set
            {
                _VpeString = value;
                OnPropertyChanged(()=>VpeString);
            }
        }

        public bool IstImFilter
        {
            get { return _IstImFilter; }
            set
            {
                _IstImFilter = value;
                OnPropertyChanged(()=>IstImFilter);
            }
        }

        public int FiliKey { get; set; }

        /// <summary>
        /// The list is created empty on first read. Replacing it raises no notification.
        /// </summary>
        public List<Sortiment> AfskSortimente
        {
            get { return _AfskSortimente ?? (_AfskSortimente = new List<Sortiment>()); }
            set { _AfskSortimente = value; }
        }

        public bool HatBewegungen
        {
            get
            {
                return _HatBewegungen;
            }
        }

        private void _BestimmeHatBewegung()
        {
            // This looks at the cell quantities directly, so an Inventurverkauf row with booked
            // quantities reports movements even though its SummeMenge may be 0.
            _HatBewegungen = Menge.Any(m => m.Menge != 0);
            OnPropertyChanged(()=>HatBewegungen);
        }

        public override string ToString()
        {
            return string.Format("Vorgang:{0} Filiale:{1}", Vorgang.ID, Filiale);
        }
    }
}
