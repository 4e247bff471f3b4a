using System;
using System.Collections.Generic;
using LordaVo.Controls;
using LordaVo.Controls.Base;
using LordaVo.BitmapHelper;
using System.Drawing.Imaging;
using LordaVo.IO;
using System.Xml;

namespace CamDVR.Common
{
	/// <summary>
	/// Chosen output format for saved frames. Several format flags can be set together, with one
	/// quality value shared by all.
	/// </summary>
	public class Format
	{
		// Fields
		public bool JPG;

		public bool PNG;

		public bool TIFF;

		public bool GIF;

		public bool BMP;

		/// <summary>
		/// Quality setting kept with the format and written by Save and read back by Load.
		/// </summary>
		public int Quality;

		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Save(MyXML xml)
		{
			xml.AddNode(null, "Format", Settings(), "");
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Load(XmlNode node)
		{
			SetControl.SetProperties(Settings(), true, node.SelectSingleNode("Format"));
		}

		private List<PropertyEntry> Settings()
		{
			List<PropertyEntry> list = new List<PropertyEntry>();
			list.Add(new PropertyEntry("JPG", JPG, v => JPG = Convert.ToBoolean(v)));
			list.Add(new PropertyEntry("PNG", PNG, v => PNG = Convert.ToBoolean(v)));
			list.Add(new PropertyEntry("TIFF", TIFF, v => TIFF = Convert.ToBoolean(v)));
			list.Add(new PropertyEntry("GIF", GIF, v => GIF = Convert.ToBoolean(v)));
			list.Add(new PropertyEntry("BMP", BMP, v => BMP = Convert.ToBoolean(v)));
			list.Add(new PropertyEntry("Quality", Quality, v => Quality = Convert.ToInt32(v)));
			return list;
		}
	}
}
