/*
 * Holds the version string given at construction, unchanged, for AboutViewModel.
 */
using RstInterfaces.About;

namespace RstModels.About
{
    public class AboutModel : IAboutModel
    {
        public AboutModel(string version)
        {
            Version = version;
        }

        public string Version { get; }
    }
}
