using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Service handed to ITrfsPositionService.BucheTransfersAsync; the code calls no member on it.
    /// </summary>
    [ServiceContract]
    public interface IReqlService
    {
    }
}
