/*
 * Holds the Vorgang list that WabeVorgangsErmittler matches booking rows against. The constructor
 * first asks the factory for 31 fixed keys and then appends branch-transfer entries. When
 * ueberTransferkontoBuchen is true it adds six more, giving 37; otherwise it adds two, giving 33,
 * with null treated like false.
 */
using System.Collections.Generic;

namespace ElvoNex.WinWa.Auswertungen {
	public class Vorgangsliste : IVorgangsliste {
		private readonly IVorgangsFabrik _VorgangsFabrik;

		public IList<Vorgang> Vorgaenge { get; set; }

		/// <summary>
		/// Uses a new VorgangsFabrik; the second constructor lets another IVorgangsFabrik be
		/// supplied.
		/// </summary>
		public Vorgangsliste(bool? ueberTransferkontoBuchen) : this(new VorgangsFabrik(), ueberTransferkontoBuchen) { }

		/// <summary>
		/// The order of the two calls matters, because _ErstelleFilialverschiebung adds to the list
		/// that _ErstelleVorgaenge creates. Any exception from the factory, such as
		/// VorgangsFabrik's NotImplementedException for an unknown key, escapes the constructor.
		/// </summary>
		public Vorgangsliste(IVorgangsFabrik vorgangsFabrik, bool? ueberTransferkontoBuchen) {
			_VorgangsFabrik = vorgangsFabrik;
			_ErstelleVorgaenge();
			_ErstelleFilialverschiebung(ueberTransferkontoBuchen);
		}

		private void _ErstelleVorgaenge() {
			Vorgaenge = new List<Vorgang> {
				_VorgangsFabrik.Erstelle("DC_VG1"),
				_VorgangsFabrik.Erstelle("DC_VG2"),
				_VorgangsFabrik.Erstelle("DC_VG3"),
				_VorgangsFabrik.Erstelle("DC_VG4"),
				_VorgangsFabrik.Erstelle("DC_VG5"),
				_VorgangsFabrik.Erstelle("DC_VG6"),
				_VorgangsFabrik.Erstelle("DC_VG7"),
				_VorgangsFabrik.Erstelle("DC_VG8"),
				_VorgangsFabrik.Erstelle("DC_VG12"),
				_VorgangsFabrik.Erstelle("DC_VG13"),
				_VorgangsFabrik.Erstelle("DC_VG14"),
				_VorgangsFabrik.Erstelle("DC_VG15"),
				_VorgangsFabrik.Erstelle("DC_VG16"),
				_VorgangsFabrik.Erstelle("DC_VG28"),
				_VorgangsFabrik.Erstelle("DC_VG17"),
				_VorgangsFabrik.Erstelle("DC_VG18"),
				_VorgangsFabrik.Erstelle("DC_VG18a"),
				_VorgangsFabrik.Erstelle("DC_VG20"),
				_VorgangsFabrik.Erstelle("DC_VG21"),
				_VorgangsFabrik.Erstelle("DC_VG22"),
				_VorgangsFabrik.Erstelle("DC_VG19"),
				_VorgangsFabrik.Erstelle("DC_VG24"),
				_VorgangsFabrik.Erstelle("DC_VG25"),
				_VorgangsFabrik.Erstelle("DC_VG26"),
				_VorgangsFabrik.Erstelle("DC_VG27"),
				_VorgangsFabrik.Erstelle("DC_VG30"),
				_VorgangsFabrik.Erstelle("DC_VG31"),
				_VorgangsFabrik.Erstelle("DC_VG10B"),
				_VorgangsFabrik.Erstelle("DC_VG23"),
				_VorgangsFabrik.Erstelle("DC_VG140"),
				_VorgangsFabrik.Erstelle("DC_VG141"),
			};
		}

		/// <summary>
		/// DC_VG9 and DC_VG9a are added in both branches; DC_VG10, DC_VG11, DC_VG160 and DC_VG161
		/// appear only when the flag is true.
		/// </summary>
		private void _ErstelleFilialverschiebung(bool? ueberTransferkontoBuchen) {
			if ( ueberTransferkontoBuchen == true ) {
				Vorgaenge.Add(_VorgangsFabrik.Erstelle("DC_VG9"));
				Vorgaenge.Add(_VorgangsFabrik.Erstelle("DC_VG9a"));
				Vorgaenge.Add(_VorgangsFabrik.Erstelle("DC_VG10"));
				Vorgaenge.Add(_VorgangsFabrik.Erstelle("DC_VG11"));
				Vorgaenge.Add(_VorgangsFabrik.Erstelle("DC_VG160"));
				Vorgaenge.Add(_VorgangsFabrik.Erstelle("DC_VG161"));
				return;
			}

			Vorgaenge.Add(_VorgangsFabrik.Erstelle("DC_VG9"));
			Vorgaenge.Add(_VorgangsFabrik.Erstelle("DC_VG9a"));
		}
	}
}
