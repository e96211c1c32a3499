using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of the booking service contracts for the booking type T. The code calls no member
    /// through it.
    /// </summary>
    [ServiceContract]
    public interface IBuchungService<T>
    {
    }
}
