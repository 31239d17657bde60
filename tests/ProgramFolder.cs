using System;
using System.IO;
using System.Reflection;

namespace Tests
{
    /// <summary>
    /// The test output folder, set up as the program's own output folder. The program builds its
    /// paths on a base directory that ends with a separator, as it does on .NET Framework and for a
    /// Mono exe; Mono leaves the separator off xunit's test domain, so it is added here.
    /// </summary>
    static class ProgramFolder
    {
        public static readonly string Path = Setup();

        static string Setup()
        {
            var setup = (AppDomainSetup)typeof(AppDomain)
                .GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/"))
                setup.ApplicationBase += "/";
            foreach (var folder in new[] { "temp", "mix/background", "mix/main", "mix/music", "mix/cut" })
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + folder);
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
