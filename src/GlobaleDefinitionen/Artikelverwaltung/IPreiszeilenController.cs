/*
 * Declares the controller behind a list of price lines. It holds the observable PreisListe, a size
 * list and a PreisBerechnerErzeuger. It applies size, branch and currency changes to a given line,
 * and deletes, sorts, copies and recalculates prices. InitialisierePreisBerechnerErzeuger hands
 * rounding, coin value, house currency, price points and rates to the factory. The file also
 * declares the change-callback delegate that the calculator factory takes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ElvoNex.Datenzugriff;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    public interface IPreiszeilenController
    {
        PreisBerechnerErzeuger PreisBerechnerErzeuger { get; set; }

        ObservableCollection<PreisPosition> PreisListe { get; set; }
        ObservableCollection<Grps> GroessenListe { set; }
        Action<PreisPositionAenderungEventArgs> PreiszeileHatSichGeaendert { get; set; }
        void PreislisteEntleeren();
        void AenderungGroesseUebernehmen(Grps groesse, PreisPosition current);
        void AenderungFilialeUebernehmen(int keyFili, PreisPosition current);
        void AenderungWaehrungUebernehmen(string aktuelleWaehrung, string neuWaer);
        void LoeschePreis(PreisPosition preisPosition);
        /// <summary>
        /// Both delegate types are nested in the concrete PreiszeilenController class, so this
        /// interface refers to that class.
        /// </summary>
        PreiszeilenController.SicherheitsabfrageFuerLoeschenDelegate SicherheitsabfrageFuerLoeschen { set; }
        PreiszeilenController.WarnhinweisGroessteGroesseNichtGeloeschtDelegate WarnhinweisGroessteGroesseNichtGeloescht { set; }
        IKalkulationSucher KalkulationSucher { get; set; }
        void InitialisierePreisBerechnerErzeuger(int kleinsterMuenzwert, Rundungsart rundungsart, string hauswaehrung,
            ObservableCollection<Akep> eckpreislageListe, ObservableCollection<Kurs> kurseListe);
        /// <summary>
        /// The suchen function receives filter values keyed by string and a target Type, and
        /// returns an IAbbildung, so the caller decides how data is looked up.
        /// </summary>
        PreisPosition ErstellePreisPositionMitMaximalerGroesse(Func<Dictionary<string, object>, Type, IAbbildung> suchen);
        void AktualisierePreisliste();
        Grps ErmittleMaximaleGroesseInGroessenListe();
        void SortierePreisListe();
        void SaisonKurseUebernehmen(IList<Kurs> kurse);
        void BerechnePreiseAnhandKursNeu();
        void KopierePreisliste();
        void BerechneFestPreise();
    }

    /// <summary>
    /// This is the same delegate type that IPreisBerechnerErzeuger.Erzeuge takes as its change
    /// callback.
    /// </summary>
    public delegate void RueckrufFuerPreisPositionsAenderungenDelegate(PreisPositionAenderungEventArgs args);
}
