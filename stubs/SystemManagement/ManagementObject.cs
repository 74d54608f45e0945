// Stand-in for System.Management.ManagementObject (WMI): one Win32_Volume of the camera stand-in,
// that is one folder <working dir>/Debug/<camera>/<volume>. Its properties are Name (the mount
// point, ending with a backslash as WMI gives it), Label (the folder's name) and DriveLetter
// (always null: every such volume is mounted in a folder, none on a drive letter).
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObject
    {
        private DirectoryInfo volume;
        private Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(DirectoryInfo volume)
        {
            this.volume = volume;
            properties["Name"] = volume.FullName + @"\";
            properties["Label"] = volume.Name;
            properties["DriveLetter"] = null;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
            set { properties[propertyName] = value; }
        }

        /// <summary>
        /// Writes a changed Label back: the volume folder takes the new label as its name. A camera
        /// volume (label "BWR"/"BWS" plus the camera's serial) is mounted under the camera folder
        /// named by its serial, so the folder moves to the camera folder that the new label names
        /// (an existing one of that name in any case, or a new one); that is where the volume is
        /// found once Windows mounts it again under its new label.
        /// </summary>
        public void Put()
        {
            string label = (string)properties["Label"];
            if (label == volume.Name)
            {
                return;
            }

            DirectoryInfo camera = volume.Parent;
            if (label.StartsWith("BWR") || label.StartsWith("BWS"))
            {
                string serial = label.Substring(3);
                DirectoryInfo root = volume.Parent.Parent;
                camera = null;
                foreach (DirectoryInfo dir in root.GetDirectories())
                {
                    if (string.Equals(dir.Name, serial, StringComparison.OrdinalIgnoreCase))
                    {
                        camera = dir;
                    }
                }
                if (camera == null)
                {
                    camera = root.CreateSubdirectory(serial);
                }
            }

            string newPath = Path.Combine(camera.FullName, label);
            volume.MoveTo(newPath);
            volume = new DirectoryInfo(newPath);
            properties["Name"] = volume.FullName + @"\";
        }
    }
}
