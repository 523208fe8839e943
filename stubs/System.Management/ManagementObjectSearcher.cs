// Stand-in for WMI (System.Management), which Mono does not have. It answers only the
// Win32_PnPEntity query, with one entity for each serial port that SerialPort.GetPortNames()
// lists, named "<device name> (<port>) (COM<n>)". The device name of a port comes from the
// environment variable PNP_DEVICE_NAMES, read at each query, as "port=name" pairs separated by
// ';' (for example "/dev/ttyUSB0=Quectel USB MI05 COM Port"); other ports are
// "Communications Port".
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;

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
            ManagementObjectCollection collection = new ManagementObjectCollection();
            if (queryString.IndexOf("win32_PnPEntity", StringComparison.OrdinalIgnoreCase) < 0)
            {
                return collection;
            }
            Dictionary<string, string> names = new Dictionary<string, string>();
            string setting = Environment.GetEnvironmentVariable("PNP_DEVICE_NAMES") ?? "";
            foreach (string pair in setting.Split(';'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                {
                    names[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                }
            }
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                string name;
                if (!names.TryGetValue(ports[i], out name))
                {
                    name = "Communications Port";
                }
                ManagementObject item = new ManagementObject();
                item.Properties["Name"] = new PropertyData(name + " (" + ports[i] + ") (COM" + (i + 1) + ")");
                collection.Items.Add(item);
            }
            return collection;
        }

        // Nothing native is held here, so there is nothing to release.
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        internal readonly List<ManagementObject> Items = new List<ManagementObject>();

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject : IDisposable
    {
        public readonly Dictionary<string, PropertyData> Properties = new Dictionary<string, PropertyData>();

        public void Dispose()
        {
        }
    }

    public class PropertyData
    {
        public PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
