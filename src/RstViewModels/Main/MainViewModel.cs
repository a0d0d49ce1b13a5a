/*
 * Top-level view model exposing the flow direction and the Optane and About child view models, all
 * fixed at construction.
 */
using RstInterfaces.About;
using RstInterfaces.Base;
using RstInterfaces.Informations;
using RstInterfaces.Main;
using RstInterfaces.Optane;
using RstInterfaces.Performance;
using RstInterfaces.RAID;
using RstInterfaces.Settings;

namespace RstViewModels.Main
{
    public class MainViewModel : IMainViewModel
    {
        /// <summary>
        /// FlowUiDirection is a plain enum that a container cannot build on its own, so callers
        /// supply it as a typed parameter when resolving, as the tests do.
        /// </summary>
        public MainViewModel(
            FlowUiDirection flowDirection,
            IOptaneMainViewModel optaneVm,
            IAboutViewModel aboutVm,
            IManageViewModel? manageVm,
            IRAIDViewModel? raidVm,
            IMainModel? mainModel,
            IPerformanceViewModel? performanceVm,
            ISettingsViewModel? settingsVm,
            IInformationsViewModel? informationsVm,
            IAppSettings? appSettings)
        {
            FlowDirection = flowDirection;
            Optane = optaneVm;
            About = aboutVm;
        }

        public FlowUiDirection FlowDirection { get; }

        public IOptaneMainViewModel Optane { get; }

        public IAboutViewModel About { get; }
    }
}
