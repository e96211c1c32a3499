/*
 * Converts an Artikel into a ListenArtikel, with a FehlerObjekt passed alongside.
 */
using GlobaleDefinitionen;

namespace GlobaleDefinitionen.Artikelverwaltung
{
    public interface IInListenArtikelWandler
    {
        ListenArtikel ErzeugeListenArtikel(Artikel element, FehlerObjekt fehler);
    }
}
