/*
 * Copies a Disk record's handle into Id and its name into Name; the pair joins match on this Id.
 */
using RST.Data;

using RstInterfaces.Components.Disk;

namespace RstModels.Components
{
    public class DiskModel : IDiskModel
    {
        public DiskModel(Disk disk)
        {
            Id = disk.Handle;
            Name = disk.Name;
        }

        public ulong Id { get; }

        public string Name { get; }
    }
}
