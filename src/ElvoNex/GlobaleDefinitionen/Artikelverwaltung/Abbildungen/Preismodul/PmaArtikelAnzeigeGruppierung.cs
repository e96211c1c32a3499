// ReSharper disable CheckNamespace

namespace ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.Preismodul
{
    /// <summary>
    /// Values are explicit, so stored numbers don't depend on member order.
    /// </summary>
    public enum PmaArtikelAnzeigeGruppierung
    {
        Keine=0,
        Preisspruenge=1,
        Filialen=2,
        FilialenUndPreisspruenge=3
    }
}
