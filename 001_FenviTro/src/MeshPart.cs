/*
 * Wraps a native mesh part. Name reads and writes the part's name field, Is asks the engine about
 * the part, and Dispose releases it.
 */
using System;
using System.Runtime.InteropServices;
namespace FenviTro
{
	public class MeshPart : IDisposable
	{
		public unsafe string Name
		{
			get
			{
				return new string(part->Name.name);
			}
			set
			{
				// The value is copied into an unmanaged ANSI buffer, handed to the engine setter,
				// and then freed through Native.globalFree.
				char* ansi = (char*)(void*)Marshal.StringToHGlobalAnsi(value);
				Native.execStr16SetAnsi(&part->Name, ansi);
				Native.globalFree(ansi);
			}
		}
		public unsafe bool Is
		{
			get
			{
				return Native.execMeshPartIs(part);
			}
		}
		internal unsafe EE.MeshPart* part;
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseMeshPartResources();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		internal unsafe MeshPart(EE.MeshPart* p)
		{
			part = p;
		}
		private unsafe void releaseMeshPartResources()
		{
			Native.execMeshPartDispose(part);
			if (part != null)
			{
				Native.execMeshPartDelete(part, 1u);
				part = null;
			}
		}
	}
}
