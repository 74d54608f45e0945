// The camera stand-in: start it from the folder the program runs in. Not part of the program.
using System;
using System.IO;
using System.Threading;

namespace CameraStub
{
    /// <summary>
    /// CameraStub.exe [camera] [serial]: lays out one camera under ./Debug/&lt;camera&gt; and answers
    /// its requests until stopped (Ctrl+C).
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            Camera camera = new Camera(Path.GetFullPath("Debug"), args.Length > 0 ? args[0] : "CAM01", args.Length > 1 ? args[1] : "BC000123");
            camera.LayOut();
            Console.WriteLine("Camera stand-in: serial {0}, administrator ID \"{1}\", password \"{2}\"", camera.Serial, camera.AdminID, camera.AdminPassword);
            Console.WriteLine("RAM volume {0}; SD volume {1} appears after login", camera.RamVolume, camera.SdVolume);
            camera.Start();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
