// Stand-in for WMI (System.Management) on the network's Windows PCs: a class is the file <PC>/<class>
// of Name=Value lines, one instance. Holds only what MainForm calls.
namespace System.Management
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using WindowsHosts;

    public class ConnectionOptions
    {
        public TimeSpan Timeout { get; set; }
    }

    public class ManagementScope
    {
        internal readonly string Machine;

        // path: \\PC\root\cimv2
        public ManagementScope(string path, ConnectionOptions options)
        {
            // The options are ignored in this stub, so Timeout has no effect, unlike
            // System.Management, which applies it.
            this.Machine = path.TrimStart('\\').Split('\\')[0];
        }

        public void Connect()
        {
            Hosts.Folder(this.Machine);
        }
    }

    public class ObjectQuery
    {
        internal readonly string QueryString;

        public ObjectQuery(string query)
        {
            this.QueryString = query;
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly ManagementScope scope;
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        // reads the class named after FROM
        public ManagementObjectCollection Get()
        {
            // Only the class after FROM is read. SELECT and WHERE are ignored, unlike WMI, which
            // filters by them, and at most one instance comes back.
            string className = Regex.Match(this.query.QueryString, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            string file = Hosts.Entry(Hosts.Folder(this.scope.Machine), className);
            List<ManagementObject> instances = new List<ManagementObject>();

            if (file != null)
                instances.Add(new ManagementObject(File.ReadAllLines(file)));

            return new ManagementObjectCollection(instances);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> instances;

        internal ManagementObjectCollection(List<ManagementObject> instances)
        {
            this.instances = instances;
        }

        public IEnumerator GetEnumerator()
        {
            return this.instances.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, string> properties;

        internal ManagementObject(IEnumerable<string> lines)
        {
            this.properties = lines.Where(line => line.Contains('='))
                .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1), StringComparer.OrdinalIgnoreCase);
        }

        public object this[string propertyName]
        {
            get { return this.properties[propertyName]; }
        }
    }
}
