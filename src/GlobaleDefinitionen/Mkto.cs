using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Mail account.
    /// </summary>
    [DataContract]
    public class Mkto : AbbildungBasis, IAbbildung
    {
    }
}
