// Stand-in for the framework's System.Management (WMI) on non-Windows builds: Mono's own throws
// NotImplementedException. It answers only the Win32_NetworkAdapter query, from the machine's
// real interfaces, with the members the installer calls.
using System.Collections;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string strQuery;

        public ManagementObjectSearcher(string queryString)
        {
            strQuery = queryString;
        }

        /// <summary>
        /// One object for each network interface but loopback: NetConnectionStatus 2 (Connected)
        /// for an interface that is up, 7 (Media disconnected) for any other.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            List<ManagementObject> objects = new List<ManagementObject>();
            if (strQuery.IndexOf("Win32_NetworkAdapter", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        continue;
                    ManagementObject adapter = new ManagementObject();
                    adapter.Properties["Name"] = nic.Name;
                    adapter.Properties["NetConnectionStatus"] = nic.OperationalStatus == OperationalStatus.Up ? 2 : 7;
                    objects.Add(adapter);
                }
            }
            return new ManagementObjectCollection(objects);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get
            {
                object value;
                return Properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }
}
