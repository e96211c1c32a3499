/*
 * Contract giving a supplier's discount for keyLief, either as one decimal or as a
 * LieferantenRabatt. Initialisiere has no OperationContract, so it is not exposed over WCF and
 * takes an IDbZugriff locally.
 */
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung.Abbildungen.Artikel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface ILieferantenRabattErmittlerService
    {
        [OperationContract]
        decimal ErmittleRabattFuer(ServerParameter serverParameter, int keyLief);
        void Initialisiere(ElvoNex.Datenzugriff.IDbZugriff dbZugriff);

        [OperationContract]
        LieferantenRabatt ErmittleRabattListeFuer(ServerParameter serverParameter, int keyLief);
    }
}
