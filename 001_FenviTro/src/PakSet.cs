using System;
using System.Runtime.InteropServices;
using Welvinex;
using Welvinex.Res;
namespace FenviTro
{
    public class PakSet
    {
        internal unsafe EE.PakSet* paks;

        public unsafe PakSet()
        {
            paks = Native.Paks;
        }

        /// <summary>
        /// Adds the archive at path to the files the engine reads from.
        /// </summary>
        public unsafe void Add(string path)
        {
            IntPtr ansi = Marshal.StringToHGlobalAnsi(path);
            Native.execPakSetAdd(paks, (sbyte*)(void*)ansi);
            Marshal.FreeHGlobal(ansi);
        }
    }
}
