/*
 * Contract that decides whether the cell for a position reference in AbesGG data is editable.
 */
namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung
{
    public interface IZellenEditierbarPruefer
    {
        bool IstDieZelleEditierbar( AbesGG abesGg, byte posref );
    }
}
