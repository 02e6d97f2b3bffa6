using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SeldaNix.Tests
{
    // The add-in keeps its settings in static state; the tests run one at a time, with the user's
    // application data folder pointed at a temporary folder (Mono reads it from XDG_CONFIG_HOME).
    internal static class TestAppData
    {
        static TestAppData()
        {
            // A new folder for every run keeps settings from earlier runs out; the static
            // constructor sets it before Folder is first read.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "seldanix-tests-" + Guid.NewGuid()));
        }

        public static string Folder => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
    }
}
