// Stand-in for WMI (System.Management), whose Mono version throws on Get(). Every query yields one
// object per serial port of this machine, and a serial port here is a COMn entry in the working
// folder, as the reader stand-in makes it. Its Caption reads like "Serial Port (COM3)".
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string scope, string queryString)
        {
        }

        public IEnumerable<ManagementObject> Get()
        {
            foreach (string path in Directory.GetFileSystemEntries(Directory.GetCurrentDirectory()))
            {
                string name = Path.GetFileName(path);
                if (Regex.IsMatch(name, "^COM[0-9]+$"))
                {
                    yield return new ManagementObject("Serial Port (" + name + ")");
                }
            }
        }
    }

    public class ManagementObject
    {
        private readonly string caption;

        internal ManagementObject(string caption)
        {
            this.caption = caption;
        }

        public object this[string propertyName]
        {
            get { return propertyName == "Caption" ? caption : null; }
        }
    }
}
