/*
 * LadeBelegtexteFuerEinKonto loads beleg texts for one keyMkto account, and
 * ErmittleBelegtextNachBelegart returns a Blgm for a byte belegart.
 */
namespace GlobaleDefinitionen
{
    public interface IMailBelegTexteErmittler
    {
        Ergebnis LadeBelegtexteFuerEinKonto(ServerParameter serverParameter, int keyMkto);
        Blgm ErmittleBelegtextNachBelegart(byte belegart);
    }
}
