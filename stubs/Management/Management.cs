// Stands in for System.Management (WMI), which Mono does not implement: the searcher, its result
// collection and objects, as far as LoginFrm's MAC address lookup calls them. The query
// "Select * FROM Win32_NetworkAdapterConfiguration" answers one object per network adapter, its
// MACAddress colon-separated in upper-case hex as WMI gives it (null for an adapter with none,
// such as the loopback), read from NetworkInterface.GetAllNetworkInterfaces().
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString) { this.queryString = queryString; }

        public ManagementObjectCollection Get()
        {
            if (!queryString.Trim().EndsWith("Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only Win32_NetworkAdapterConfiguration is answered: " + queryString);
            var objects = new List<ManagementObject>();
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = adapter.GetPhysicalAddress().GetAddressBytes();
                objects.Add(new ManagementObject("MACAddress", mac.Length == 0 ? null : string.Join(":", mac.Select(b => b.ToString("X2")))));
            }
            return new ManagementObjectCollection(objects);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }
    }

    public class ManagementObject : IDisposable
    {
        // WMI property names are case-insensitive ("MacAddress" reads MACAddress).
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(string name, object value) { properties[name] = value; }

        public object this[string propertyName] { get { return properties[propertyName]; } }

        public void Dispose() { properties.Clear(); }
    }
}
