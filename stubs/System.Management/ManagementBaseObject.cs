// Stand-in for System.Management (see ManagementObjectSearcher.cs): one WMI instance read from the JSON file.
using Newtonsoft.Json.Linq;

namespace System.Management
{
    public class ManagementBaseObject
    {
        private readonly JObject _properties;

        public ManagementBaseObject(JObject properties)
        {
            _properties = properties;
        }

        /// <summary>
        /// A missing property gives null here; the real System.Management indexer throws
        /// ManagementException.
        /// </summary>
        public object? this[string propertyName] => (_properties[propertyName] as JValue)?.Value;
    }
}
