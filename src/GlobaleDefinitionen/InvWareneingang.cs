/*
 * Goods-receipt line whose sizes are those with positive WeMenge, ordered by PosRef.
 */
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
	public class InvWareneingang : InvPositionsBasis
	{
		protected override IEnumerable<InvGroesse> _ErmittelSortimentsGrossen()
		{
			return _Groessen.Where(x => x.WeMenge > 0).OrderBy(g => g.PosRef);
		}
	}
}
