namespace GlobaleDefinitionen
{
    /// <summary>
    /// Travels as a byte (EigenschaftsInformation). The numbers follow ArtikelNrBestandteilTyp.
    /// ArtikelnummerBestandteilHelper uses the capital names, the part classes the other spelling;
    /// each pair shares one value, so both spellings mean the same property.
    /// </summary>
    public enum Artikeleigenschaft : byte
    {
        Farbe = 1,
        Material = 2,
        Form = 3,
        Weite = 4,
        Absatz = 5,
        Futter = 6,
        Sohle = 7,
        Erlebnis = 8,
        Branche = 9,
        Fedas_Kategorie = 15,
        Fedas_Erlebnisbereich = 16,
        Fedas_Hauptgruppe = 17,
        Fedas_Untergruppe = 18,
        Fedas_Text = 19,
        Saison = 100,
        Jahreskennzeichen = 101,
        Warengruppe = 102,
        LaufendeNummer = 200,

        FEDAS_KATEGORIE = Fedas_Kategorie,
        FEDAS_ERLEBNISBEREICH = Fedas_Erlebnisbereich,
        FEDAS_Erlebnisbereich = Fedas_Erlebnisbereich,
        FEDAS_HAUPTGRUPPE = Fedas_Hauptgruppe,
        FEDAS_UNTERGRUPPE = Fedas_Untergruppe,
        FEDAS_TEXT = Fedas_Text,
        SAION = Saison,
        JZKZ = Jahreskennzeichen,
        WARENGR = Warengruppe,
        LFDNR = LaufendeNummer
    }
}
