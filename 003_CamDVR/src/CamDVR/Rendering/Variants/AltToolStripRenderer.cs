namespace CamDVR.Rendering.Variants
{
	/// <summary>
	/// Alternative theme over the same base renderer as the default one.
	/// </summary>
	internal class AltToolStripRenderer : CamDVR.Rendering.ThemedToolStripRenderer
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AltToolStripRenderer()
		{
			
		}
	}
}
