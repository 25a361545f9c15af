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
			return;
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Calls the native dispose first and then deletes the lod. Only the delete is skipped for
		/// a null pointer.
		/// </summary>
		private unsafe void releaseMeshLodResources()
		{
			Native.execMeshLodDispose(lod);
			EE.MeshLod* objPtr0 = lod;
			if (((long)objPtr0) != 0)
			{
				Native.execMeshLodDelete(objPtr0, 1u);
				lod = null;
			}
			return;
		}
	}
}
