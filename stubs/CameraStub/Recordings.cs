// The camera stand-in: the recordings on its SD card. Not part of the program.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CameraStub
{
    /// <summary>
    /// Event folders Data/&lt;serial&gt;_&lt;yyyyMMddHHmmss&gt;e&lt;n&gt; holding the bookmark (b.xml, root
    /// GENERAL/EVENTINFO), metadata (m.xml, root META/F-Info), video (w.mp4) and still (p.jpg),
    /// laid out as WAPCtrl.CheckContentAnomaly reads them. The last one lacks its still picture.
    /// </summary>
    public static class Recordings
    {
        public static void Write(string dataFolder, string serial)
        {
            DateTime start = new DateTime(2026, 12, 1, 9, 0, 0);
            for (int n = 0; n < 3; n++)
            {
                string name = string.Format("{0}_{1:yyyyMMddHHmmss}e{2}", serial, start.AddHours(n), n);
                string folder = Path.Combine(dataFolder, name);
                Directory.CreateDirectory(folder);

                File.WriteAllBytes(Path.Combine(folder, name + "w.mp4"), new byte[200000 * (n + 1)]);
                File.WriteAllBytes(Path.Combine(folder, name + "p.jpg"), new byte[20000]);
                Write(Path.Combine(folder, name + "m.xml"), "META", "F-Info", folder, name + "w.mp4");
                Write(Path.Combine(folder, name + "b.xml"), "GENERAL", "EVENTINFO", folder, name + "w.mp4", name + "p.jpg", name + "m.xml");
                if (n == 2)
                {
                    File.Delete(Path.Combine(folder, name + "p.jpg"));
                }
            }
        }

        static void Write(string path, string root, string info, string folder, params string[] files)
        {
            new XDocument(new XElement(root, new XElement(info, new XElement("FileList",
                files.Select(f => new XElement("File", new XAttribute("size", new FileInfo(Path.Combine(folder, f)).Length), new XElement("F-Name", f)))))))
                .Save(path);
        }
    }
}
