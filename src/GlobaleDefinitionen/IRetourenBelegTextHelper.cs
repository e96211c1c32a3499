/*
 * Extends the document text helper for RetourenBeleg with building the supplier address text.
 */
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    public interface IRetourenBelegTextHelper : IBelegTextHelper<RetourenBeleg>
    {
        string ErstelleLieferantenadresse(RetourenBeleg beleg);
    }
}
