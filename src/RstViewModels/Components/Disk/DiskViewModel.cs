/*
 * Disk view model with two constructors. One takes only a fetcher, leaving the disk model and the
 * properties factory null; the other chains to it and then sets both.
 */
using System;

using RstInterfaces.Components.Disk;
using RstInterfaces.Utils;

namespace RstViewModels.Components.Disk
{
    public class DiskViewModel : IDiskViewModel
    {
        private readonly IDiskModel? _diskModel;
        private readonly Func<IDiskModel, IDiskPropertiesViewModel>? _propertiesFactory;
        private readonly IResourceFetcher _resourceFetcher;

        public DiskViewModel(IResourceFetcher resourceFetcher)
        {
            _resourceFetcher = resourceFetcher;
        }

        /// <summary>
        /// Chaining to the fetcher-only constructor keeps the fetcher assignment in one place.
        /// </summary>
        public DiskViewModel(IDiskModel diskModel, Func<IDiskModel, IDiskPropertiesViewModel> propertiesFactory, IResourceFetcher resourceFetcher)
            : this(resourceFetcher)
        {
            _diskModel = diskModel;
            _propertiesFactory = propertiesFactory;
        }
    }
}
