/*
 * Interface with no members, produced by DiskViewModel's properties factory.
 */
namespace RstInterfaces.Components.Disk
{
    public interface IDiskPropertiesViewModel
    {
    }
}
