/*
 * Declares a factory for IPreisPositionsBerechner instances. Callers give it the house currency,
 * exchange rates, rounding, smallest coin value, calculation settings and price-point lists. They
 * then call one of three Erzeuge overloads, which differ in whether a PreisPosition and a change
 * callback are supplied.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    public interface IPreisBerechnerErzeuger
    {
        string Hauswaehrung { get; set; }
        IList<Kurs> Kurse { get; set; }
        /// <summary>
        /// The rounding, coin value and calculation settings are write-only, so a caller cannot
        /// read back what was configured through this interface.
        /// </summary>
        Rundungsart RundungsArt { set; }
        int KleinsterMuenzwert { set; }
        IKalkulationsBerechner KalkulationsBerechner { set; }
        KalkulationsBerechnungsart Kalkulationsart { set; }

        IPreisPositionsBerechner Erzeuge(PreisPosition preisPosition, ElementStatus status,
                                         RueckrufFuerPreisPositionsAenderungenDelegate rueckRufBeiAenderungen);
        
        IPreisPositionsBerechner Erzeuge(ElementStatus status,
                                         RueckrufFuerPreisPositionsAenderungenDelegate rueckRufBeiAenderungen);

        IPreisPositionsBerechner Erzeuge(ElementStatus status);

        void SetzeKursListe(IList<Kurs> kurse);
        IList<Akep> EckpreislageListe { set; }
        IKalkulationSucher KalkulationSucher { get; set; }
    }
}
