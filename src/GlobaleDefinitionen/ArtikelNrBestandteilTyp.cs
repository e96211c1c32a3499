/*
 * Codes for article number building blocks, grouped in numeric bands: 1 to 9 article attributes,
 * 15 to 18 Fedas levels, 100 to 102 season, year and goods groups, 200 running number and 201 to
 * 204 separator characters.
 */
namespace GlobaleDefinitionen
{
    /// <summary>
    /// Kennzeichen für Artikelnummernbauteile.
    /// </summary>
    public enum ArtikelNrBestandteilTyp
    {
        Farbe=1,
        Material=2,
        Form=3,
        Weite=4,
        Absatz=5,
        Futter=6,
        Sohle=7,
        Erlebnis=8,
        Branche=9,
        Fedas_Kategorie=15,
        Fedas_Erlebnisbereich=16,
        Fedas_Hauptgruppe=17,
        Fedas_Untergruppe=18,
        Saison=100,
        Jahreskennzeichen=101,
        Warengruppen=102,
        Laufenden_Nr=200,
        Bindestrich=201,
        Plus=202,
        Unterstrich=203,
        Punkt=204

    }
}
