/*
 * Serves the disk and pair lists by querying the source again on every property read, copying each
 * result into a list and wrapping any failure as RstDataException.
 */
using System;
using System.Collections.Generic;

namespace RST.Data
{
    public class RstData : IRstData
    {
        private readonly IRstDataSource _dataSource;
        private readonly DataListFactory _dataListFactory;

        public RstData(Func<IRstDataSource> dataSourceFactory, DataListFactory dataListFactory)
        {
            // The factory runs once, here, so one source instance serves every later read.
            _dataSource = dataSourceFactory();
            _dataListFactory = dataListFactory;
        }

        public IReadOnlyList<Disk> Disks => Read(_dataSource.GetDisks);

        public IReadOnlyList<IOptaneDiskPair> OptaneDiskPairs => Read(_dataSource.GetOptaneDiskPairs);

        private IReadOnlyList<T> Read<T>(Func<IEnumerable<T>> records)
        {
            try
            {
                // The source call and the list copy both sit inside the try, so errors raised
                // while a lazy sequence is enumerated are wrapped too.
                return _dataListFactory.Create(records());
            }
            catch (Exception ex)
            {
                throw new RstDataException(ex);
            }
        }
    }
}
