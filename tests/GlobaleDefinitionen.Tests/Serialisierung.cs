using System.IO;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen.Tests
{
    /// <summary>
    /// Sends an object through the DataContract serializer and back, as a service call does.
    /// </summary>
    internal static class Serialisierung
    {
        internal static T HinUndZurueck<T>(T wert)
        {
            var serialisierer = new DataContractSerializer(typeof(T));
            var strom = new MemoryStream();
            serialisierer.WriteObject(strom, wert);
            strom.Position = 0;
            return (T)serialisierer.ReadObject(strom);
        }
    }
}
