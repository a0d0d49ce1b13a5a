/*
 * Interface with no members; IModelsCache exposes port models of this type.
 */
namespace RstInterfaces.Components.Port
{
    public interface IPortModel
    {
    }
}
