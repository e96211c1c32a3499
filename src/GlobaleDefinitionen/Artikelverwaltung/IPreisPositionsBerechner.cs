/*
 * Declares a calculator bound to one PreisPosition that derives its price fields from one another.
 * Net purchase price comes from gross price, discount and costs. Discount comes from net price,
 * gross price and costs. Calculation comes from net, gross and target sales price. The Uebernimm
 * methods take the results over.
 */
using System.ComponentModel;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    public interface IPreisPositionsBerechner
    {
        decimal BerechneKalkulationAusEknettoUndEkbruttoUndVksoll();
        decimal BerechneEkNettoAusEkbruttoUndRabattUndKosten(decimal ekBrutto, decimal rabattProz,
                                                             decimal kosten);
        PreisPosition PreisPosition { get; set; }
        IKalkulationSucher KalkulationSucher { get; set; }

        /// <summary>
        /// The two flags choose whether VK soll is kept and whether the price point is rounded
        /// during the recalculation.
        /// </summary>
        void BerechneWerteAufBasisEkBruttoUndRabattUndKalkulation(bool vkSollBeibehalten,
                                                                  bool sollEckPreisGerundetWerden);
        /// <summary>
        /// Matches the PropertyChangedEventHandler signature, so it can be attached directly to a
        /// PropertyChanged event.
        /// </summary>
        void ArekChangedEventHandler(object sender, PropertyChangedEventArgs propertyChangedEventArgs);
        decimal BerechneRabattprozentAusEknettoUndEkbruttoUndKosten(decimal ekNetto, decimal ekBrutto,
                                                                    decimal ekKosten);
        void UebernimmKalkulation();
        void UebernehmeDatenAusBerechner();
        void UebernimmRabattProzent();
    }
}
