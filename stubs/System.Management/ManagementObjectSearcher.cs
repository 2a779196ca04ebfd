// Stand-in for WMI's System.Management, which Mono does not implement: it answers the one query
// the launcher makes, "select PNPDeviceID from Win32_VideoController", from the setting
// INFIPOINTS4VR_VIDEO_ADAPTERS ("device id=dedicated MB;..."; unset means no graphics adapter).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var objects = new List<ManagementBaseObject>();
            Match match = Regex.Match(queryString, @"^\s*select\s+(.+?)\s+from\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new ManagementException("Invalid query: " + queryString);
            }
            if (string.Equals(match.Groups[2].Value, "Win32_VideoController", StringComparison.OrdinalIgnoreCase))
            {
                string adapters = Environment.GetEnvironmentVariable("INFIPOINTS4VR_VIDEO_ADAPTERS") ?? "";
                foreach (string adapter in adapters.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    // Whatever the select list names, each object here holds only PNPDeviceID. WMI
                    // returns the selected properties, so asking for any other property throws
                    // "Not found" in this stub. Any class other than Win32_VideoController gives
                    // an empty collection here, whereas WMI returns that class's instances or
                    // throws for an unknown class.
                    properties["PNPDeviceID"] = adapter.Split('=')[0].Trim();
                    objects.Add(new ManagementBaseObject(properties));
                }
            }
            return new ManagementObjectCollection(objects);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>
    {
        private readonly List<ManagementBaseObject> objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!properties.TryGetValue(propertyName, out value))
                {
                    throw new ManagementException("Not found: " + propertyName);
                }
                return value;
            }
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}
