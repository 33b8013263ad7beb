using System;
using System.IO;

namespace DraroTix.InstallKey.Common.ShellUtils
{
    public static class KnownFolders
    {
        /// <summary>The folder of documents shared by all users (CSIDL of Windows).</summary>
        public const int CSIDL_COMMON_DOCUMENTS = 0x2E;

        /// <summary>
        /// The common documents folder; where the system has none (Mono on Linux answers an empty
        /// path), the folder of application data shared by all users.
        /// </summary>
        public static string GetSpecialFolderPath(int csidl)
        {
            if (csidl != CSIDL_COMMON_DOCUMENTS)
                throw new ArgumentOutOfRangeException("csidl");
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            return folder;
        }
    }
}
