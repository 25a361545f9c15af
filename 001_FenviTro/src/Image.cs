/*
 * Wraps a native engine image pointer. Size queries and drawing go straight to the engine, Cache
 * builds a wrapper from the engine's lookup by name, and Dispose frees the native image.
 */
using System;
using System.Runtime.InteropServices;
namespace FenviTro
{
	public class Image : IDisposable
	{
		public unsafe int Width
		{
			get
			{
				return Native.execImageWidth(image);
			}
		}
		public unsafe int Height
		{
			get
			{
				return Native.execImageHeight(image);
			}
		}
		public unsafe int Depth
		{
			get
			{
				return Native.execImageDepth(image);
			}
		}
		public unsafe void Draw(float x, float y, float w, float h)
		{
			Native.execImageDraw(image, x, y, w, h);
		}
		internal unsafe EE.Image* image;
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseImageResources();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The engine's image cached under name; the same name gives the same native image.
		/// </summary>
		public static unsafe Image Cache(string name)
		{
			// The name is copied into an unmanaged ANSI buffer, which is freed as soon as the
			// lookup returns.
			IntPtr ansi = Marshal.StringToHGlobalAnsi(name);
			EE.Image* image = Welvinex.Res.Images.Get((sbyte*)(void*)ansi);
			Marshal.FreeHGlobal(ansi);
			return new Image(image);
		}
		internal unsafe Image(EE.Image* img)
		{
			image = img;
		}
		private unsafe void releaseImageResources()
		{
			Native.execImageDispose(image);
			if (image != null)
			{
				Native.execImageDelete(image, 1u);
				// Clearing the field makes a second Dispose skip the delete.
				image = null;
			}
		}
	}
}
