/*
 * Base for game objects backed by a native object pointer. Every virtual member has a do-nothing
 * default for derived types to override: Pos and Matrix return null, Update returns true and
 * DrawPrepare returns 0.
 */
using System;
namespace FenviTro
{
	public class Obj : IDisposable
	{
		internal unsafe EE.Game.Obj* obj;
		/// <summary>
		/// The public constructor leaves the pointer null, so Dispose has nothing to delete.
		/// </summary>
		public unsafe Obj()
		{
			obj = null;
		}
		internal unsafe Obj(EE.Game.Obj* o)
		{
			obj = o;
		}
		public unsafe virtual Vec Pos
		{
			get
			{
				return null;
			}
			set
			{
			}
		}
		public unsafe virtual Matrix Matrix
		{
			get
			{
				return null;
			}
			set
			{
			}
		}
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseObjResources();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		public unsafe virtual void Create(ObjParams @params)
		{
		}
		public unsafe virtual bool Update()
		{
			return true;
		}
		public unsafe virtual uint DrawPrepare()
		{
			return 0u;
		}
		private unsafe void releaseObjResources()
		{
			if (obj != null)
			{
				Native.execObjDelete(obj, 1u);
				obj = null;
			}
		}
	}
}
