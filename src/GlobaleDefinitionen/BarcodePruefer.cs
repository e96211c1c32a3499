/*
 * Validates the barcodes entered in a grid of rows and collects readable error messages. Pruefe
 * walks every cell and skips empty cells and a fixed placeholder code. Each remaining code is
 * checked for spaces or only zeros, and if the format is fine, the grid is searched for the same
 * code in another cell. Duplicates go into a field that _ErstelleFehler later merges with the
 * format messages into one result framed by a header and a closing message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	public class BarcodePruefer : IBarcodePruefer
	{
		/// <summary>
		/// Reset at the start of every Pruefe call and read by _ErstelleFehler.
		/// </summary>
		private IList<string> _FehlerhafteEans;
		private const string _AutoBarcode = "99999xxxxxxxx";

        private const string _DarfNichtEnthaltenSeinWert = " ";
	    public FehlerObjekt Pruefe(IList<BarcodeZeile> zeilen)
	    {
	        _FehlerhafteEans = new List<string>();
			var pruefErgebnis = new FehlerObjekt();

			for (int zeilenummer = 0; zeilenummer < zeilen.Count; zeilenummer++)
			{
                var zeile = zeilen[zeilenummer];

				for (int spaltennummer = 0; spaltennummer < zeile.Barcodes.Count; spaltennummer++)
				{
					var barcode = zeile.Barcodes[spaltennummer];

					if (_BarodeIstGueltig(barcode))
						pruefErgebnis.AddRange(_Pruefe(zeilenummer, spaltennummer, barcode.Code, zeilen));
				}
			}

			// With no problems, the empty result is returned as is, without the closing message.
			if (pruefErgebnis.HatFehler() == false && _FehlerhafteEans.Any() == false)
                return pruefErgebnis;

            return _ErstelleFehler(pruefErgebnis);
		}

		private bool _BarodeIstGueltig(Barcode barcode)
		{
			return string.IsNullOrWhiteSpace(barcode.Code) == false && barcode.Code.Equals(_AutoBarcode) == false;
		}

		private FehlerObjekt _Pruefe(int zeilenummer, int spaltennummer, string ean, IList<BarcodeZeile> zeilen)
		{
			var fehler = new FehlerObjekt();

			// Whitespace-only codes never reach this check, so it flags codes that have characters
			// plus embedded spaces.
			if (ean.Any(char.IsLetterOrDigit) && ean.Contains(_DarfNichtEnthaltenSeinWert))
            {
	            fehler.AddRange(new FehlerObjekt(string.Format(StaticsResourcen.Resourcen["EanHatLeerzeichenFehler"], ean)));
            }

            // A code made only of '0' characters, such as 0000, trims to an empty string.
            if (ean.Trim('0').Length == 0)
            {
                fehler.AddRange(new FehlerObjekt(string.Format(StaticsResourcen.Resourcen["EanHatNurNullenFehler"], ean)));
            }


			// A malformed code is not checked for duplicates.
			if (fehler.HatFehler())
				return fehler;


			for (int i = 0; i < zeilen.Count; i++)
			{
				var zeile = zeilen[i];

				for (int j = 0; j < zeile.Barcodes.Count; j++)
				{
					var barcode = zeile.Barcodes[j];
					if (string.IsNullOrEmpty(barcode.Code))
						continue;

					if (barcode.Code.Equals(ean))
					{
						// The cell itself is skipped; any other cell with the same code marks a
						// duplicate. Both cells find each other, for example 12345 at (0,0) and
						// (1,2), so the code is recorded twice until Distinct.
						if (zeilenummer != i || spaltennummer != j)
						{
							_FehlerhafteEans.Add(ean);
							return new FehlerObjekt();
						}
					}
				}
			}

			return new FehlerObjekt();
		}

		private FehlerObjekt _ErstelleFehler(FehlerObjekt fehler)
		{
            var doppeltBelegteEans = fehler.Fehlermeldungen.Distinct().ToList();
            _FehlerhafteEans = _FehlerhafteEans.Distinct().ToList();

		    var fehlermeldungMitBarcodes = _ErzeugeFehlerFuerEans(_FehlerhafteEans);

			fehler.Fehlermeldungen.Clear();
		    fehler.Fehlermeldungen.AddRange(fehlermeldungMitBarcodes);
			// The final order is: the optional duplicates header, each duplicate code, each
			// distinct format message, then the request to correct the input.
			fehler.Fehlermeldungen.AddRange(doppeltBelegteEans);

			var result = new FehlerObjekt();

			if (_FehlerhafteEans.Any())
			    result.Add(StaticsResourcen.Resourcen["FolgendeBarcodesSindBereitsVorhanden"]);

			result.AddRange(fehler);
			result.Add(StaticsResourcen.Resourcen["EingabenKorrigieren"]);

			return result;
		}

		private IEnumerable<Fehler> _ErzeugeFehlerFuerEans(IEnumerable<string> list)
		{
			var result = new List<FehlerObjekt>();
			foreach (var fehler in list)
			{
				result.Add(new FehlerObjekt(fehler));
			}
			// Each code becomes its own error object, and their messages are flattened into one
			// list.
			return result.SelectMany(f => f.Fehlermeldungen).ToList();
		}
	}
}
