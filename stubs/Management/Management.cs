// Stand-in for the few System.Management (WMI) members ProcessForm calls, for running under Mono
// off Windows, where Mono's System.Management doesn't work. It understands only queries of the form
// "SELECT ... FROM Win32_Process WHERE ProcessId=N" or "... WHERE ParentProcessId=N" and answers them
// from /proc: the parent pid is field 4 of /proc/N/stat, the command line is /proc/N/cmdline
// (NUL-separated, joined here the Windows way, with arguments holding spaces in quotes).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        internal Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal List<ManagementObject> items = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var collection = new ManagementObjectCollection();
            Match match = Regex.Match(query, @"WHERE\s+(ProcessId|ParentProcessId)\s*=\s*(\d+)", RegexOptions.IgnoreCase);
            if (!match.Success)
                return collection;
            string property = match.Groups[1].Value;
            uint value = uint.Parse(match.Groups[2].Value);
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                uint pid;
                if (!uint.TryParse(Path.GetFileName(dir), out pid))
                    continue;
                if (property.Equals("ProcessId", StringComparison.OrdinalIgnoreCase) && pid != value)
                    continue;
                try
                {
                    // The name in field 2 may hold spaces and parentheses, so fields are counted
                    // from the last ')': state, then the parent pid.
                    string stat = File.ReadAllText(dir + "/stat");
                    string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                    uint parentPid = uint.Parse(fields[1]);
                    if (property.Equals("ParentProcessId", StringComparison.OrdinalIgnoreCase) && parentPid != value)
                        continue;
                    var item = new ManagementObject();
                    item.properties["ProcessId"] = pid;
                    item.properties["ParentProcessId"] = parentPid;
                    item.properties["CommandLine"] = getCommandLine(dir);
                    collection.items.Add(item);
                }
                catch
                {
                    // The process ended while it was read.
                }
            }
            return collection;
        }

        static string getCommandLine(string dir)
        {
            string[] args = File.ReadAllText(dir + "/cmdline").Split('\0');
            // cmdline ends with a NUL, so the last piece is empty; kernel threads have none at all.
            if (args.Length < 2)
                return null;
            return string.Join(" ", args.Take(args.Length - 1)
                .Select(a => a == "" || a.Contains(" ") ? "\"" + a + "\"" : a));
        }

        public void Dispose()
        {
        }
    }
}
