using System;
using System.Runtime.InteropServices;

namespace FenviTro
{
    public class Application : IDisposable
    {
        internal static Application Instance;
        internal unsafe EE.Application* app = Native.App;
        /// <summary>
        /// Sets Instance; Module1's OnDrop reaches the application through it.
        /// </summary>
        public Application() { Instance = this; }
        /// <summary>
        /// The window's title.
        /// </summary>
        public unsafe string Name
        {
            get { return new string(Module1.name(app)); }
            set
            {
                IntPtr ansi = Marshal.StringToHGlobalAnsi(value);
                Native.execAppName(app, (sbyte*)(void*)ansi);
                Marshal.FreeHGlobal(ansi);
            }
        }
        public unsafe AppFlags Flag { get { return (AppFlags)app->flag; } set { app->flag = (uint)value; } }
        /// <summary>
        /// With no subscribers Dropped is null and nothing runs.
        /// </summary>
        internal void OnDrop() { Dropped?.Invoke(); }
        public event EmptyDelegate Dropped;
        /// <summary>
        /// Clears the shared Instance, then disposes the object that it held, not necessarily this
        /// one; does nothing while Instance is null.
        /// </summary>
        void releaseApplicationResources() { Application held = Instance; Instance = null; held?.Dispose(); }
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) releaseApplicationResources();
        }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }
}
