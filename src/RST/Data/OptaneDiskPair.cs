/*
 * Value record for IOptaneDiskPair; its positional order is fast handle, then slow handle.
 */
namespace RST.Data
{
    public record OptaneDiskPair(ulong FastDiskHandle, ulong SlowDiskHandle) : IOptaneDiskPair;
}
