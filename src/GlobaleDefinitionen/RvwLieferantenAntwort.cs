/*
 * Bindable model of a supplier's answer to selected returns: print setting, credit amount, date,
 * stock-booking flag, receiving branch, and the answer code with its texts. Each setter backed by
 * a field stores the value and then raises OnPropertyChanged through a lambda. None compares
 * against the old value, so assigning the same value still notifies bound views.
 */
using System.Collections.Generic;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    public class RvwLieferantenAntwort : NotifyPropertyChangedBase {
        private DruckVorgabe _DruckVorgabe;
        private decimal _Gutschriftswert;
        private System.DateTime? _Datum;
        private bool _InDenBestandBuchen;
        private int _KeyFiliEmpfangene;
        private string _FilialeAnzeigetext;
        private int _LieferantenAntwort;
        private string _LieferantenAntwortAnzeigeText;
        private bool _KundeIstBenachrichtigt;
        private string _LieferantenAntwortBezeichnung;

        /// <summary>
        /// Plain auto-property with no change notification; it stays null until a caller assigns a
        /// list.
        /// </summary>
        public IList<int> AusgewaehlteRetourenKeys { get; set; }

        public DruckVorgabe DruckVorgabe {
            get { return _DruckVorgabe; }
            set {
                _DruckVorgabe = value;
                OnPropertyChanged( () => DruckVorgabe );
            }
        }

        /// <summary>
        /// Gutschriftswert accepts any decimal, including zero or negative amounts.
        /// </summary>
        public decimal Gutschriftswert {
            get { return _Gutschriftswert; }
            set {
                _Gutschriftswert = value;
                OnPropertyChanged( () => Gutschriftswert );
            }
        }

        public System.DateTime? Datum {
            get { return _Datum; }
            set {
                _Datum = value;
                OnPropertyChanged( () => Datum );
            }
        }

        public bool InDenBestandBuchen {
            get { return _InDenBestandBuchen; }
            set {
                _InDenBestandBuchen = value;
                OnPropertyChanged( () => InDenBestandBuchen );
            }
        }

        public int KeyFiliEmpfangene {
            get { return _KeyFiliEmpfangene; }
            set {
                _KeyFiliEmpfangene = value;
                OnPropertyChanged( () => KeyFiliEmpfangene );
            }
        }

        /// <summary>
        /// An empty string also resets KeyFiliEmpfangene to 0 through its property, so that
        /// notification fires before the one for FilialeAnzeigetext. Null does not trigger the
        /// reset, because null == string.Empty is false.
        /// </summary>
        public string FilialeAnzeigetext {
            get { return _FilialeAnzeigetext; }
            set {
                _FilialeAnzeigetext = value;
                if (value == string.Empty)
                {
                    KeyFiliEmpfangene = 0;
                }
                OnPropertyChanged( () => FilialeAnzeigetext );
            }
        }

        /// <summary>
        /// LieferantenAntwort holds the numeric answer code; the display text and Bezeichnung below
        /// are separate properties that this setter does not update.
        /// </summary>
        public int LieferantenAntwort {
            get { return _LieferantenAntwort; }
            set {
                _LieferantenAntwort = value;
                OnPropertyChanged( () => LieferantenAntwort );
            }
        }

        public string LieferantenAntwortAnzeigeText {
            get { return _LieferantenAntwortAnzeigeText; }
            set {
                _LieferantenAntwortAnzeigeText = value;
                if ( value == string.Empty ) {
                    _LieferantenAntwortAnzeigeText = string.Empty;
                }
                OnPropertyChanged( () => LieferantenAntwortAnzeigeText );
            }
        }

        public bool KundeIstBenachrichtigt {
            get { return _KundeIstBenachrichtigt; }
            set {
                _KundeIstBenachrichtigt = value;
                OnPropertyChanged( () => KundeIstBenachrichtigt );
            }
        }

        public string LieferantenAntwortBezeichnung {
            get { return _LieferantenAntwortBezeichnung; }
            set {
                _LieferantenAntwortBezeichnung = value;
                OnPropertyChanged( () => LieferantenAntwortBezeichnung );
            }
        }
    }
}
