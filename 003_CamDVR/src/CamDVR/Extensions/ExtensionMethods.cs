using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CamDVR.Extensions
{
	/// <summary>
	/// Static extension helpers for sizes, bitmaps, colors, strings, XML nodes, controls and byte
	/// arrays. They are called as instance methods on the extended type.
	/// </summary>
	internal static class ExtensionMethods
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static System.Drawing.Size ParseSize(this System.Drawing.Size size, string text)
		{
			// "640x480" as ToSizeString writes it; other text gives size back.
			string[] teile = (text ?? "").Split('x');
			int w, h;
			if (teile.Length == 2 && int.TryParse(teile[0], out w) && int.TryParse(teile[1], out h))
				return new System.Drawing.Size(w, h);
			return size;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToSizeString(this System.Drawing.Size size) { return size.Width + "x" + size.Height; }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToInfoString(this System.Drawing.Bitmap bitmap) { return bitmap.Size.ToSizeString() + " " + bitmap.PixelFormat; }
		
		/// <summary>
		/// Moves each channel the factor (0..1) of the way to white.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static System.Drawing.Color Lighten(this System.Drawing.Color color, float factor)
		{
			return Color.FromArgb(color.A, (int)(color.R + (255 - color.R) * factor), (int)(color.G + (255 - color.G) * factor), (int)(color.B + (255 - color.B) * factor));
		}
		
		/// <summary>
		/// Moves each channel the factor (0..1) of the way to black.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static System.Drawing.Color Darken(this System.Drawing.Color color, float factor)
		{
			return Color.FromArgb(color.A, (int)(color.R * (1 - factor)), (int)(color.G * (1 - factor)), (int)(color.B * (1 - factor)));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static System.Drawing.Color Invert(this System.Drawing.Color color) { return Color.FromArgb(color.A, 255 - color.R, 255 - color.G, 255 - color.B); }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static System.Drawing.Color ToGray(this System.Drawing.Color color)
		{
			int grau = (int)(color.R * 0.299 + color.G * 0.587 + color.B * 0.114);
			return Color.FromArgb(color.A, grau, grau, grau);
		}
		
		/// <summary>
		/// Adds amount to each channel (kept within 0..255) and sets the alpha.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static System.Drawing.Color Adjust(this System.Drawing.Color color, int amount, int alpha)
		{
			return Color.FromArgb(alpha, Kanal(color.R + amount), Kanal(color.G + amount), Kanal(color.B + amount));
		}

		private static int Kanal(int wert) { return Math.Max(0, Math.Min(255, wert)); }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsInteger(this string text) { int i; return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i); }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsFloat(this string text) { return Zahl(text, true, FloatMuster).Success; }
		
		/// <summary>
		/// Without control characters and surrounding white space.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string Clean(this string text) { return Regex.Replace(text ?? "", @"\p{Cc}", "").Trim(); }

		private const string IntMuster = @"-?\d+";
		private const string FloatMuster = @"-?\d+([.,]\d+)?";

		/// <summary>
		/// strict: the whole text must be the number; otherwise a leading number is taken ("25 fps" gives 25).
		/// </summary>
		private static Match Zahl(string text, bool strict, string muster)
		{
			return Regex.Match(text.Clean(), strict ? "^(" + muster + ")$" : "^(" + muster + ")");
		}
		
		/// <summary>
		/// The overload with min and max takes the same default and strict arguments as the shorter
		/// overload, plus an inclusive range given as two bounds; outside it gives defaultValue.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static int ToInt(this string text, int defaultValue, bool strict, int min, int max)
		{
			int i = text.ToInt(defaultValue, strict);
			return i < min || i > max ? defaultValue : i;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static int ToInt(this string text, int defaultValue, bool strict)
		{
			int i;
			Match m = Zahl(text, strict, IntMuster);
			return m.Success && int.TryParse(m.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : defaultValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static float ToFloat(this string text, float defaultValue, bool strict)
		{
			// '.' and ',' both count as the decimal separator, as in Misc.GetFloat.
			Match m = Zahl(text, strict, FloatMuster);
			return m.Success ? float.Parse(m.Groups[1].Value.Replace(',', '.'), CultureInfo.InvariantCulture) : defaultValue;
		}
		
		/// <summary>
		/// The float counterpart of the ranged ToInt overload. The bounds are passed as floats, so
		/// callers should not mix them with integer limits.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static float ToFloat(this string text, float defaultValue, bool strict, float min, float max)
		{
			float f = text.ToFloat(defaultValue, strict);
			return f < min || f > max ? defaultValue : f;
		}
		
		/// <summary>
		/// Takes a List of strings, while IsInArray takes a string array. Keep the two in step when
		/// changing the matching rule.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsInList(this string text, System.Collections.Generic.List<string> al) { return al.Contains(text); }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsInArray(this string text, string[] values) { return Array.IndexOf(values, text) >= 0; }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string RemoveAll(this string text, string[] values)
		{
			foreach (string value in values)
				text = text.RemoveText(value);
			return text;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string RemoveText(this string text, string value) { return text.Replace(value, ""); }
		
		/// <summary>
		/// Null if the node has no such attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetAttribute(this System.Xml.XmlNode node, string name)
		{
			System.Xml.XmlAttribute a = node.Attributes == null ? null : node.Attributes[name];
			return a == null ? null : a.Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsOfType<T>(this object value) { return value is T; }
		
		/// <summary>
		/// Takes a parameterless action because a Control may only be touched on the thread that
		/// created it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void InvokeIfRequired(this System.Windows.Forms.Control control, System.Action action)
		{
			if (control.InvokeRequired)
				control.Invoke(action);
			else
				action();
		}
		
		/// <summary>
		/// The generic counterpart of InvokeIfRequired for calls that must hand back a value of
		/// type T from the control's thread.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static T InvokeWithResult<T>(this System.Windows.Forms.Control control, System.Func<T> func) { return control.InvokeRequired ? (T)control.Invoke(func) : func(); }
		
		/// <summary>
		/// Returns a long position, so callers compare against long rather than int; -1 if the
		/// pattern does not occur.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static long IndexOf(this byte[] data, byte[] pattern)
		{
			for (long i = 0; i <= data.LongLength - pattern.LongLength; i++)
				if (IstAn(data, pattern, i))
					return i;
			return -1;
		}

		private static bool IstAn(byte[] data, byte[] pattern, long pos)
		{
			for (long j = 0; j < pattern.LongLength; j++)
				if (data[pos + j] != pattern[j])
					return false;
			return true;
		}
		
		/// <summary>
		/// Returns every match position, where IndexOf gives a single position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static System.Collections.Generic.List<long> IndexesOf(this byte[] data, byte[] pattern)
		{
			System.Collections.Generic.List<long> liste = new System.Collections.Generic.List<long>();
			for (long i = 0; i <= data.LongLength - pattern.LongLength; i++)
				if (IstAn(data, pattern, i))
					liste.Add(i);
			return liste;
		}
		
	}

}
