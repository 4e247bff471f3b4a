using System;
using System.IO;

namespace LordaVo.Tools
{
	public class PathHelper
	{
		/// <summary>
		/// Public and mutable; any code can switch between user and non-user paths at run time.
		/// </summary>
		public static bool UseUserPath = true;
		/// <summary>
		/// Read once when the type is initialised, so later changes to the environment are not
		/// seen.
		/// </summary>
		private static string applicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

		public PathHelper()
		{
		}

		/// <summary>
		/// The user path, or with UseUserPath off the program's folder.
		/// </summary>
		public static string UsedPath()
		{
			return UseUserPath ? UserPathComplete() : AppDomain.CurrentDomain.BaseDirectory;
		}

		public static string MakeFilename(string filename)
		{
			return Path.Combine(UsedPath(), filename);
		}

		public static string MakeFilenameUserPathErzwingen(string filename)
		{
			return Path.Combine(UserPathComplete(), filename);
		}

		/// <summary>
		/// The program's folder under ApplicationData, named after its assembly.
		/// </summary>
		public static string UserPathComplete()
		{
			return Path.Combine(applicationDataPath, typeof(PathHelper).Assembly.GetName().Name);
		}

		public static void CreateUserPath()
		{
			Directory.CreateDirectory(UserPathComplete());
		}
	}
}
