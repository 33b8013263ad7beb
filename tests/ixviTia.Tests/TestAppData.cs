using System;
using System.IO;

namespace ixviTia.Tests
{
    /// <summary>
    /// Points the user's application data (Mono reads XDG_CONFIG_HOME) at a folder of the test
    /// run, so that licence and start-count files of the tests never touch the real ones.
    /// </summary>
    public static class TestAppData
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "ixviTiaTestAppData" + Guid.NewGuid().ToString("N"));

        public static void Use()
        {
            if (Environment.GetEnvironmentVariable("XDG_CONFIG_HOME") != Folder)
                AppDomain.CurrentDomain.ProcessExit += delegate { Directory.Delete(Folder, true); };
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
            Directory.CreateDirectory(ixviTia.Common.Settings.AppDataDir);
        }
    }
}
