/*
 * Yields AnzahlStellen plus signs whatever parameter holds, for example "++" when AnzahlStellen is
 * 2 and "" when it is 0.
 */
namespace GlobaleDefinitionen
{
    public class ArtikelNrElementPlus : ArtikelNrElement
    {
        public ArtikelNrElementPlus()
        {
            Typ = ArtikelNrBestandteilTyp.Plus;
        }

        public override string ErtelleWertFuerArtNr(ArtikelNummerErstellerParameter parameter)
        {
            return "".PadLeft((int)AnzahlStellen, '+');
        }
    }
}
