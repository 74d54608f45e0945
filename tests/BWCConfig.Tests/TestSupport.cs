using System;
using System.IO;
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
            WAPConfig.BasicInfo unused;
            ctrl.GetBasicInfo(out unused);
            return ctrl;
        }
    }
}
