/*
 * Pair model exposing the two resolved disk models, slow and fast.
 */
using RstInterfaces.Components.Disk;

namespace RstInterfaces.Components.OptaneDisk
{
    public interface IOptaneDiskPairModel
    {
        IDiskModel SlowDisk { get; }

        IDiskModel FastDisk { get; }
    }
}
