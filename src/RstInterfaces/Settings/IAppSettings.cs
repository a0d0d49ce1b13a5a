/*
 * Interface with no members; MainViewModel's constructor takes a nullable instance.
 */
namespace RstInterfaces.Settings
{
    public interface IAppSettings
    {
    }
}
