namespace CamDVR.Rendering.Variants
{
	/// <summary>
	/// Alternative theme over the same base renderer as the default one: light blue to steel blue.
	/// </summary>
	internal class AltToolStripRenderer : CamDVR.Rendering.ThemedToolStripRenderer
	{
		public AltToolStripRenderer()
		{
			colorBegin = System.Drawing.Color.LightSkyBlue;
			colorEnd = System.Drawing.Color.SteelBlue;
		}
	}
}
