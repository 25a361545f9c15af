/*
 * Holds a native MeshLod pointer and releases it on Dispose. No constructor here sets the internal
 * field, so it starts out null.
 */
using System;
namespace FenviTro
{
	public class MeshLod : IDisposable
	{
		internal unsafe EE.MeshLod* lod;
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseMeshLodResources();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		private unsafe void releaseMeshLodResources()
		{
			Native.execMeshLodDispose(lod);
			if (lod != null)
			{
				Native.execMeshLodDelete(lod, 1u);
				lod = null;
			}
		}
	}
}
