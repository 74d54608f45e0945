// The camera stand-in: plays one body-worn camera as folders, the way the program sees a camera in
// its developer mode (<working dir>/Debug/<camera>/<volume>). Not part of the program.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace CameraStub
{
    /// <summary>
    /// The camera stand-in. Its RAM volume BWR&lt;serial&gt; (CMD, EXPORT, IMPORT) is mounted from the
    /// start; its SD volume BWS&lt;serial&gt; (MISC, Data) only after a USB login. An unmounted volume
    /// is kept in a folder beside Debug ("CameraStub/&lt;camera&gt;"), where the program does not look.
    /// It answers the request files in CMD the way BWCAPI (BWCSDK3) expects them.
    /// </summary>
    public class Camera
    {
        public string Serial { get; private set; }
        public string AdminID { get; private set; }
        public string AdminPassword { get; private set; }
        public string RamVolume { get; private set; }
        public string SdVolume { get; private set; }

        string storage;
        string oneTimeCode;
        TimeSpan clockOffset = TimeSpan.Zero;
        Thread worker;
        volatile bool running;
        Random random = new Random();

        public Camera(string debugFolder, string name, string serial)
        {
            Serial = serial;
            AdminID = "admin";
            AdminPassword = "password1";
            RamVolume = Path.Combine(debugFolder, name, "BWR" + serial);
            SdVolume = Path.Combine(debugFolder, name, "BWS" + serial);
            storage = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(debugFolder)), "CameraStub", name);
        }

        string Offline(string volume)
        {
            return Path.Combine(storage, Path.GetFileName(volume));
        }

        /// <summary>
        /// A camera as it is plugged in: RAM volume with its settings, SD card (with recordings) not
        /// yet mounted.
        /// </summary>
        public void LayOut()
        {
            foreach (string dir in new[] { Path.GetDirectoryName(RamVolume), storage })
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
            foreach (string sub in new[] { "CMD", "EXPORT", "IMPORT" })
            {
                Directory.CreateDirectory(Path.Combine(RamVolume, sub));
            }
            Settings.Write(Path.Combine(RamVolume, "EXPORT"), Serial, AdminID, AdminPassword);

            string sd = Offline(SdVolume);
            Directory.CreateDirectory(Path.Combine(sd, "MISC"));
            Directory.CreateDirectory(Path.Combine(sd, "Data"));
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // WAPCtrl.CheckContentAnomaly reads "data"; Linux does not fold case.
                Process.Start("ln", "-s Data " + Path.Combine(sd, "data")).WaitForExit();
            }
            Recordings.Write(Path.Combine(sd, "Data"), Serial);
            Log("laid out");
        }

        public void Start()
        {
            running = true;
            worker = new Thread(Run) { IsBackground = true };
            worker.Start();
        }

        public void Stop()
        {
            running = false;
            if (worker != null)
            {
                worker.Join();
            }
        }

        void Run()
        {
            while (running)
            {
                try
                {
                    string cmd = Path.Combine(RamVolume, "CMD");
                    string request = Directory.Exists(cmd) ? Directory.GetFiles(cmd, "Req?????").OrderBy(v => v).FirstOrDefault() : null;
                    if (request != null && Regex.IsMatch(Path.GetFileName(request), @"^Req[0-9]{5}$"))
                    {
                        Answer(request);
                    }
                }
                catch (Exception e)
                {
                    Log("error: " + e.Message);
                }
                Thread.Sleep(100);
            }
        }

        void Answer(string request)
        {
            string name = Path.GetFileName(request);
            int command = int.Parse(name.Substring(3, 2));
            string[] fields = File.ReadAllText(request).Split('\r');
            string response = Path.Combine(Path.GetDirectoryName(request), "Res" + name.Substring(3));
            Log(string.Format("{0} [{1}]", name, string.Join(",", command == 1 ? fields.Take(2) : fields)));

            switch (command)
            {
                case 0: // USERONETIME
                case 4: // ADMINONETIME
                case 5: // SYSTEMONETIME
                    oneTimeCode = random.Next(100000, 1000000).ToString();
                    Respond(request, response, oneTimeCode);
                    break;
                case 1: // AUTHRESULT: never answered
                    File.Delete(request);
                    bool accepted = fields.Length == 3 && fields[0] == oneTimeCode && CheckAdmin(fields[1], fields[2]);
                    oneTimeCode = null;
                    Log(accepted ? "login accepted" : "login refused");
                    if (accepted)
                    {
                        Mount(SdVolume);
                    }
                    break;
                case 2: // SDFORMAT: answered once the card is formatted and mounted again
                    bool mounted = Directory.Exists(SdVolume);
                    if (mounted)
                    {
                        Unmount(SdVolume);
                    }
                    string data = Path.Combine(Offline(SdVolume), "Data");
                    Directory.Delete(data, true);
                    Directory.CreateDirectory(data);
                    if (mounted)
                    {
                        Mount(SdVolume);
                    }
                    Respond(request, response, "200");
                    break;
                case 3: // RESTART: not waited for
                    Respond(request, response, null);
                    Restart(false);
                    break;
                case 6: // FACTORYDEFAULT: answered, then restart with the settings of a new camera
                    Respond(request, response, "200");
                    Restart(true);
                    break;
                case 7: // LED
                    Log("LED blinks, type " + fields[0]);
                    Respond(request, response, "200");
                    break;
                case 9: // SETTIME
                    DateTime time = DateTime.ParseExact(fields[0], "yyyyMMddHHmmss", null);
                    clockOffset = time - DateTime.UtcNow;
                    Log("clock set to " + time.ToString("u"));
                    Respond(request, response, "200");
                    break;
                default:
                    Respond(request, response, "400");
                    break;
            }
        }

        /// <summary>
        /// Writes the response stamped with the camera clock (UTC, as the program reads it), then
        /// waits for the program to delete the request and removes the response. A null text
        /// answers "200" without waiting.
        /// </summary>
        void Respond(string request, string response, string text)
        {
            string tmp = Path.Combine(Path.GetDirectoryName(response), "tmpRes");
            File.WriteAllText(tmp, text ?? "200");
            File.SetLastWriteTime(tmp, DateTime.SpecifyKind(DateTime.UtcNow + clockOffset, DateTimeKind.Local));
            File.Move(tmp, response);
            if (text == null)
            {
                return;
            }
            for (int i = 0; i < 100 && File.Exists(request); i++)
            {
                Thread.Sleep(100);
            }
            File.Delete(request);
            File.Delete(response);
        }

        bool CheckAdmin(string id, string password)
        {
            try
            {
                string file = Directory.GetFiles(Path.Combine(RamVolume, "EXPORT"), "config0a_*.xml").OrderBy(v => File.GetLastWriteTime(v)).Last();
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                return doc.SelectSingleNode("/WCAM/LoginInfo/Login/Administrator/Admin/O-ID").InnerText == id
                    && doc.SelectSingleNode("/WCAM/LoginInfo/Login/Admin-Password").InnerText == password;
            }
            catch (Exception e)
            {
                Log("cannot read the administrator: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Both volumes go away; the RAM volume comes back with an empty CMD and the settings of
        /// IMPORT taken into EXPORT (or, for a factory default, a new camera's settings). The SD
        /// volume stays away until the next login.
        /// </summary>
        void Restart(bool factoryDefault)
        {
            Log(factoryDefault ? "factory default, restarting" : "restarting");
            if (Directory.Exists(SdVolume))
            {
                Unmount(SdVolume);
            }
            Unmount(RamVolume);
            string ram = Offline(RamVolume);
            string export = Path.Combine(ram, "EXPORT");
            foreach (string file in Directory.GetFiles(Path.Combine(ram, "CMD")))
            {
                File.Delete(file);
            }
            if (factoryDefault)
            {
                foreach (string file in Directory.GetFiles(Path.Combine(ram, "IMPORT")).Concat(Directory.GetFiles(export, "config*.xml")))
                {
                    File.Delete(file);
                }
                Settings.Write(export, Serial, AdminID, AdminPassword);
            }
            foreach (string file in Directory.GetFiles(Path.Combine(ram, "IMPORT"), "config*_*.xml"))
            {
                string prefix = Path.GetFileName(file).Split('_')[0];
                foreach (string old in Directory.GetFiles(export, prefix + "_*.xml"))
                {
                    File.Delete(old);
                }
                File.Move(file, Path.Combine(export, Path.GetFileName(file)));
                Log("took " + Path.GetFileName(file));
            }
            Thread.Sleep(1000);
            Mount(RamVolume);
        }

        /// <summary>
        /// Mounts a volume kept aside, such as the SD volume after a login.
        /// </summary>
        public void Mount(string volume)
        {
            Directory.Move(Offline(volume), volume);
            Log("mounted " + Path.GetFileName(volume));
        }

        void Unmount(string volume)
        {
            Directory.CreateDirectory(storage);
            Directory.Move(volume, Offline(volume));
            Log("unmounted " + Path.GetFileName(volume));
        }

        /// <summary>
        /// Console and the camera's own log, EXPORT/audit.log (it goes along with the RAM volume).
        /// </summary>
        void Log(string text)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.UtcNow + clockOffset, text);
            Console.WriteLine(line);
            foreach (string ram in new[] { RamVolume, Offline(RamVolume) })
            {
                if (Directory.Exists(Path.Combine(ram, "EXPORT")))
                {
                    File.AppendAllText(Path.Combine(ram, "EXPORT", "audit.log"), line + Environment.NewLine);
                }
            }
        }
    }
}
