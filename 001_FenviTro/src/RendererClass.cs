namespace FenviTro
{
	public class RendererClass
	{
		internal unsafe EE.RendererClass* renderer;

		public unsafe RendererClass()
		{
			renderer = Native.Renderer;
		}

		/// <summary>
		/// The engine renders the frame through render.
		/// </summary>
		public unsafe void Set(RenderDelegate render)
		{
			Native.execRenderer(renderer, render.Invoke);
		}
	}
}
