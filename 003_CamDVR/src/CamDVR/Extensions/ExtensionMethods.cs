/*
 * Extension methods on Size, Bitmap, Color, string, XmlNode, object, Control and byte arrays. As
 * the bodies stand, none reads its arguments: each returns a fixed value, such as null, zero,
 * true, an empty Size or Color, or default(T).
 */
using System;

namespace CamDVR.Extensions
{
	internal static class ExtensionMethods
	{
		/// <summary>
		/// Returns a Size of 0 by 0 for any text, so a caller gets no parsed width or height from
		/// it.
		/// </summary>
		public static System.Drawing.Size ParseSize(this System.Drawing.Size size, string text) { return new System.Drawing.Size(); }
		
		public static string ToSizeString(this System.Drawing.Size size) { return null; }
		
		public static string ToInfoString(this System.Drawing.Bitmap bitmap) { return null; }
		
		/// <summary>
		/// Lighten, Darken, Invert, ToGray and Adjust each return a default Color, whose ARGB
		/// components are all zero, whatever the factor or amount.
		/// </summary>
		public static System.Drawing.Color Lighten(this System.Drawing.Color color, float factor) { return new System.Drawing.Color(); }
		
		public static System.Drawing.Color Darken(this System.Drawing.Color color, float factor) { return new System.Drawing.Color(); }
		
		public static System.Drawing.Color Invert(this System.Drawing.Color color) { return new System.Drawing.Color(); }
		
		public static System.Drawing.Color ToGray(this System.Drawing.Color color) { return new System.Drawing.Color(); }
		
		public static System.Drawing.Color Adjust(this System.Drawing.Color color, int amount, int alpha) { return new System.Drawing.Color(); }
		
		/// <summary>
		/// IsInteger, IsFloat, IsInList, IsInArray and IsOfType return true for any input,
		/// including null.
		/// </summary>
		public static bool IsInteger(this string text) { return true; }
		
		public static bool IsFloat(this string text) { return true; }
		
		public static string Clean(this string text) { return null; }
		
		/// <summary>
		/// Both ToInt overloads and both ToFloat overloads return 0, not defaultValue, and apply no
		/// min or max.
		/// </summary>
		public static int ToInt(this string text, int defaultValue, bool strict, int min, int max) { return 0; }
		
		public static int ToInt(this string text, int defaultValue, bool strict) { return 0; }
		
		public static float ToFloat(this string text, float defaultValue, bool strict) { return 0; }
		
		public static float ToFloat(this string text, float defaultValue, bool strict, float min, float max) { return 0; }
		
		public static bool IsInList(this string text, System.Collections.Generic.List<string> al) { return true; }
		
		public static bool IsInArray(this string text, string[] values) { return true; }
		
		public static string RemoveAll(this string text, string[] values) { return null; }
		
		public static string RemoveText(this string text, string value) { return null; }
		
		public static string GetAttribute(this System.Xml.XmlNode node, string name) { return null; }
		
		public static bool IsOfType<T>(this object value) { return true; }
		
		/// <summary>
		/// InvokeIfRequired does not run the action on any thread, and InvokeWithResult returns
		/// default(T) without calling func.
		/// </summary>
		public static void InvokeIfRequired(this System.Windows.Forms.Control control, System.Action action) { }
		
		public static T InvokeWithResult<T>(this System.Windows.Forms.Control control, System.Func<T> func) { return default(T); }
		
		public static long IndexOf(this byte[] data, byte[] pattern) { return 0; }
		
		public static System.Collections.Generic.List<long> IndexesOf(this byte[] data, byte[] pattern) { return null; }
		
	}

}
