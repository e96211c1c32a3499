/*
 * Represents one quantity cell of a grid row: a Menge and an Eingabewert with purchase and sales
 * values, an editability flag and visibility. Setters that notify return early when the value is
 * unchanged, so repeated equal assignments raise nothing. Menge and Eingabewert first raise
 * PropertyChanged and then call an optional callback. GGRow listens to PropertyChanged to keep its
 * row sums current.
 */
using GlobaleDefinitionen;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class GGMenge : NotifyPropertyChangedBase
    {
        private decimal _Menge;
        private decimal _Eingabewert;
        private bool _IstEditierbar;
        private decimal _Ek;
        private decimal _Vk;
        private bool _IstSichtbar = true;

        /// <summary>
        /// IgnoreDataMember leaves both callbacks out of data-contract serialization, so a
        /// deserialized cell has no callbacks attached.
        /// </summary>
        [IgnoreDataMember]
        public System.Action OnMengeChanged { get; set; }

        [IgnoreDataMember]
        public System.Action OnEingabewertChanged { get; set; }

        public decimal Menge
        {
            get { return _Menge; }
            set
            {
                if (_Menge == value) return;

                _Menge = value;

                OnPropertyChanged(()=>Menge);

                // The callback runs after PropertyChanged. When the cell belongs to a GGRow, the
                // row's SummeMenge and HatBewegungen have already been recomputed by the time this
                // callback reads them.
                if (OnMengeChanged != null) OnMengeChanged();
            }
        }

        public byte PosRef { get; set; }

        /// <summary>
        /// Wareneinsatz and Umsatz raise no change notification. Changing them does not update the
        /// row's SummeMenge until GGRow.BerechneSummen runs or Menge changes.
        /// </summary>
        public decimal Wareneinsatz { get; set; }

        public decimal Umsatz { get; set; }

        public decimal Eingabewert
        {
            get
            {
                return _Eingabewert;
            }
            set

            {
                if (_Eingabewert == value) return;

                _Eingabewert = value;

                OnPropertyChanged(()=>Eingabewert);
                // GGRow reacts to this change by recomputing only SummeEingabewert, not
                // SummeMenge.
                if (OnEingabewertChanged != null) OnEingabewertChanged();
            }
        }

        public bool IstEditierbar

        {
            get
            {
                return _IstEditierbar;
            }
            set

            {
                if (_IstEditierbar == value) return;

                _IstEditierbar = value;

                OnPropertyChanged(()=>IstEditierbar);
            }
        }

        public decimal EK
        {
            get
            {
                return _Ek;
            }
            set

            {
                if (_Ek == value) return;

                _Ek = value;

                OnPropertyChanged(()=>EK);
            }
        }

        public decimal VK
        {
            get
            {
                return _Vk;
            }
            set

            {
                if (_Vk == value) return;

                _Vk = value;

                OnPropertyChanged(() => VK);
            }
        }

        public bool IstSichtbar
        {
            get
            {
                return _IstSichtbar;
            }
            set

            {
                if (_IstSichtbar == value) return;

                _IstSichtbar = value;

                OnPropertyChanged(() => IstSichtbar);
            }
        }

        /// <summary>
        /// GGRow sets this to the cell's position, 0 to 99, when it builds its default list.
        /// </summary>
        public int Mengenspaltennummer { get; set; }
    }
}
