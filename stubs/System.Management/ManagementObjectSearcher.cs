// Stand-in for WMI (System.Management), which Mono does not have on Linux. It answers
// "Select * From <Class>" with the devices of that class listed in wmi_devices.txt in the working
// directory, one a line: Class|DeviceID|PNPDeviceID|Description. No file: no devices.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            // Only the query's last word is read as the class, so a WHERE clause or property list
            // is ignored here, unlike WMI, which runs the whole WQL query.
            string classe = query.Substring(query.LastIndexOf(' ') + 1);
            List<ManagementBaseObject> devices = new List<ManagementBaseObject>();
            if (File.Exists("wmi_devices.txt"))
            {
                foreach (string linha in File.ReadAllLines("wmi_devices.txt"))
                {
                    string[] campos = linha.Split('|');
                    if (campos.Length == 4 && campos[0].Trim().Equals(classe, StringComparison.OrdinalIgnoreCase))
                        devices.Add(new ManagementBaseObject(campos));
                }
            }
            return new ManagementObjectCollection(devices);
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>, IDisposable
    {
        private readonly List<ManagementBaseObject> devices;

        internal ManagementObjectCollection(List<ManagementBaseObject> devices)
        {
            this.devices = devices;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator()
        {
            return devices.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose() { }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> propriedades = new Dictionary<string, object>();

        internal ManagementBaseObject(string[] campos)
        {
            // An empty field is a property without a value.
            propriedades["DeviceID"] = campos[1] == "" ? null : campos[1];
            propriedades["PNPDeviceID"] = campos[2] == "" ? null : campos[2];
            propriedades["Description"] = campos[3] == "" ? null : campos[3];
        }

        public object GetPropertyValue(string propertyName)
        {
            object valor;
            // An unknown property gives null here, unlike WMI, which throws ManagementException.
            propriedades.TryGetValue(propertyName, out valor);
            return valor;
        }
    }
}
