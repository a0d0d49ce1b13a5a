/*
 * Interface with no members; IModelsCache exposes a sequence of them.
 */
namespace RstInterfaces.Components.HybridDisk
{
    public interface IHybridDiskModel
    {
    }
}
