/*
 * Combines a raw pair record with the two disk models it names; the raw record stays reachable
 * through OptaneDiskPair.
 */
using RST.Data;

using RstInterfaces.Components.Disk;
using RstInterfaces.Components.OptaneDisk;

namespace RstModels.Optane
{
    public class OptaneDiskPairModel : IOptaneDiskPairModel
    {
        /// <summary>
        /// Takes slow before fast, the reverse of OptaneDiskPair's positional order.
        /// </summary>
        public OptaneDiskPairModel(IOptaneDiskPair optaneDiskPair, IDiskModel slowDisk, IDiskModel fastDisk)
        {
            OptaneDiskPair = optaneDiskPair;
            SlowDisk = slowDisk;
            FastDisk = fastDisk;
        }

        public IOptaneDiskPair OptaneDiskPair { get; }

        public IDiskModel SlowDisk { get; }

        public IDiskModel FastDisk { get; }
    }
}
