/*
 * A disk's handle-based Id and its name, as DiskModel copies them.
 */
namespace RstInterfaces.Components.Disk
{
    public interface IDiskModel
    {
        ulong Id { get; }

        string Name { get; }
    }
}
