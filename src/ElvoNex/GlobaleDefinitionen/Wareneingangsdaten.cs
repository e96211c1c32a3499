/*
 * Gathers one goods receipt position: booking and remaining quantities, order terms, delivery note
 * and date, article data, and the order and running numbers that make up Key.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen {
	public class Wareneingangsdaten {
		public IList<Buchungsmenge> Buchungsmengen { get; set; }

		public IList<Buchungsmenge> RestDispoMengen { get; set; }

		public Bestellkonditionen Bestellkonditionen { get; set; }

		/// <summary>
		/// Bestellung zu Kundenbestellung?
		/// </summary>
		public bool MitKundenbestellung { get; set; }

		public string LieferscheinNr { get; set; }

		public DateTime Liefertermin { get; set; }

		public Artikeldaten Artikel { get; set; }

		/// <summary>
		/// Rebuilt on each read; BestellNr 4711, LfdNr 3 and a null LieferscheinNr give "4711-3@@".
		/// </summary>
		public string Key {
			get { return String.Format("{0}-{1}@@{2}", BestellNr, LfdNr, LieferscheinNr ?? String.Empty); }
		}


		public int BestellNr { get; set; }

		public Int16 LfdNr { get; set; }

		public string Beig { get; set; }

		public string PositionsId { get; set; }
	}
}
