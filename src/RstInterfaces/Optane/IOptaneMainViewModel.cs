/*
 * Lists Optane disk pairs; DisabledViewModel is typed object, so any view model may fill it.
 */
using System.Collections.Generic;

using RstInterfaces.Components.OptaneDisk;

namespace RstInterfaces.Optane
{
    public interface IOptaneMainViewModel
    {
        IReadOnlyList<IOptaneDiskPairModel> OptaneDiskPairs { get; }

        object? DisabledViewModel { get; }
    }
}
