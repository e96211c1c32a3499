using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Base of the services that hand out entities filled with default values.
    /// </summary>
    [ServiceContract]
    public interface IServiceMitStandardwerten
    {
    }
}
