using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace BWCConfig.Tests
{
    internal static class TestLog
    {
        // AppLogger needs log4net's root FileAppender "LogAppender" before its first call; the
        // program reads it from BWCConfig.exe.config at the start of Main, the tests do the same
        // before any test runs.
        [ModuleInitializer]
        internal static void Configure()
        {
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BWCConfig.exe.config")));
        }
    }
}
