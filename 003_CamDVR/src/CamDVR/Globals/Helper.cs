namespace CamDVR.Globals
{
	/// <summary>
	/// Static accessors for the program name and version in long and short forms.
	/// </summary>
	public class Helper
	{
		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ProgramNameVersion()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ProgramNameVersionShort()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ProgramName()
		{
			return ((System.Reflection.AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(typeof(Helper).Assembly, typeof(System.Reflection.AssemblyTitleAttribute))).Title;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ProgramVersion()
		{
			return typeof(Helper).Assembly.GetName().Version.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ProgramVersionShort()
		{
			return null;
		}

	}
}
