/*
 * Exposes the version string that the About view model reads through.
 */
namespace RstInterfaces.About
{
    public interface IAboutModel
    {
        string Version { get; }
    }
}
