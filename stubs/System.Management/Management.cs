// Stand-in for WMI (System.Management), which Mono does not implement: Win32_PnPEntity lists one
// serial port per entry named COM<n> in the working folder, the path Mono opens for PortName "COM<n>".
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> list = new List<ManagementObject>();
            if (className == "Win32_PnPEntity")
            {
                foreach (string entry in Directory.GetFileSystemEntries(Directory.GetCurrentDirectory(), "COM*"))
                {
                    string name = Path.GetFileName(entry);
                    if (Regex.IsMatch(name, "^COM[0-9]+$"))
                    {
                        // Named as Windows names a serial port's PnP entity
                        list.Add(new ManagementObject("Serial Port (" + name + ")"));
                    }
                }
            }
            return new ManagementObjectCollection(list);
        }

        // Holds no WMI resource here
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        private readonly string name;

        internal ManagementObject(string name)
        {
            this.name = name;
        }

        public object GetPropertyValue(string propertyName)
        {
            return propertyName == "Name" ? name : null;
        }
    }
}
