using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Xml;
using LordaVo.Controls;
using LordaVo.Controls.Base;

namespace CamDVR_RC.Properties
{
	internal sealed partial class Settings
	{
		/// <summary>
		/// Sets the setting named by the change from its text.
		/// </summary>
		public void ApplicationUpdate(PropertyChange change)
		{
			SetText(change.Name, change.Value);
		}

		/// <summary>
		/// All settings with their current values, for saving.
		/// </summary>
		public List<PropertyEntry> FileRead_Settings_All
		{
			get
			{
				List<PropertyEntry> list = new List<PropertyEntry>();
				foreach (SettingsProperty p in Properties)
					list.Add(new PropertyEntry(p.Name, this[p.Name]));
				return list;
			}
		}

		/// <summary>
		/// All settings with the setters that take their saved text; changed counts the settings
		/// whose text in node differs from the current value.
		/// </summary>
		public List<PropertyEntry> FileWrite_Settings_All(out int changed, XmlNode node)
		{
			List<PropertyEntry> list = new List<PropertyEntry>();
			changed = 0;
			foreach (SettingsProperty p in Properties)
			{
				string name = p.Name;
				XmlNode n = node == null ? null : node.SelectSingleNode(XmlConvert.EncodeLocalName(name));
				if (n != null && n.InnerText != Convert.ToString(this[name], CultureInfo.InvariantCulture))
					changed++;
				list.Add(new PropertyEntry(name, this[name], v => SetText(name, v)));
			}
			return list;
		}

		private void SetText(string name, string text)
		{
			this[name] = TypeDescriptor.GetConverter(Properties[name].PropertyType).ConvertFromInvariantString(text);
		}
	}
}
