using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Lorvolin.PRIVATRA.ICV.BWCConfig;
using Lorvolin.PRIVATRA.ICV.SDK3;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace BWCConfig.Tests
{
    internal static class TestSupport
    {
        // AppLogger needs log4net's root FileAppender "LogAppender" at its first call; the
        // program reads it from BWCConfig.exe.config at the start of Main and logs its start, the
        // tests do the same before any test runs (so no test meets a configuration in the making).
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void ConfigureLog()
        {
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BWCConfig.exe.config")));
            Lorvolin.PRIVATRA.ICV.APFW.AppLogger.Debug("  ==== Start BWCConfig.Tests ====  ");
        }

        /// <summary>
        /// One settings file's content, read as the camera's file &lt;WCAM&gt;...&lt;/WCAM&gt; is read.
        /// </summary>
        internal static T FromXml<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader("<WCAM>" + xml + "</WCAM>"));
        }

        /// <summary>
        /// A started timer that hands every modal window open on the test's thread to answer, as a
        /// user would close it; the program's message boxes and dialogs would block the test.
        /// </summary>
        internal static Timer Answerer(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    answer(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// A WAPCtrl whose one Initialize has run on an empty camera folder (which gives it its
        /// serializer and loads nothing): the config objects a test then fills are kept.
        /// </summary>
        internal static WAPCtrl EmptyCtrl(string ramName = "BWR0001")
        {
            string ram = Path.Combine(Path.GetTempPath(), "BWCConfig.Tests", Guid.NewGuid().ToString("N"), ramName);
            Directory.CreateDirectory(Path.Combine(ram, "EXPORT"));
            Directory.CreateDirectory(Path.Combine(ram, "IMPORT"));
            StealthApplication.GetDataContainer().RamFolder = ram;
            WAPCtrl ctrl = new WAPCtrl();
            ctrl.InitializeCounter = 1;
            ctrl.GetBasicInfo(out _);
            return ctrl;
        }
    }
}
