/*
 * Holds one flag per image format and a quality number; Action_Capture sets JPG and writes files
 * only while that flag is true.
 */
using LordaVo.BitmapHelper;
using System.Drawing.Imaging;
using LordaVo.IO;
using System.Xml;

namespace CamDVR.Common
{
	public class Format
	{
		public bool JPG;

		public bool PNG;

		public bool TIFF;

		public bool GIF;

		public bool BMP;

		public int Quality;

		public void Save(MyXML xml)
		{
			
		}

		public void Load(XmlNode node)
		{
			
		}
	}
}
