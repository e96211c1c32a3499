/*
 * Decides whether a quantity is made up exactly of the configured VPE sizes. If it is not, it
 * reports the remainder to take off (DifferenzMinus, negative) and the amount to add to reach the
 * next exact quantity (DifferenzPlus). One of the SetzeWerte methods loads the sizes and sorts
 * them in descending order, then KalkuliereFuer writes the three result properties, which hold
 * until the next call. The remainder search divides greedily from the largest size through the
 * smaller ones and keeps the smallest remainder it meets in _KleinsterRest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public class VpeKalkulator : IVpeKalkulator
    {
        internal List<decimal> _VpeListe = new List<decimal>();
        private decimal _KleinsterRest;
        private decimal _Menge;
        private decimal _MBM;

        public decimal DifferenzPlus { get; private set; }

        public decimal DifferenzMinus { get; private set; }

        public bool IstDieMengePassend { get; private set; }
        public bool SindBeschraenkungenDefiniert { get; private set; }

        public void SetzeWerteFuer(Agru artikel)
        {
            _SetzeWerteFuer(artikel.agru_vpe1, artikel.agru_vpe2, artikel.agru_vpe3, artikel.agru_vpe4, artikel.agru_vpe5, artikel.agru_vpe6);
        }

        public void SetzeWerteFuer(decimal? vpe1, decimal? vpe2, decimal? vpe3, decimal? vpe4, decimal? vpe5, decimal? vpe6)
        {
            _SetzeWerteFuer(vpe1, vpe2, vpe3, vpe4, vpe5, vpe6);
        }

        private void _SetzeWerteFuer(decimal? vpe1, decimal? vpe2, decimal? vpe3, decimal? vpe4, decimal? vpe5, decimal? vpe6)
        {
            _VpeListe = new List<decimal>();
            _SpeichereVpe(vpe1);
            _SpeichereVpe(vpe2);
            _SpeichereVpe(vpe3);
            _SpeichereVpe(vpe4);
            _SpeichereVpe(vpe5);
            _SpeichereVpe(vpe6);
            _FuehreInitialisierungDurch();
        }

        /// <summary>
        /// Values of 1 or less count only when the list also holds a size above 1. For example, [1]
        /// becomes empty and sets no restriction, while [6, 1] keeps both. A filtered copy is
        /// stored, so sorting never touches the caller's list.
        /// </summary>
        public void SetzeWerteFuerVpeListe(List<decimal> vpeListe)
        {
            if (vpeListe != null)
            {
                _VpeListe = vpeListe.Where(x => x > 1).ToList();
                if (_VpeListe.Count > 0)
                {
                    _VpeListe = vpeListe.Where(x => x > 0).ToList();
                }
            }
            else
            {
                _VpeListe = new List<decimal>();
            }

            _FuehreInitialisierungDurch();
        }

        private void _FuehreInitialisierungDurch()
        {
            _SortiereVpeListe();
            _PruefeBeschraenkungen();
            _SetzeMbmAufNull();
        }

        private void _SetzeMbmAufNull()
        {
            _MBM = 0;
        }

        private void _PruefeBeschraenkungen()
        {
            SindBeschraenkungenDefiniert = _VpeListe.Count > 0 || _MBM > 0;
        }

        private void _SortiereVpeListe()
        {
            // The descending order matters: _VpeListe[0] is taken as the largest size, and the
            // remainder search starts with it.
            _VpeListe.Sort((v1, v2) => v1.CompareTo(v2) * -1);
        }

        private void _SpeichereVpe(decimal? vpe)
        {
            if (vpe != null)
            {
                // Null, zero and negative sizes are dropped.
                if ((vpe > 0) == true)
                {
                    _VpeListe.Add(vpe.Value);
                }
            }
        }

        public void KalkuliereFuer(decimal menge)
        {
            _Menge = menge;
            DifferenzPlus = 0;
            DifferenzMinus = 0;
            // Without sizes, any quantity fits and both differences stay 0.
            IstDieMengePassend = _VpeListe.Count <= 0;
            if (IstDieMengePassend)
            {
                return;
            }
            _ErmittleWerte();
        }

        private void _ErmittleWerte()
        {
            _SetzeDifferenzMinus();
            _SetzeDifferenzPlus();
            IstDieMengePassend = DifferenzMinus == (decimal)0;
        }

        private void _SetzeDifferenzMinus()
        {
            // The search starts at the largest size minus 1, and any smaller remainder found
            // replaces it. For example, with sizes [6] and quantity 14, 14 % 6 = 2, so
            // DifferenzMinus is -2.
            _KleinsterRest = _VpeListe[0] - 1;
            _KalkuliereRest(_Menge, 0);

            DifferenzMinus = _KleinsterRest * -1;
        }

        private void _SetzeDifferenzPlus()
        {
            DifferenzPlus = _ErmittleNaechstePassendeMenge() - _Menge;
        }

        private decimal _ErmittleNaechstePassendeMenge()
        {
            _KleinsterRest = _VpeListe[0] - 1;
            // Counts up one unit at a time from the whole part of the quantity until a candidate
            // leaves remainder 0; for sizes [6] and 14 it stops at 18, so DifferenzPlus is 4. If
            // the largest size is 1, the loop is skipped and DifferenzPlus is 0.
            var menge = _KleinsterRest != 0 ? Math.Floor(_Menge) : _Menge;
            while (_KleinsterRest != 0)
            {
                _KalkuliereRest(++menge, 0);
            }
            return menge;
        }

        /// <summary>
        /// For each size from startindex on, takes the quantity modulo that size and hands any
        /// nonzero remainder to the smaller sizes, stopping at the first path that leaves 0. For
        /// example, with sizes [10, 6] and 12, 12 % 10 = 2 and 2 % 6 = 2, then 12 % 6 = 0 ends the
        /// loop.
        /// </summary>
        private decimal _KalkuliereRest(decimal menge, int startindex)
        {
            var rest = menge;
            for (var i = startindex; i < _VpeListe.Count; ++i)
            {
                if (_VpeListe[i] <= 0)
                {
                    continue;
                }
                rest = menge % _VpeListe[i];
                if (rest != 0 && _VpeListe.Count > i + 1)
                {
                    rest = _KalkuliereRest(rest, i+1);
                }
                if (rest == 0)
                {
                    break;
                }
            }

            // Every call, nested calls included, can lower _KleinsterRest, which both difference
            // methods read afterwards.
            if (rest < _KleinsterRest)
            {
                _KleinsterRest = rest;
            }
            return rest;
        }
    }
}
