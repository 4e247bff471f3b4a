/*
 * Holds static path settings: the flag UseUserPath, true at start, and the current user's
 * application data folder, read once when the class is first used.
 */
using System;

namespace LordaVo.Tools
{
	public class PathHelper
	{
		public static bool UseUserPath = true;
		private static string applicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

		public PathHelper()
		{
		}

		public static string UsedPath()
		{
			return null;
		}

		public static string MakeFilename(string filename)
		{
			return null;
		}

		public static string MakeFilenameUserPathErzwingen(string filename)
		{
			return null;
		}

		public static string UserPathComplete()
		{
			return null;
		}

		public static void CreateUserPath()
		{
		}
	}
}
