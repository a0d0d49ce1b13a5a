/*
 * Version string for the About view; AboutViewModel forwards it from the model.
 */
namespace RstInterfaces.About
{
    public interface IAboutViewModel
    {
        string Version { get; }
    }
}
