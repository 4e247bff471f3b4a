using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using LordaVo.Controls.Base;

namespace CamDVR_RC.Common
{
	/// <summary>
	/// The changelog of the remote control: its text is the setting Remoting_Changelog, Display
	/// the window that shows it, if one is open.
	/// </summary>
	public class Changelog
	{
		public Form Display;

		public string Settings
		{
			get { return Properties.Settings.Default.Remoting_Changelog; }
			set { Properties.Settings.Default.Remoting_Changelog = value; }
		}

		/// <summary>
		/// Closes the display.
		/// </summary>
		public void Reset()
		{
			if (Display != null)
				Display.Close();
			Display = null;
		}

		/// <summary>
		/// The changelog text with its setter.
		/// </summary>
		public List<PropertyEntry> FileWrite_Settings(string prefix, XmlNode node)
		{
			List<PropertyEntry> list = new List<PropertyEntry>();
			list.Add(new PropertyEntry(prefix + "Changelog", Settings, v => Settings = v));
			return list;
		}
	}
}
