// Stand-in for System.Management on machines without WMI and the Intel RST driver (built when not on Windows).
// It answers "SELECT * FROM <class>" with the instances of that class in the JSON file named by RST_WMI_DATA:
// { "<class>": [ { "<property>": <value>, ... }, ... ], ... }
using System;
using System.IO;
using System.Linq;

using Newtonsoft.Json.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        public const string DATA_VARIABLE = "RST_WMI_DATA";
        private const string SELECT_ALL = "SELECT * FROM ";

        private readonly string _queryString;

        /// <summary>
        /// Scope is ignored and only the class name after SELECT * FROM is used, unlike the real
        /// searcher.
        /// </summary>
        public ManagementObjectSearcher(string scope, string queryString)
        {
            _queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var data = JObject.Parse(File.ReadAllText(Environment.GetEnvironmentVariable(DATA_VARIABLE)!));
            var instances = data[_queryString.Substring(SELECT_ALL.Length).Trim()] ?? new JArray();

            return new ManagementObjectCollection(instances.Select(instance => new ManagementBaseObject((JObject)instance)).ToList());
        }

        public void Dispose()
        {
        }
    }
}
