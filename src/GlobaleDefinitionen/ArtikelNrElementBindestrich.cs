/*
 * Returns a run of hyphens AnzahlStellen long and ignores parameter, so 3 gives "---" and 0 gives
 * an empty string.
 */
namespace GlobaleDefinitionen
{
    public class ArtikelNrElementBindestrich : ArtikelNrElement
    {
        public ArtikelNrElementBindestrich()
        {
            Typ = ArtikelNrBestandteilTyp.Bindestrich;
        }

        public override string ErtelleWertFuerArtNr(ArtikelNummerErstellerParameter parameter)
        {
            return "".PadLeft((int)AnzahlStellen, '-');
        }

    }
}
