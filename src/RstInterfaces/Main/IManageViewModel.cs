/*
 * Interface with no members; MainViewModel's constructor accepts a nullable one.
 */
namespace RstInterfaces.Main
{
    public interface IManageViewModel
    {
    }
}
