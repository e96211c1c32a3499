/*
 * Produces AnzahlStellen underscores, for example "_" for 1, without reading parameter; a negative
 * count makes PadLeft throw ArgumentOutOfRangeException.
 */
namespace GlobaleDefinitionen
{
    public class ArtikelNrElementUnterstrich : ArtikelNrElement
    {
        public ArtikelNrElementUnterstrich()
        {
            Typ = ArtikelNrBestandteilTyp.Unterstrich;
        }
        public override string ErtelleWertFuerArtNr(ArtikelNummerErstellerParameter parameter)
        {
            return "".PadLeft((int)AnzahlStellen, '_');
        }
    }
}
