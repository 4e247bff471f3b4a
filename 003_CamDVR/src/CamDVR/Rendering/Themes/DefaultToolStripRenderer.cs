namespace CamDVR.Rendering.Themes
{
	/// <summary>
	/// Default theme: light grey to grey.
	/// </summary>
	internal class DefaultToolStripRenderer : CamDVR.Rendering.ThemedToolStripRenderer
	{
		public DefaultToolStripRenderer()
		{
			colorBegin = System.Drawing.SystemColors.ControlLightLight;
			colorEnd = System.Drawing.SystemColors.Control;
		}

	}
}
