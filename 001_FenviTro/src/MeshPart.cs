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
				// char* is 16-bit in C#, so the name is read as a null-terminated wide string.
				char* cStr1 = part->Name.name;
				string str0 = new System.String(cStr1);
				return str0;
			}
			// The ANSI copy made by StringToHGlobalAnsi is freed right after the call, so the
			// native setter must copy it.
			set
			{
				char* cStr1 = ((char*)((void*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(value)));
				Native.execStr16SetAnsi(&(part->Name), cStr1);
				Native.globalFree(((void*)cStr1));
			}
		}
		public unsafe bool Is
		{
			get
			{
				bool b0 = Native.execMeshPartIs(part);
				return b0;
			}
		}
		internal unsafe EE.MeshPart* part;
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseMeshPartResources();
			}
			return;
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		internal unsafe MeshPart(EE.MeshPart* p)
			: base()
		{
			part = p;
		}
		private unsafe void releaseMeshPartResources()
		{
			// Disposes the part before deleting it, because the delete frees that memory.
			Native.execMeshPartDispose(part);
			EE.MeshPart* objPtr0 = part;
			if (((long)objPtr0) != 0)
			{
				Native.execMeshPartDelete(objPtr0, 1u);
				part = null;
			}
			return;
		}
	}
}
