/*
 * Reads disks and disk pairs over WMI. Each public method queries one class in a fixed namespace
 * and maps every instance's named properties into a record, returning a fully built list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

using RST.Data;

namespace WMIClient
{
    public class WMIClient : IRstDataSource
    {
        private const string WMI_NAMESPACE = @"root\IntelRST";
        private const string DISK_CLASS = "IntelRST_Disk";
        private const string OPTANE_DISK_PAIR_CLASS = "IntelRST_OptaneDiskPair";

        /// <summary>
        /// Convert.ToUInt64 turns a null Handle into 0 rather than throwing, so such disks all
        /// share handle 0.
        /// </summary>
        public IEnumerable<Disk> GetDisks() => Query(DISK_CLASS, disk => new Disk(
            Convert.ToUInt64(disk["Handle"]),
            Convert.ToString(disk["Name"]) ?? string.Empty));

        public IEnumerable<IOptaneDiskPair> GetOptaneDiskPairs() => Query(OPTANE_DISK_PAIR_CLASS, pair => new OptaneDiskPair(
            Convert.ToUInt64(pair["FastDiskHandle"]),
            Convert.ToUInt64(pair["SlowDiskHandle"])));

        private static List<T> Query<T>(string className, Func<ManagementBaseObject, T> create)
        {
            using var searcher = new ManagementObjectSearcher(WMI_NAMESPACE, $"SELECT * FROM {className}");
            using var instances = searcher.Get();

            // ToList runs before the using scope ends, so every instance is read while the
            // searcher and the collection are still open.
            return instances.Cast<ManagementBaseObject>().Select(create).ToList();
        }
    }
}
