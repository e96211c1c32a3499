using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Artikelverwaltung;
using GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Schnittstellendefinition des ABES-Dienstes.
    /// </summary>
    [ServiceContract]
    public interface IAbesService : IImplementation<Abes>
    {
        /// <summary>
        /// Liefert alle NOS-Daten eines Lieferanten.
        /// </summary>
        /// <param name="parameter">Das serviceaufrufende Parameter.</param>
        /// <param name="keyLief">Key des Lieferanten, dessen Daten geholt werden sollen.</param>
        /// <returns>Die geholten Daten.</returns>
        [OperationContract]
        IList<Abes> HoleAlleNosDaten( ServerParameter parameter, int keyLief );

        /// <summary>
        /// Ermittelt alle bereits disponierten Filialen für einen Artikel.
        /// </summary>
        /// <param name="parameter">serviceaufrufendes Parameter</param>
        /// <param name="keyAgru">Referenzschlüssel des Artikels</param>
        /// <param name="keyAaus">Referenzschlüssel der Ausführung</param>
        /// <returns>Filialen</returns>
        [OperationContract]
        IList<int> ErmittleBereitsDisponierteFilialen( ServerParameter parameter, int keyAgru, byte keyAaus );

        /// <summary>
        /// Ermittelt alle bereits belieferten Filialen für einen Artikel.
        /// </summary>
        /// <param name="parameter">serviceaufrufendes Parameter</param>
        /// <param name="keyAgru">Referenzschlüssel des Artikels</param>
        /// <param name="keyAaus">Referenzschlüssel der Ausführung</param>
        /// <returns>Filialen</returns>
        [OperationContract]
        IList<int> ErmittleBereitsBelieferteFilialen( ServerParameter parameter, int keyAgru, byte keyAaus );

        /// <summary>
        /// Liefert die Minimum- und Maximumindizes für einen Artikel und eine Ausführung.
        /// </summary>
        /// <param name="parameter">Der serverseitige Zugriffsparameter</param>
        /// <param name="keyAgru">Der Artikelschlüssel</param>
        /// <param name="keyAaus">Der Ausführungsschlüssel</param>
        /// <returns>Indizeskombination</returns>
        [OperationContract]
        MinMaxIndex ErmittleMinMaxIndex( ServerParameter parameter, int keyAgru, byte keyAaus );

        /// <summary>
        /// Ermittelt die summenmäßigen Bestandswerte
        /// </summary>
        /// <param name="parameter">Serverparameter</param>
        /// <param name="keyAgru">Artikelschlüssel</param>
        /// <returns>Bestandssummen</returns>
        [OperationContract]
        Abes ErmittleBestandssummenFuer( ServerParameter parameter, int keyAgru );
    }
}
