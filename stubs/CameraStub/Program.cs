// The camera stand-in: start it from the folder the program runs in. Not part of the program.
using System;
using System.IO;
using System.Threading;

namespace CameraStub
{
    /// <summary>
    /// CameraStub.exe [serial] [camera]: lays out one camera under ./Debug/&lt;camera&gt; and answers
    /// its requests until stopped (Ctrl+C). The camera's folder is named by its serial unless told
    /// otherwise, as the program's mount folders are (Sync Swapped SD Card labels the SD volume
    /// "BWS" + that folder's name).
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string serial = args.Length > 0 ? args[0] : "BC000123";
            Camera camera = new Camera(Path.GetFullPath("Debug"), args.Length > 1 ? args[1] : serial, serial);
            camera.LayOut();
            Console.WriteLine("Camera stand-in: serial {0}, administrator ID \"{1}\", password \"{2}\"", camera.Serial, camera.AdminID, camera.AdminPassword);
            Console.WriteLine("RAM volume {0}; SD volume {1} appears after login", camera.RamVolume, camera.SdVolume);
            camera.Start();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
