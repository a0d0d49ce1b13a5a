/*
 * Disk model subtype adding no members; DiskPropertiesViewModel accepts it directly.
 */
using RstInterfaces.Components.Disk;

namespace RstInterfaces.Components.DefaultDisk
{
    public interface IThirdPartyDiskModel : IDiskModel
    {
    }
}
