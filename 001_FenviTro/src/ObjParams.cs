/*
 * Owns a native object-parameters pointer given by code in this assembly and deletes it once on
 * Dispose. A second Dispose finds null and does nothing.
 */
using System;
namespace FenviTro
{
	public class ObjParams : IDisposable
	{
		internal unsafe EE.Game.ObjParams* @params;
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseObjParamsResources();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		internal unsafe ObjParams(EE.Game.ObjParams* p)
		{
			@params = p;
		}
		private unsafe void releaseObjParamsResources()
		{
			if (@params != null)
			{
				Native.execObjParamsDelete(@params, 1u);
				@params = null;
			}
		}
	}
}
