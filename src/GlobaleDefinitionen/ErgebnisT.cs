using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Result of a service call that carries data.
    /// </summary>
    [DataContract]
    public class Ergebnis<T> : Ergebnis
    {
        [DataMember]
        public T Daten { get; set; }
    }
}
