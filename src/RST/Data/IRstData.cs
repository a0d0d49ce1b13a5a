/*
 * Read-only access to the disk list and the fast/slow disk pair list.
 */
using System.Collections.Generic;

namespace RST.Data
{
    public interface IRstData
    {
        IReadOnlyList<Disk> Disks { get; }

        IReadOnlyList<IOptaneDiskPair> OptaneDiskPairs { get; }
    }
}
