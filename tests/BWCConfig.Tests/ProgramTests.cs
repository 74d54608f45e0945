/*
 * Two checks of the program itself. The built executable, run in its own process with /Uninst,
 * must log through its config file into a new log file. frmXmlDisplay must show a menu entry's XML
 * only when that entry's config is loaded.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.SDK3;
using Xunit;

namespace BWCConfig.Tests
{
    [Collection("WinForms")]
    public class ProgramTests
    {
        [Fact]
        public void ProgramLogsThroughItsConfigFile()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BWCConfig.exe");
            string logs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Lorvolin", "ICV", "Log", "BWCConfigurationTool");
            Func<string[]> list = () => Directory.Exists(logs) ? Directory.GetFiles(logs, "BWCConfig_*.log", SearchOption.AllDirectories) : new string[0];
            // Files present beforehand are taken out afterwards, so only a log written by this run
            // can pass.
            string[] before = list();
            // Under Mono, detected by its Mono.Runtime type, the exe is started through the mono
            // command with its path quoted.
            var psi = Type.GetType("Mono.Runtime") != null ? new ProcessStartInfo("mono", "\"" + exe + "\" /Uninst") : new ProcessStartInfo(exe, "/Uninst");
            psi.UseShellExecute = false;
            using (Process p = Process.Start(psi))
            {
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(0, p.ExitCode);
            }
            Assert.Contains(list().Except(before), f => File.ReadAllText(f).Contains("** Uninstalling **"));
        }

        [Fact]
        public void XmlViewShowsTheConfigOfTheSelectedMenuEntry()
        {
            var ctrl = new WAPCtrl();
            // Only the basic information config is set, so only that entry can be shown.
            ctrl.basicInformationConfig = new BasicInformationConfig();
            using (var display = new frmXmlDisplay(ctrl))
            {
                Assert.True(display.DisplayInfoXml((int)frmMain.MenuList.MENU_BASIC_INFO));
                // Index 2 is the Video/Audio page, whose config3 is not loaded here.
                Assert.False(display.DisplayInfoXml((int)frmMain.MenuList.MENU_STREAM));
            }
        }
    }
}
