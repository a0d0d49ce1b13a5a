/*
 * Copies a record sequence into a list, enumerating the source exactly once.
 */
using System.Collections.Generic;
using System.Linq;

namespace RST.Data
{
    public class DataListFactory
    {
        public IReadOnlyList<T> Create<T>(IEnumerable<T> records) => records.ToList();
    }
}
