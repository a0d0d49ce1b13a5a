/*
 * Interface with no members; ActivityModule registers Context as its implementation.
 */
namespace RstInterfaces.ActivityManagement
{
    public interface IContext
    {
    }
}
