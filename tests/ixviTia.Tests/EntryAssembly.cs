using System;
using System.Reflection;

namespace ixviTia.Tests
{
    /// <summary>
    /// The code reads the program version from Assembly.GetEntryAssembly(), which a test host
    /// leaves null: executing this assembly's empty Main once makes it the entry assembly, as the
    /// program is when it runs.
    /// </summary>
    public static class EntryAssembly
    {
        public static void Main()
        {
        }

        public static void Ensure()
        {
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(EntryAssembly).Assembly.Location);
        }
    }
}
