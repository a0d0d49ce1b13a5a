/*
 * Holds a disk model and a resource fetcher for a disk properties view.
 */
using RstInterfaces.Components.DefaultDisk;
using RstInterfaces.Components.Disk;
using RstInterfaces.Utils;

namespace RstViewModels.Components.Disk
{
    public class DiskPropertiesViewModel : IDiskPropertiesViewModel
    {
        private readonly IDiskModel _diskModel;
        private readonly IResourceFetcher _resourceFetcher;

        /// <summary>
        /// The cast selects the IDiskModel constructor; without it this constructor would call
        /// itself, which C# rejects.
        /// </summary>
        public DiskPropertiesViewModel(IThirdPartyDiskModel diskModel, IResourceFetcher resourceFetcher)
            : this((IDiskModel)diskModel, resourceFetcher)
        {
        }

        public DiskPropertiesViewModel(IDiskModel diskModel, IResourceFetcher resourceFetcher)
        {
            _diskModel = diskModel;
            _resourceFetcher = resourceFetcher;
        }
    }
}
