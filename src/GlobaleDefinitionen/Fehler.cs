/*
 * Holds a message and an optional second text as a data contract; equality and hash use both
 * texts, so equal pairs count as one message, while ToString shows only the first text.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One message; equal messages are one.
    /// </summary>
    [DataContract]
    public class Fehler
    {
        [DataMember]
        public string Fehlermeldung { get; set; }

        [DataMember]
        public string ZweiterText { get; set; }

        public override bool Equals(object obj)
        {
            // Any object that is not a Fehler gives false, and two messages whose texts are both
            // null are equal.
            var other = obj as Fehler;
            return other != null && Fehlermeldung == other.Fehlermeldung && ZweiterText == other.ZweiterText;
        }

        public override int GetHashCode()
        {
            // Null texts hash as empty strings, so GetHashCode never throws; the factor 397 keeps
            // swapped texts from giving the same hash.
            return ((Fehlermeldung ?? string.Empty).GetHashCode() * 397) ^ (ZweiterText ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return Fehlermeldung;
        }
    }
}
