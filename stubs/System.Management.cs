// Stand-in for Windows' WMI (System.Management), compiled into CreditCardApp. Mono's System.Management
// only throws NotImplementedException, so this file gives the members that Command.GetCpuID and
// Command.GetDriveID call, read from this machine: Win32_Processor lists one object a processor of
// /proc/cpuinfo with DeviceID "CPU0", "CPU1", …; win32_logicaldisk's VolumeSerialNumber is the first
// 8 hexadecimal digits of /etc/machine-id in upper case (Get() throws where it cannot be read).
namespace System.Management
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    internal class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var instances = new List<ManagementObject>();
            if (string.Equals(path, "Win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                int count = File.ReadAllLines("/proc/cpuinfo").Count(line => line.StartsWith("processor"));
                for (int i = 0; i < count; i++)
                {
                    var processor = new ManagementObject(path);
                    processor.Properties.Set("DeviceID", "CPU" + i);
                    instances.Add(processor);
                }
            }
            return new ManagementObjectCollection(instances);
        }
    }

    internal class ManagementObject
    {
        private readonly string path;

        public ManagementObject(string path)
        {
            this.path = path;
            Properties = new PropertyDataCollection();
        }

        public PropertyDataCollection Properties { get; private set; }

        public void Get()
        {
            if (!path.StartsWith("win32_logicaldisk", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException(path);
            }
            string machineId = File.ReadAllText("/etc/machine-id").Trim();
            Properties.Set("VolumeSerialNumber", machineId.Substring(0, 8).ToUpperInvariant());
        }
    }

    internal class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        public ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    internal class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string name]
        {
            get { return properties[name]; }
        }

        internal void Set(string name, object value)
        {
            properties[name] = new PropertyData { Value = value };
        }
    }

    internal class PropertyData
    {
        public object Value { get; set; }
    }
}
