/*
 * Value kinds numbered 1 to 8; the default 0 matches no member.
 */
namespace GlobaleDefinitionen
{
    public enum BkorWerte
    {
        Bestand = 1,
        Umsatz = 2,
        EkLetztesJahr = 3,
        EkVorDemLetztemJahr = 4,
        UmsatzImLetztenJahr = 5,
        LetztesVerkaufsdatum = 6,
        LetztesBestelldatum = 7,
        OnlineRetourenquote = 8
    }
}
