/*
 * WCF contract returning AbesGG data for a keyAgru. One load filters by VorgangAuswahl IDs and a
 * visible column kind; the other uses keyAaus and a gg string.
 */
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IGGService : IImplementation<Abes>
    {
        [OperationContract]
        AbesGG LadeAbes(ServerParameter parameter, int keyAgru, VorgangAuswahl[] vorgangIDs, SichtbareSpaltenArt sichtbareGroessen);

        [OperationContract]
        AbesGG LadeAbesFuerAvw(ServerParameter parameter, int keyAgru, byte keyAaus, string gg);
    }
}
