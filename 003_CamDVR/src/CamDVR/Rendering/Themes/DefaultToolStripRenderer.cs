namespace CamDVR.Rendering.Themes
{
	/// <summary>
	/// Default theme. It sets nothing itself beyond the base renderer.
	/// </summary>
	internal class DefaultToolStripRenderer : CamDVR.Rendering.ThemedToolStripRenderer
	{
		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DefaultToolStripRenderer()
		{
		}

	}
}
