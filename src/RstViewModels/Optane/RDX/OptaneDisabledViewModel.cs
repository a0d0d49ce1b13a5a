/*
 * Supplies the Optane-disabled message from the Resources class on each read.
 */
using Localization.Languages;

namespace RstViewModels.Optane.RDX
{
    public class OptaneDisabledViewModel
    {
        public string Message => Resources.Optane_Memory_Disabled;
    }
}
