/*
 * Top-level view model contract: the text flow direction plus the Optane and About child view
 * models.
 */
using RstInterfaces.About;
using RstInterfaces.Base;
using RstInterfaces.Optane;

namespace RstInterfaces.Main
{
    public interface IMainViewModel
    {
        FlowUiDirection FlowDirection { get; }

        IOptaneMainViewModel Optane { get; }

        IAboutViewModel About { get; }
    }
}
