/*
 * Maps a list of AeanAnzeige barcodes to a list of int supplier keys.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public interface ILieferantErmittler
    {
        IList<int> Ermittle(IList<AeanAnzeige> barcodes);
    }
}
