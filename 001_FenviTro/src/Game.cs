using System;
using System.Runtime.InteropServices;

namespace FenviTro
{
	public abstract partial class Game
	{
		unsafe char* GetIOPath() { return Native.DataPath; }

		unsafe void SetIOPath(string path)
		{
			IntPtr ansi = Marshal.StringToHGlobalAnsi(path);
			Native.execDataPath((sbyte*)(void*)ansi);
			Marshal.FreeHGlobal(ansi);
		}

		/// <summary>
		/// Hands the module handle and Module1's callbacks to the engine's main loop and returns when
		/// the loop ends.
		/// </summary>
		unsafe void nativeEntryPoint(void* module)
		{
			Native.execRun(module, Module1.InitPre, Module1.Init, Module1.Update, Module1.Draw, Module1.Shut, Module1.OnDrop, Module1.OnLost, Module1.OnReset);
		}
	}
}
