/*
 * Factory contract that creates a Vorgang for a given string key.
 */
namespace ElvoNex.WinWa.Auswertungen
{
    public interface IVorgangsFabrik
    {
        Vorgang Erstelle( string key );
    }
}
