// System.Management.cs - stand-in for the parts of System.Management that Form1's license check
// calls (getCpuId, getMotherboardId, getMachineGuId); it replaces System.Management on Mono, whose
// WMI queries all throw NotImplementedException. It answers with this machine's own identifiers:
//   Win32_Processor ProcessorId: the first value in /proc/cpuinfo of each of the fields vendor_id,
//     cpu family, model, stepping (x86), CPU implementer, CPU variant, CPU part, CPU revision (ARM)
//     and Serial, in that order, as hex of their ASCII bytes;
//   Win32_BaseBoard SerialNumber: /sys/class/dmi/id/board_serial;
//   Win32_OperatingSystem SerialNumber: /etc/machine-id.
// A value that can't be read is the empty string.
using System.Collections;
using System.IO;
using System.Text;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            // Only the class after FROM matters, e.g. Win32_BaseBoard in "SELECT SerialNumber FROM Win32_BaseBoard".
            return new ManagementObjectCollection(new ManagementObject(query.Substring(query.ToUpperInvariant().IndexOf(" FROM ") + 6).Trim()));
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private ManagementObject item;

        internal ManagementObjectCollection(ManagementObject item)
        {
            this.item = item;
        }

        public IEnumerator GetEnumerator()
        {
            yield return item;
        }
    }

    public class ManagementObject
    {
        // WMI class name or object path, e.g. "Win32_OperatingSystem=@"
        private string path;

        public ManagementObject(string path)
        {
            this.path = path.ToUpperInvariant();
        }

        // Each class answers the one property Form1 asks of it.
        public object this[string propertyName]
        {
            get
            {
                if (path.StartsWith("WIN32_PROCESSOR"))
                    return ProcessorId();
                if (path.StartsWith("WIN32_BASEBOARD"))
                    return Read("/sys/class/dmi/id/board_serial");
                if (path.StartsWith("WIN32_OPERATINGSYSTEM"))
                    return Read("/etc/machine-id");
                return "";
            }
        }

        private static string ProcessorId()
        {
            string[] lines = Read("/proc/cpuinfo").Split('\n');
            StringBuilder id = new StringBuilder();
            foreach (string field in new string[] { "vendor_id", "cpu family", "model", "stepping",
                "CPU implementer", "CPU variant", "CPU part", "CPU revision", "Serial" })
                foreach (string line in lines)
                    if (line.Split(':')[0].Trim() == field)
                    {
                        foreach (byte b in Encoding.ASCII.GetBytes(line.Substring(line.IndexOf(':') + 1).Trim()))
                            id.Append(b.ToString("X2"));
                        break;
                    }
            return id.ToString();
        }

        private static string Read(string file)
        {
            try
            {
                return File.ReadAllText(file).Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
