/*
 * Holds the data behind one quantity grid as bindable properties: Abes, Agru, Grps, Fili, Aean,
 * Afsk and Afsg data, a Grid of GGRow rows, error and price objects. Spaltenfunktionen reads Grid
 * to work out which columns are booked or editable. Most getters create an empty instance on first
 * read, so even after a setter assigns null the next read gets a fresh empty object rather than
 * null. Most setters swap the whole object and raise PropertyChanged. Fehler, Preise,
 * FilialBezeichnungAnzeigen and SpaltenEinfaerben change silently.
 */
using GlobaleDefinitionen;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class AbesGG : NotifyPropertyChangedBase
    {
        private ObservableCollection<Abes> _Abes;
        private Agru _Agru;
        private ObservableCollection<Grps> _Grps;
        private ObservableCollection<Grps> _ReferenzGGGrps;
        private ObservableCollection<Fili> _Fili;
        private ObservableCollection<Aean> _Gtin;
        private FehlerObjekt _Fehler;
        private ObservableCollection<GGRow> _Grid;
        private ObservableCollection<Grps> _ReferenzGGHeaders;
        private ObservableCollection<Afsk> _Afsk;
        private ObservableCollection<Afsg> _Afsg;
        private Aaus _Aaus;
        private Artikelpreise _Preise;
        private bool _FilialBezeichnungAnzeigen;

        public ObservableCollection<Abes> Abes
        {
            get
            {
                // Items added to or removed from the existing collection raise only the
                // collection's own events. Assigning a new collection through the setter is what
                // raises PropertyChanged for Abes.
                return _Abes ?? (_Abes = new ObservableCollection<Abes>());
            }
            set { _Abes = value;
            OnPropertyChanged(() => Abes); }
        }

        public Agru Agru
        {
            get { return _Agru ?? (_Agru = new Agru()); }
            set
            {
                _Agru = value;
                OnPropertyChanged(() => Agru);
            }
        }

        /// <summary>
        /// This is an auto-property with no change notification, so a binding only sees the value
        /// that was present when it first read it.
        /// </summary>
        public bool SpaltenEinfaerben { get; set; }

        public ObservableCollection<Grps> Grps
        {
            get { return _Grps ?? (_Grps = new ObservableCollection<Grps>()); }
            set
            {
                _Grps = value;
                OnPropertyChanged(() => Grps);
            }
        }

        /// <summary>
        /// ReferenzGGGrps and ReferenzGGHeaders have the same element type as Grps but are separate
        /// lazily created collections. Filling one leaves the others empty.
        /// </summary>
        public ObservableCollection<Grps> ReferenzGGGrps
        {
            get { return _ReferenzGGGrps ?? (_ReferenzGGGrps = new ObservableCollection<Grps>()); }
            set
            {
                _ReferenzGGGrps = value;
                OnPropertyChanged(() => ReferenzGGGrps);
            }
        }

        public ObservableCollection<Fili> Fili
        {
            get { return _Fili ?? (_Fili = new ObservableCollection<Fili>()); }
            set
            {
                _Fili = value;
                OnPropertyChanged(()=>Fili);
            }
        }

        public ObservableCollection<Aean> Gtin
        {
            get
            {
                return _Gtin ?? (_Gtin = new ObservableCollection<Aean>());
            }
            set
            {
                _Gtin = value;
                OnPropertyChanged(()=>Gtin);
            }
        }

        /// <summary>
        /// The getter creates an empty FehlerObjekt on demand. The setter raises no
        /// PropertyChanged, so bound views do not notice a replaced error object.
        /// </summary>
        public FehlerObjekt Fehler
        {
            get
            {
                return _Fehler ?? (_Fehler =new FehlerObjekt());
            }
            set
            {
                _Fehler = value;
            }
        }

        /// <summary>
        /// Spaltenfunktionen treats a null or empty Grid as no data. Because this getter never
        /// returns null, only an empty collection reaches that case.
        /// </summary>
        public ObservableCollection<GGRow> Grid
        {
            get
            {
                return _Grid ?? (_Grid = new ObservableCollection<GGRow>());
            }
            set
            {
                _Grid = value;
                OnPropertyChanged(()=>Grid);
            }
        }

        public ObservableCollection<Grps> ReferenzGGHeaders
        {
            get
            {
                return _ReferenzGGHeaders ?? (_ReferenzGGHeaders = new ObservableCollection<Grps>());
            }
            set
            {
                _ReferenzGGHeaders = value;
                OnPropertyChanged(()=>ReferenzGGHeaders);
            }
        }

        public ObservableCollection<Afsk> Afsk
        {
            get
            {
                return _Afsk ?? (_Afsk = new ObservableCollection<Afsk>());
            }
            set
            {
                _Afsk = value;
                OnPropertyChanged(()=>Afsk);
            }
        }

        public ObservableCollection<Afsg> Afsg
        {
            get
            {
                return _Afsg ?? (_Afsg = new ObservableCollection<Afsg>());
            }
            set
            {
                _Afsg = value;
                OnPropertyChanged(()=>Afsg);
            }
        }

        public Aaus Aaus
        {
            get
            {
                return _Aaus ?? (_Aaus = new Aaus());
            }
            set
            {
                _Aaus = value;
                OnPropertyChanged(()=>Aaus);
            }
        }

        /// <summary>
        /// Unlike most properties here, Preise is not created lazily. It stays null until it is
        /// assigned, and assigning it raises no change notification.
        /// </summary>
        public Artikelpreise Preise
        {
            get { return _Preise; }
            set
            {
                _Preise = value;
            }
        }

        /// <summary>
        /// This is a plain flag backed by a field. It raises no PropertyChanged.
        /// </summary>
        public bool FilialBezeichnungAnzeigen
        {
            get { return _FilialBezeichnungAnzeigen; }
            set
            {
                _FilialBezeichnungAnzeigen = value;
            }
        }
    }
}
