/*
 * Declares one sequence per model kind (disks, controllers, Optane pairs, ports and hybrid disks),
 * so a single object can hand all of them out.
 */
using System.Collections.Generic;

using RstInterfaces.Components.Disk;
using RstInterfaces.Components.HybridDisk;
using RstInterfaces.Components.OptaneDisk;
using RstInterfaces.Components.Port;

namespace RstInterfaces.Components
{
    public interface IModelsCache
    {
        IEnumerable<IDiskModel> DiskModels { get; }

        IEnumerable<IControllerModel> ControllerModels { get; }

        IEnumerable<IOptaneDiskPairModel> OptaneDiskPairModels { get; }

        IEnumerable<IPortModel> PortModels { get; }

        IEnumerable<IHybridDiskModel> HybridDiskModels { get; }
    }
}
