/*
 * Forwards the About model's version on each read and keeps no copy of its own.
 */
using RstInterfaces.About;

namespace RstViewModels.About
{
    public class AboutViewModel : IAboutViewModel
    {
        private readonly IAboutModel _aboutModel;

        public AboutViewModel(IAboutModel aboutModel)
        {
            _aboutModel = aboutModel;
        }

        public string Version => _aboutModel.Version;
    }
}
