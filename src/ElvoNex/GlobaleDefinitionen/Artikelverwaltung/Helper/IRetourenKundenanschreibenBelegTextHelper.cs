using System.Collections.ObjectModel;
using GlobaleDefinitionen;

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Helper
{
    public interface IRetourenKundenanschreibenBelegTextHelper
    {
        /// <summary>
        /// Resolves placeholders in the document texts.
        /// </summary>
        void BelegTexteAufloesen( KundenanschreibenReportdaten beleg );
        void StandartTextFelderFuellen( KundenanschreibenReportdaten beleg );

        /// <summary>
        /// Kopiert die Empfängerdaten in das Adressstammsatzdatum um es drucken zu können.
        /// </summary>
        /// <param name="daten">Reportdaten der Retourenmeldung.</param>
        void ErstelleKundenAdresseAus( KundenanschreibenReportdaten daten );

        ObservableCollection<Tbst> TextbausteinListe { get; set; }

        /// <summary>
        /// Liefert einen Anschreibenbausteine zum
        /// als Key übergebenen Wert
        /// </summary>
        /// <param name="key">der Key des Bausteins als string</param>
        /// <returns>der Baustein als string</returns>
        string LiefereText( string key );

        /// <summary>
        /// Returns text with its placeholders resolved.
        /// </summary>
        string TextAufloesen( string text );
    }
}
