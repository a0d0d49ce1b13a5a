/*
 * Interface with no members; DiskViewModel implements it.
 */
namespace RstInterfaces.Components.Disk
{
    public interface IDiskViewModel
    {
    }
}
