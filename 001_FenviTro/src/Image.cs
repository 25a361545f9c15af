using System;
namespace FenviTro
{
	/// <summary>
	/// Wraps a native image pointer. Disposing deletes that native image, so only the wrapper that
	/// owns the image should be disposed.
	/// </summary>
	public class Image : IDisposable
	{
		public unsafe int Width
		{
			get
			{
				int res0 = Native.execImageWidth(image);
				return res0;
			}
		}
		public unsafe int Height
		{
			get
			{
				int res0 = Native.execImageHeight(image);
				return res0;
			}
		}
		public unsafe int Depth
		{
			get
			{
				int res0 = Native.execImageDepth(image);
				return res0;
			}
		}
		public unsafe void Draw(float x, float y, float w, float h)
		{
			Native.execImageDraw(image, x, y, w, h);
			return;
		}
		internal unsafe EE.Image* image;
		/// <summary>
		/// Native memory is freed only when disposing is true. There is no finalizer, so an Image
		/// that is never disposed keeps its native image.
		/// </summary>
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseImageResources();
			}
			return;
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
			IntPtr lVal0 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			EE.Image* res0 = Welvinex.Res.Images.Get((sbyte*)((void*)lVal0));
			System.Runtime.InteropServices.Marshal.FreeHGlobal(lVal0);
			return new Image(res0);
		}
		internal unsafe Image(EE.Image* img)
			: base()
		{
			image = img;
		}
		private unsafe void releaseImageResources()
		{
			// The native dispose runs first because the delete below frees the memory it works on.
			Native.execImageDispose(image);
			EE.Image* objPtr0 = image;
			if (((long)objPtr0) != 0)
			{
				Native.execImageDelete(objPtr0, 1u);
				image = null;
			}
			return;
		}
	}
}
