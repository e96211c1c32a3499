/*
 * Holds the result of a booking run: supplier order details, an error object and messages. The
 * constructor sets an empty observable details list and a fresh error object; Meldungen stays null
 * until a caller assigns it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Buchungen
{
	public class BuchungenFestsortiment
	{
		public IList<LieferantenBestellungDetails> LieferantenBestellungDetailsListe { get; set; }

		public FehlerObjekt Fehler { get; set; }

		public IList<string> Meldungen { get; set; }

		public BuchungenFestsortiment()
		{
			LieferantenBestellungDetailsListe = new ObservableCollection<LieferantenBestellungDetails>();
			Fehler = new FehlerObjekt();
		}
	}
}
