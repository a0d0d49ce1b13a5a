/*
 * Registers a delegate that builds pair models. It reads disks and pairs from IRstData, wraps each
 * disk as a DiskModel, and joins each pair to its slow and fast disk by handle. No lifetime is
 * set, so Autofac's default runs the delegate, and queries the source, on every resolve.
 */
using System.Collections.Generic;
using System.Linq;

using Autofac;

using RST.Data;

using RstInterfaces.Components.OptaneDisk;

using RstModels.Components;
using RstModels.Optane;

namespace RstModels.Autofac
{
    public class DataModelsModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            _ = builder.Register(c =>
            {
                var rstData = c.Resolve<IRstData>();
                var diskModels = rstData.Disks.Select(disk => new DiskModel(disk)).ToList();

                // These are inner joins, so a pair whose handle matches no disk is dropped. With
                // disks 1 and 2, a pair with fast 7 and slow 1 yields nothing, and a duplicate
                // disk handle multiplies the matches.
                return (from pair in rstData.OptaneDiskPairs
                       join slowDisk in diskModels on pair.SlowDiskHandle equals slowDisk.Id
                       join fastDisk in diskModels on pair.FastDiskHandle equals fastDisk.Id
                       select (IOptaneDiskPairModel)new OptaneDiskPairModel(pair, slowDisk, fastDisk)).ToList();
            }).As<IEnumerable<IOptaneDiskPairModel>>();
        }
    }
}
