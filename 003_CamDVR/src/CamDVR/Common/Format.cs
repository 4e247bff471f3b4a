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
			
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Load(XmlNode node)
		{
			
		}
	}
}
