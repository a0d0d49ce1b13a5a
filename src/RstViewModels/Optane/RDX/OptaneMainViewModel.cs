/*
 * Copies the injected pair models into a list at construction. Only when that list is empty does
 * it build a disabled view model to show instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RstInterfaces.ActivityManagement;
using RstInterfaces.Components.OptaneDisk;
using RstInterfaces.Optane;
using RstInterfaces.Utils;

namespace RstViewModels.Optane.RDX
{
    public class OptaneMainViewModel : IOptaneMainViewModel
    {
        private readonly IResourceFetcher _resourceFetcher;
        private readonly Func<IContext> _contextFactory;

        public OptaneMainViewModel(
            IResourceFetcher resourceFetcher,
            IEnumerable<IOptaneDiskPairModel> optaneDiskPairs,
            Func<IContext> contextFactory,
            Func<OptaneDisabledViewModel> disabledViewModelFactory)
        {
            _resourceFetcher = resourceFetcher;
            _contextFactory = contextFactory;
            // Copying once means Any below checks the stored list rather than enumerating the
            // injected sequence, which may rerun a query, a second time.
            OptaneDiskPairs = optaneDiskPairs.ToList();
            // Example: one pair gives null, while zero pairs give a new OptaneDisabledViewModel,
            // as the tests assert.
            DisabledViewModel = OptaneDiskPairs.Any() ? null : disabledViewModelFactory();
        }

        public IReadOnlyList<IOptaneDiskPairModel> OptaneDiskPairs { get; }

        public object? DisabledViewModel { get; }
    }
}
