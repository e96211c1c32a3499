using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Schnittstelle zur AMBM-Instanz
    /// </summary>
    [ServiceContract]
    public interface IAmbmService : IImplementation<Ambm>
    {
        /// <summary>
        /// Ausliefern der relevanten Mindestbestellmengen.
        /// </summary>
        /// <param name="parameter">serviceaufrufendes Parameter</param>
        /// <param name="keyAgru">Artikelschlüssel</param>
        /// <param name="keyAaus">Ausführungsschlüssel</param>
        /// <param name="keyLief">Lieferantenschlüssel</param>
        /// <returns>Ambm mit den Mindestbestellmengendaten.</returns>
        [OperationContract]
        Ambm HoleMindestbestellmengeFuerArtikel( ServerParameter parameter, int keyAgru, byte keyAaus, int keyLief );
    }
}
