using System;
using System.Runtime.InteropServices;

namespace FenviTro
{
    public class Application : IDisposable
    {
        internal static Application Instance;
        internal unsafe EE.Application* app = Native.App;
        /// <summary>
        /// The window's title.
        /// </summary>
        public unsafe string Name
        {
            get { return new string(Module1.name(app)); }
            set
            {
                IntPtr lVal0 = Marshal.StringToHGlobalAnsi(value);
                Native.execAppName(app, (sbyte*)(void*)lVal0);
                Marshal.FreeHGlobal(lVal0);
            }
        }
        public unsafe AppFlags Flag { get { return (AppFlags)app->flag; } set { app->flag = (uint)value; } }
        /// <summary>
        /// With no subscribers Dropped is null and nothing runs.
        /// </summary>
        internal void OnDrop() { Dropped?.Invoke(); }
        public event EmptyDelegate Dropped;
        /// <summary>
        /// Disposes the shared Instance, not necessarily this object; does nothing while Instance
        /// is null.
        /// </summary>
        void DisplLock() { Instance?.Dispose(); }
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) DisplLock();
        }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }
}
