/*
 * Links two disks by handle, one marked fast and one marked slow.
 */
namespace RST.Data
{
    public interface IOptaneDiskPair
    {
        ulong FastDiskHandle { get; }

        ulong SlowDiskHandle { get; }
    }
}
