/*
 * Represents one booking process with its label and flags, where selecting it or making it
 * editable keeps it active; only IstAusgewaehlt and IstAktiv raise change notifications.
 */
using System.Linq.Expressions;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
	public class Vorgang : NotifyPropertyChangedBase
	{
		#region Felder

		private bool _IstAusgewaehlt;
		private bool _IstAktiv;

		#endregion

		public VorgangAuswahl ID { get;   set; }
        public string Bezeichnung { get;   set; }
        public bool IstEditierbar { get;   set; }
        public bool HatEingabezeile { get; set; }
        public bool IstEingabezeile { get;   set; }

        public bool IstAusgewaehlt
		{
			get { return _IstAusgewaehlt; }
			set
			{
				_IstAusgewaehlt = value;
				// Deselecting does not deactivate the entry; only the true case touches IstAktiv.
				if(_IstAusgewaehlt)
					IstAktiv = true;
				OnPropertyChanged(() => IstAusgewaehlt);
			}
		}

		public bool IstAktiv
		{
            get { return _IstAktiv; }
			set
			{
				// Wenn editierbar soll das deaktivieren nicht möglich sein!			    
				if (IstEditierbar)
					_IstAktiv = true;
				else
				{
					_IstAktiv = value;
					
				}
				OnPropertyChanged(() => IstAktiv);
			}
		}

		public bool IstPreis { get;  set; }
	}
}
