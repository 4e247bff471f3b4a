using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using LordaVo.IO;
using System.Drawing.Imaging;
using LordaVo.Controls;
using System.IO;

namespace CamDVR.Tools
{
	public class Misc
	{
		/// <summary>
		/// Fetched once at type initialisation, so a later change of language does not update this
		/// text.
		/// </summary>
		private static string resourceText = LC.SI(101084);
		/// <summary>
		/// Erstellt eine Bitmap aus einer eingebetteten Resourcendatei (siehe Eigenschaften/Resourcen),
		/// null wenn die Assembly keine Resource dieses Namens enthaelt
		/// </summary>
		public static Bitmap BitmapFromEingebetteteResource(string filename)
		{
			Bitmap bm = null;
			Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(filename);
			if (s != null)
				bm = new Bitmap(s);
			return bm;
		}

		/// <summary>
		/// Erstellt einen Cursor aus einer eingebetteten Resourcendatei (*.cur oder *.ani)
		/// </summary>
		public static Cursor CursorFromEingebetteteResource(string filename)
		{
			return null;
		}

		/// <summary>
		/// Uses reflection to reach a non-public field of System.Net, so it depends on those
		/// internal names. Returns false if any of them cannot be found, and nothing is changed
		/// then.
		/// </summary>
		public static bool SetAllowUnsafeHeaderParsing()
		{
			//Get the assembly that contains the internal class
			Assembly aNetAssembly = Assembly.GetAssembly(typeof(System.Net.Configuration.SettingsSection));
			if (aNetAssembly != null)
			{
				//Use the assembly in order to get the internal type for the internal class
				Type aSettingsType = aNetAssembly.GetType("System.Net.Configuration.SettingsSectionInternal");
				if (aSettingsType != null)
				{
					//Use the internal static property to get an instance of the internal settings class.
					//If the static instance isn't created allready the property will create it for us.
					object anInstance = aSettingsType.InvokeMember("Section",
					  BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.NonPublic, null, null, new object[] { });

					if (anInstance != null)
					{
						//Locate the private bool field that tells the framework is unsafe header parsing should be allowed or not
						FieldInfo aUseUnsafeHeaderParsing = aSettingsType.GetField("useUnsafeHeaderParsing", BindingFlags.NonPublic | BindingFlags.Instance);
						if (aUseUnsafeHeaderParsing != null)
						{
							// This sets the shared section instance, so the setting applies to
							// every HTTP request the process makes from now on.
							aUseUnsafeHeaderParsing.SetValue(anInstance, true);
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Bis zu 3-spaltige Tabelle im Stringarray in ein Listview mit den der Grösse passend angepasster Spalten
		/// und Header übernehmen. Falls das Listview schon Items enthält, werden die gelöscht.
		/// </summary>
		public static void StringArrayIntoListview(ListView l, string[,] s)
		{
		}

		public static string Encode(string s)
		{
			return "";
		}

		public static string Decode(string s)
		{
			return "";
		}



		/// <summary>
		/// Returns ersatz if the text does not parse, if it is negative while nurpositiv is set, or
		/// if it lies outside the inclusive range min..max. Example: "150" with min 1 and max 100
		/// gives ersatz, and "100" gives 100.
		/// </summary>
		public static int GetInt(string s, int ersatz, bool nurpositiv, int min, int max)
        {
            int i;
            // TryParse uses the current culture, and null or empty text gives false rather than an
            // exception.
            if (!Int32.TryParse(s, out i))
                return ersatz;

            if (nurpositiv && i < 0)
                return ersatz;

            if (i < min)
                return ersatz;

            if (i > max)
                return ersatz;

            return i;
        }

        /// <summary>
        /// Same as the overload with a range, but with no bounds beyond the sign check.
        /// </summary>
        public static int GetInt(string s, int ersatz, bool nurpositiv)
        {
            int i;
            if (!Int32.TryParse(s, out i))
                return ersatz;

            if (nurpositiv && i < 0)
                return ersatz;

            return i;
        }

        /// <summary>
        /// 7/2.0 is 3.5, and formatting it in the current culture gives "3.5" or "3,5". The
        /// character at index 1 is therefore the culture's decimal separator.
        /// </summary>
        public static string DezimalZeichen()
        {
            string s = (7/2.0).ToString();
            s = s.Substring(1);
            s = s.Substring(0, 1);
            return s;
        }


        /// <summary>
        /// Returns ersatz for text that does not parse or, with nurpositiv set, for a negative
        /// value.
        /// </summary>
        public static float GetFloat(string s, float ersatz, bool nurpositiv)
        {
            // Suchen ob es ein . oder , ist
            s = s.Replace(".", DezimalZeichen());
            // Both '.' and ',' become the culture's separator, so "1.5" and "1,5" both parse as
            // 1.5. A thousands separator is turned into a decimal point too, and null text throws
            // on the Replace above.
            s = s.Replace(",", DezimalZeichen());

            float f;
            if (!float.TryParse(s, out f))
                return ersatz;

            if (nurpositiv && f < 0)
                return ersatz;

            return f;
           
        }

        /// <summary>
        /// Same rules as the overload above, plus the inclusive range min..max. Example: "2,5" with
        /// min 0 and max 2 gives ersatz.
        /// </summary>
        public static float GetFloat(string s, float ersatz, bool nurpositiv, float min, float max)
        {

            // Suchen ob es ein . oder , ist
            s = s.Replace(".", DezimalZeichen());
            s = s.Replace(",", DezimalZeichen());

            float f;
            if (!float.TryParse(s, out f))
                return ersatz;

            if (nurpositiv && f < 0)
                return ersatz;

            if (f < min)
                return ersatz;

            if (f > max)
                return ersatz;

            return f;
        }



		public static string BitmapToString(Bitmap bmp)
		{
			return "";
		}

		public static TreeNode FindNode(string name, TreeView treeView)
		{
			return null;
		}

		public static TreeNode FindRecursive(TreeNode node, string name)
		{
			return null;
		}

		public static List<TreeNode> GetAllNodes(TreeView t)
		{
			return new List<TreeNode>();
		}

		private static void CollectNodes(TreeNodeCollection nodes, List<TreeNode> list)
		{

		}

		public static bool MyCompare(string s1, string s2)
		{
			return true;
		}


		public static string GetLocalizedWeekdayName(DayOfWeek weekday)
		{
			return "";
		}
		// See also System.Globalization.DateTimeFormatInfo.GetAllDateTimePatterns()


		/// <summary>
		/// Fehlermeldung nach Error
		/// </summary>
		public static void ShowError(string error_txt)
		{
			
		}

		/// <summary>
		/// Warnmeldung nach Warnung
		/// </summary>
		public static void ShowWarning(string error_txt)
		{
			
		}

		/// <summary>
		/// Infomeldung nach Information
		/// </summary>
		public static void ShowInfo(string error_txt)
		{
			
		}


		public static int ggT_recursiv(int n, int m)
		{
			return 0;
		}

		public static int ggT(int x, int y)
		{
			return 0;
		}

	}
}
