/*
 * Contract a backend fills: raw disk records and raw disk-pair records.
 */
using System.Collections.Generic;

namespace RST.Data
{
    public interface IRstDataSource
    {
        IEnumerable<Disk> GetDisks();

        IEnumerable<IOptaneDiskPair> GetOptaneDiskPairs();
    }
}
