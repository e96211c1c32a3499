/*
 * Returns a run of AnzahlStellen dots, for example "...." for 4, and the values in parameter play
 * no part in the result.
 */
namespace GlobaleDefinitionen
{
    public class ArtikelNrElementPunkt : ArtikelNrElement
    {
        public ArtikelNrElementPunkt()
        {
            Typ = ArtikelNrBestandteilTyp.Punkt;
        }
        public override string ErtelleWertFuerArtNr(ArtikelNummerErstellerParameter parameter)
        {
            return "".PadLeft((int)AnzahlStellen, '.');
        }
    }
}
