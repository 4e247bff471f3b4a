/*
 * Reads the program title and version from the assembly's attributes; the other three methods
 * return null.
 */
namespace CamDVR.Globals
{
	public class Helper
	{
		public static string ProgramNameVersion()
		{
			return null;
		}

		public static string ProgramNameVersionShort()
		{
			return null;
		}

		public static string ProgramName()
		{
			// GetCustomAttribute yields null when the assembly has no AssemblyTitleAttribute, and
			// reading Title on that null then throws a NullReferenceException.
			return ((System.Reflection.AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(typeof(Helper).Assembly, typeof(System.Reflection.AssemblyTitleAttribute))).Title;
		}

		public static string ProgramVersion()
		{
			// Version.ToString gives all four parts, for example 1.2.0.0.
			return typeof(Helper).Assembly.GetName().Version.ToString();
		}

		public static string ProgramVersionShort()
		{
			return null;
		}

	}
}
