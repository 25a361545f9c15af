using System;
using System.Runtime.InteropServices;

namespace FenviTro
{
	public class Display
	{
		/// <summary>
		/// Set by the constructor; Module1's OnLost and OnReset reach the display through it.
		/// </summary>
		internal static Display Instance;
		internal unsafe EE.Display* d;

		public unsafe Display()
		{
			Instance = this;
			d = Native.D;
		}

		public unsafe void Mode(int w, int h)
		{
			Native.execDisplayMode(d, w, h);
		}

		public unsafe void Text(float x, float y, string text)
		{
			IntPtr ansi = Marshal.StringToHGlobalAnsi(text);
			Native.execTextDraw(x, y, (sbyte*)(void*)ansi);
			Marshal.FreeHGlobal(ansi);
		}

		/// <summary>
		/// The engine calls these when the display mode changes while the window is up; with no
		/// subscribers they answer true.
		/// </summary>
		internal bool OnLost() { return Lost?.Invoke() ?? true; }
		internal bool OnReset() { return Reset?.Invoke() ?? true; }
		public event BooleanDelegate Lost;
		public event BooleanDelegate Reset;
	}
}
