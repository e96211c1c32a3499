/*
 * Decides whether a size column, given by its position reference from 1 to 99, may be edited for
 * an article. For EDI articles, or articles with a supplier barcode, only positions that have a
 * barcode are editable. Otherwise the article's minimum and maximum size index bound the range,
 * where null or 0 counts as unset.
 */
using System;
using System.Linq;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class ZellenEditierbarPruefer : IZellenEditierbarPruefer
    {
        public bool IstDieZelleEditierbar(AbesGG abesGg, byte posref)
        {
            _ParameterPruefen(abesGg, posref);

            // For these articles the barcode list alone decides, whatever the size bounds are.
            if (_IstEdiArtikel(abesGg) || _HatLieferantenBarcode(abesGg))
                return abesGg.Gtin.Any(g => g.aean_pos_ref == posref);

            // With neither bound set, every position from 1 to 99 is editable.
            if (_MinUndMaxGroessenNichtGesetzt(abesGg))
                return true;

            // The range is inclusive: with min 3 and max 8, position 5 is editable and position 9
            // is not.
            if (_MinUndMaxGroessenGesetzt(abesGg))
                return posref >= abesGg.Aaus.aaus_min_index && abesGg.Aaus.aaus_min_index != null &&
                       posref <= abesGg.Aaus.aaus_max_index && abesGg.Aaus.aaus_max_index != null;

            if (_MinGroesseGesetzt(abesGg))
                return posref >= abesGg.Aaus.aaus_min_index && abesGg.Aaus.aaus_min_index != null;
            
            // Reached only when max is set and min is not; for example, max 8 allows positions 1
            // to 8.
            return posref <= abesGg.Aaus.aaus_max_index && abesGg.Aaus.aaus_max_index != null;
        }

        private bool _HatLieferantenBarcode(AbesGG abesGg)
        {
            return abesGg.Gtin.Any(g => g.aean_key_lief.HasValue);
        }

        private void _ParameterPruefen(AbesGG abesGg, byte posref)
        {
            if (abesGg == null)
                throw new ArgumentNullException("abesGg");

            // Zero and values above 99 are rejected before any lookup.
            if (posref == 0 || posref > 99)
                throw new ArgumentOutOfRangeException("posref");
        }

        private bool _IstEdiArtikel(AbesGG abesGg)
        {
            return abesGg.Agru.agru_edi_artikel;
        }

        private bool _MinGroesseGesetzt(AbesGG abesGg)
        {
            return abesGg.Aaus.aaus_min_index != null && (abesGg.Aaus.aaus_min_index != 0);
        }

        private bool _MaxGroesseGesetzt(AbesGG abesGg)
        {
            return abesGg.Aaus.aaus_max_index != null && (abesGg.Aaus.aaus_max_index != 0);
        }

        private bool _MinUndMaxGroessenGesetzt(AbesGG abesGg)
        {
            return _MinGroesseGesetzt(abesGg) && _MaxGroesseGesetzt(abesGg);
        }

        private bool _MinUndMaxGroessenNichtGesetzt(AbesGG abesGg)
        {
            return _MinGroesseGesetzt(abesGg) == false && _MaxGroesseGesetzt(abesGg) == false;
        }
    }
}
