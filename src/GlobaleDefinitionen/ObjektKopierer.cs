using System.IO;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Deep copy through the data contract serializer, so members that are not serialized (such
    /// as the Suchen delegate) are not carried over.
    /// </summary>
    public class ObjektKopierer : IObjektKopierer
    {
        public T KopiereObjekt<T>(T obj)
        {
            if (obj == null)
            {
                return obj;
            }
            var serializer = new DataContractSerializer(obj.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
