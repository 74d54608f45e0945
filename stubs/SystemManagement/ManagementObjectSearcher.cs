// Stand-in for System.Management.ManagementObjectSearcher (WMI): answers "SELECT * FROM
// Win32_Volume [WHERE <property> IS [NOT] NULL]" from the volumes that the camera stand-in lays out,
// every folder <working dir>/Debug/<camera>/<volume> (the DriveDetector's development folder).
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private SelectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, SelectQuery query)
        {
            this.query = query;
        }

        /// <summary>
        /// Runs the query afresh at each call. A missing development folder means no volume.
        /// </summary>
        public IEnumerable<ManagementObject> Get()
        {
            Match m = Regex.Match(query.QueryString.Trim(), @"^SELECT\s+\*\s+FROM\s+Win32_Volume(\s+WHERE\s+(\w+)\s+IS\s+(NOT\s+)?NULL)?$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new NotSupportedException("The management stand-in answers only Win32_Volume queries: " + query.QueryString);
            }

            List<ManagementObject> volumes = new List<ManagementObject>();
            DirectoryInfo root = new DirectoryInfo(Path.Combine(Environment.CurrentDirectory, "Debug"));
            if (!root.Exists)
            {
                return volumes;
            }
            foreach (DirectoryInfo camera in root.GetDirectories())
            {
                foreach (DirectoryInfo volume in camera.GetDirectories())
                {
                    ManagementObject obj = new ManagementObject(volume);
                    if (m.Groups[1].Success && ((obj[m.Groups[2].Value] == null) == m.Groups[3].Success))
                    {
                        continue;
                    }
                    volumes.Add(obj);
                }
            }
            return volumes;
        }

        public void Dispose()
        {
        }
    }
}
