// Stand-in for System.Management (see ManagementObjectSearcher.cs): the instances that a query found.
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> _instances;

        public ManagementObjectCollection(List<ManagementBaseObject> instances)
        {
            _instances = instances;
        }

        public IEnumerator GetEnumerator() => _instances.GetEnumerator();

        /// <summary>
        /// Dispose does nothing here; the real collection releases its WMI enumerator.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
