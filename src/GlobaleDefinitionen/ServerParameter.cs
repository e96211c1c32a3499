using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Who calls a service and in which language: the editor number stamped into changed rows
    /// and the culture name of the texts.
    /// </summary>
    [DataContract]
    public class ServerParameter
    {
        [DataMember]
        public short Editor { get; set; }

        [DataMember]
        public string Sprache { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as ServerParameter;
            return other != null && Editor == other.Editor && Sprache == other.Sprache;
        }

        public override int GetHashCode()
        {
            return (Editor * 397) ^ (Sprache ?? string.Empty).GetHashCode();
        }
    }
}
