namespace GlobaleDefinitionen
{
    /// <summary>
    /// Builds the one-line article input of a return line from quantity, article number and size,
    /// and splits such a line back into these parts.
    /// </summary>
    public interface IArtikelEingabeBearbeiter
    {
        int Menge { get; }
        string Artikelnummer { get; }
        string Groesse { get; }

        /// <summary>
        /// True: the built text holds the article number only.
        /// </summary>
        bool NurArtikelNrAnzeigen { get; set; }

        void SetzeWerte(int menge, string artikelnummer, string groesse);
        string ErstelleArtikelEingabeString();
        void ZerlegeArtikelEingabe(string eingabe);
    }
}
