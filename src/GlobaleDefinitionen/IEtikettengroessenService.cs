/*
 * Declares the WCF service contract for Etikettengroessen records, addressed by an int keyAgru and
 * a byte keyAaus, on top of the shared IImplementation<Etikettengroessen> members. Loading and
 * saving both return an ObservableCollection<Etikettengroessen> wrapped in Ergebnis, so a save
 * also hands a collection back to the caller.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ViewModels.SL.Artikelverwaltung;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IEtikettengroessenService: IImplementation<Etikettengroessen>
    {
        [OperationContract]
        Ergebnis<ObservableCollection<Etikettengroessen>> HoleEtikettengroessen(ServerParameter serverParameter, int keyAgru, byte keyAaus);
        /// <summary>
        /// The save receives the ggUeberschreiben flag, the list of EtikettengroessenEigenschaften
        /// and the current collection together in one call.
        /// </summary>
        [OperationContract]
        Ergebnis<ObservableCollection<Etikettengroessen>> SpeichereEtikettengroessen(ServerParameter serverParameter, int keyAgru, byte keyAaus, bool ggUeberschreiben,
                                                                                    IList<EtikettengroessenEigenschaften> listeEtikettengroessenEigenschaften,
                                                                                    ObservableCollection<Etikettengroessen> listeEtikettengroessen);
        /// <summary>
        /// Checks whether an entry exists for the kategorie and etikettBezeichnung string pair,
        /// returning a plain bool rather than an Ergebnis.
        /// </summary>
        [OperationContract]
        bool PruefeObEtgrEintragExistiert(ServerParameter serverParameter, string kategorie, string etikettBezeichnung);
    }
}
