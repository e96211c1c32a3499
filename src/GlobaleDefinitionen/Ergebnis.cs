using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Result of a service call: the errors, if any.
    /// </summary>
    [DataContract]
    public class Ergebnis
    {
        [DataMember]
        public FehlerObjekt Fehler { get; set; }
    }
}
