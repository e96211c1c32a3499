/*
 * WCF contract loading Lsbp rows either by a lieferschein string or from a list of TrfsPosition
 * entries. The TrfsPosition loads are split into a shipping side and a receiving side.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Service for Lsbp delivery positions.
    /// </summary>
    [ServiceContract]
    public interface ILsbpService : IImplementation<Lsbp>
	{
		/// <summary>
		/// Returns an IList, while both TrfsPosition-based loads return an ObservableCollection.
		/// </summary>
		[OperationContract]
		IList<Lsbp> HolePositionenFuer(ServerParameter parameter, string lieferschein);
        [OperationContract]
        ObservableCollection<Lsbp> HoleVersandPositionenFuer(ServerParameter parameter, IList<TrfsPosition> positionen);
        [OperationContract]
        ObservableCollection<Lsbp> HoleEmpfangPositionenFuer(ServerParameter parameter, IList<TrfsPosition> positionen);
    }
}
