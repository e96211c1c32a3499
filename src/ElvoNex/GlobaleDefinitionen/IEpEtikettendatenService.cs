/*
 * WCF service contract that returns EpEtikettendaten lists selected by branch key, by Agru key, or
 * by EAN together with branch key; each operation takes a ServerParameter first.
 */
namespace ElvoNex.GlobaleDefinitionen
{
    using System.Collections.Generic;
    using System.ServiceModel;

    using global::GlobaleDefinitionen;

    [ServiceContract]
    public interface IEpEtikettendatenService
    {
        [OperationContract]
        IList<EpEtikettendaten> HoleEtikettendatenFuer( ServerParameter serverParameter, int keyFili );

        [OperationContract]
        IList<EpEtikettendaten> HoleEtikettendatenFuerArtikel( ServerParameter serverParameter, int keyAgru );

        [OperationContract]
        IList<EpEtikettendaten> HoleEtikettendatenFuerEanUndFiliale( ServerParameter serverParameter, string ean, int keyFili );
    }
}
