using System;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    /// <summary>
    /// Rounds a sales price to the smallest coin value (in cents, e.g. 5 = 0.05) by the
    /// Rundungsart, then sets it to the price point whose range holds it. Without price points,
    /// or outside all ranges, the rounded price stays.
    /// </summary>
    public class PreisKorrekturBerechner : IPreisKorrekturBerechner
    {
        private readonly IList<Akep> _Eckpreislagen;
        private readonly Rundungsart _Rundungsart;
        private readonly int _KleinsterMuenzwert;

        public PreisKorrekturBerechner(IList<Akep> eckpreislagen, Rundungsart rundungsart, int kleinsterMuenzwert)
        {
            _Eckpreislagen = eckpreislagen;
            _Rundungsart = rundungsart;
            _KleinsterMuenzwert = kleinsterMuenzwert;
        }

        public decimal BerechneDenPreis(decimal preis)
        {
            // No price (0, e.g. no moon price) stays no price and is never set to a price point.
            if (preis <= 0)
            {
                return preis;
            }
            var gerundet = _RundeAufMuenzwert(preis);
            var eckpreislage = _Eckpreislagen == null
                ? null
                : _Eckpreislagen.FirstOrDefault(a => a.akep_von <= gerundet && gerundet <= a.akep_bis);
            return eckpreislage == null ? gerundet : eckpreislage.akep_preis;
        }

        private decimal _RundeAufMuenzwert(decimal preis)
        {
            if (_KleinsterMuenzwert <= 0)
            {
                return preis;
            }
            var muenzen = preis * 100 / _KleinsterMuenzwert;
            switch (_Rundungsart)
            {
                case Rundungsart.Aufrunden:
                    muenzen = Math.Ceiling(muenzen);
                    break;
                case Rundungsart.Abrunden:
                    muenzen = Math.Floor(muenzen);
                    break;
                default:
                    muenzen = Math.Round(muenzen, MidpointRounding.AwayFromZero);
                    break;
            }
            return muenzen * _KleinsterMuenzwert / 100;
        }
    }
}
