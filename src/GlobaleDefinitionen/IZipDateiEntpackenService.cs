/*
 * Unpacks the zip file at the given full path into the target folder and reports the outcome
 * through an Ergebnis.
 */
using System.ServiceModel;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IZipDateiEntpackenService
    {
        [OperationContract]
        Ergebnis EntpackeZipDatei(ServerParameter serverParameter, string dateinameZumEntpackenMitPfad, string entpackenPfad);
    }
}
