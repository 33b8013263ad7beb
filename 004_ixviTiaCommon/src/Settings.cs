using System;
using System.IO;

namespace ixviTia.Common
{
	/// <summary>
	/// Program-wide settings: the program name shown as message caption and its data folder.
	/// </summary>
	public static class Settings
	{
		public static string ProgramType = "ixviTia";

		public static string AppDataDir
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ProgramType); }
		}
	}
}
