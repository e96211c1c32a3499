/*
 * Builds Vorgang objects from a fixed set of string keys and then fills their display texts from
 * the resource table. Erstelle runs the two steps in order: _Erstelle picks the constructor
 * arguments by key, and _Uebersetze overwrites three text fields with resource entries. Each
 * successful call returns a new instance, so callers may change it without affecting others.
 */
using System;
using ElvoNex.Resourcen;

namespace ElvoNex.WinWa.Auswertungen {
	public class VorgangsFabrik : IVorgangsFabrik {

		public Vorgang Erstelle(string key) {
			Vorgang ergebnis = _Erstelle(key);
			_Uebersetze(ergebnis);
			return ergebnis;
		}

		/// <summary>
		/// BestandsArtLang is replaced by the resource entry named after its current value. The
		/// short text comes from Key plus "Kurz" and the long text from Key itself, so DC_VG1 reads
		/// "DC_VG1Kurz" and "DC_VG1". Because BestandsArtLang is read and then overwritten, this
		/// must run once per fresh instance; a second pass would look up already translated text.
		/// </summary>
		private void _Uebersetze(Vorgang vorgang) {
			if ( vorgang == null )
				return;

			vorgang.BestandsArtLang = StaticsResourcen.Resourcen[vorgang.BestandsArtLang];

			vorgang.KurzBezeichnung = StaticsResourcen.Resourcen[vorgang.Key + "Kurz"];

			vorgang.LangBezeichnung = StaticsResourcen.Resourcen[vorgang.Key];
		}

		private Vorgang _Erstelle(string key) {
			// Keys match exactly and case-sensitively. Several pairs differ only in the fourth
			// argument, such as DC_VG7 and DC_VG8, DC_VG16 and DC_VG28, DC_VG9 and DC_VG9a, and
			// DC_VG10B and DC_VG10.
			switch ( key ) {
				case "DC_VG1":
					return new Vorgang("DC_VG1", "D", "Dispo", false, 2);

				case "DC_VG2":
					return new Vorgang("DC_VG2", "D", "Dispo", false, 3);

				case "DC_VG3":
					return new Vorgang("DC_VG3", "D", "Dispo", false, 501);

				case "DC_VG4":
					return new Vorgang("DC_VG4", "D", "Dispo", false, 100);

				case "DC_VG5":
					return new Vorgang("DC_VG5", "D", "Dispo", false, 502);

				case "DC_VG6":
					return new Vorgang("DC_VG6", "D", "Dispo", false, 101);

				case "DC_VG7":
					return new Vorgang("DC_VG7", "B", "Bestand", false, 4, true);

				case "DC_VG8":
					return new Vorgang("DC_VG8", "B", "Bestand", true, 4, true);

				case "DC_VG12":
					return new Vorgang("DC_VG12", "B", "Bestand", true, 9);

				case "DC_VG13":
					return new Vorgang("DC_VG13", "B", "Bestand", false, 16);

				case "DC_VG14":
					return new Vorgang("DC_VG14", "B", "Bestand", false, 7);

				case "DC_VG15":
					return new Vorgang("DC_VG15", "B", "Bestand", false, 8);

				case "DC_VG16":
					return new Vorgang("DC_VG16", "B", "Bestand", false, 10, true);

				case "DC_VG28":
					return new Vorgang("DC_VG28", "B", "Bestand", true, 10, true);

				case "DC_VG17":
					return new Vorgang("DC_VG17", "B", "Bestand", false, 13);

				case "DC_VG18":
					return new Vorgang("DC_VG18", "B", "Bestand", false, 22);

				case "DC_VG18a":
					return new Vorgang("DC_VG18a", "B", "Bestand", false, 21);

				case "DC_VG20":
					return new Vorgang("DC_VG20", "B", "Auswahl", false, 18);

				case "DC_VG21":
					return new Vorgang("DC_VG21", "D", "Dispo", false, 1);

				case "DC_VG22":
					return new Vorgang("DC_VG22", "B", "Bestand", false, 1);

				case "DC_VG19":
					return new Vorgang("DC_VG19", "U", "Umbuchung", false, 251);

				case "DC_VG24":
					return new Vorgang("DC_VG24", "D", "Umbuchung", false, 92, true);

				case "DC_VG25":
					return new Vorgang("DC_VG25", "D", "Umbuchung", true, 91, true);

				case "DC_VG26":
					return new Vorgang("DC_VG26", "B", "Umbuchung", false, 92, true);

				case "DC_VG27":
					return new Vorgang("DC_VG27", "B", "Umbuchung", true, 91, true);

				case "DC_VG30":
					return new Vorgang("DC_VG30", "B", "Umbuchung", true, 93);

				case "DC_VG31":
					return new Vorgang("DC_VG31", "B", "Umbuchung", false, 94);

				case "DC_VG10":
					return new Vorgang("DC_VG10", "B", "Bestand", true, 17, true);

				case "DC_VG10B":
					return new Vorgang("DC_VG10B", "B", "Bestand", false, 17, true);

				case "DC_VG11":
					return new Vorgang("DC_VG11", "B", "Bestand", false, 15);

				case "DC_VG9":
					return new Vorgang("DC_VG9", "B", "Bestand", true, 5, true);

				case "DC_VG9a":
					return new Vorgang("DC_VG9a", "B", "Bestand", false, 5, true);

				case "DC_VG23":
					return new Vorgang("DC_VG23", "B", "Bestand", false, 23);

				case "DC_VG140":
					return new Vorgang("DC_VG140", "L", "Leihgabe", false, 140, true);

				case "DC_VG141":
					return new Vorgang("DC_VG141", "L", "Leihgabe", true, 141, true);

				case "DC_VG160":
					return new Vorgang("DC_VG160", "T", "Transferkonto", false, 160);

				case "DC_VG161":
					return new Vorgang("DC_VG161", "T", "Transferkonto", false, 161);

				// Any unlisted key, null included, ends here, so a key requested by Vorgangsliste
				// needs a case before it is used.
				default:
					throw new NotImplementedException();
			}
		}
	}
}
