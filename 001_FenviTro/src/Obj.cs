using System;
using System.Collections.Generic;
namespace FenviTro
{
	/// <summary>
	/// The public constructor leaves obj null, so Dispose deletes nothing for such objects.
	/// </summary>
	public class Obj : IDisposable
	{
		internal unsafe EE.Game.Obj* obj;
		public unsafe Obj()
			: base()
		{
			obj = null;
		}
		internal unsafe Obj(EE.Game.Obj* o)
			: base()
		{
			obj = o;
		}
		/// <summary>
		/// The base versions return defaults: Pos and Matrix are null, Update is true, DrawPrepare
		/// is 0, and the setters do nothing.
		/// </summary>
		public unsafe virtual Vec Pos
		{
			get
			{
				Vec objPtr0 = null;
				return objPtr0;
			}
			set
			{
			}
		}
		public unsafe virtual Matrix Matrix
		{
			get
			{
				Matrix objPtr0 = null;
				return objPtr0;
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
			return;
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		public unsafe virtual void Create(ObjParams @params)
		{
			return;
		}
		public unsafe virtual bool Update()
		{
			bool res0 = true;
			return res0;
		}
		public unsafe virtual uint DrawPrepare()
		{
			uint u0 = 0u;
			return u0;
		}
		/// <summary>
		/// Deletes the native object only when this wrapper was built around a non-null pointer.
		/// </summary>
		private unsafe void releaseObjResources()
		{
			if (((long)obj) != 0)
			{
				EE.Game.Obj* objPtr0 = obj;
				if (((long)objPtr0) != 0)
				{
					Native.execObjDelete(objPtr0, 1u);
					obj = null;
				}
			}
			return;
		}
	}
	public partial class WorldManager : IDisposable
	{
		public WorldManager SetObjType(List<Obj> container, int objType)
		{
			WorldManager objPtr0 = this;
			return objPtr0;
		}
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseWorldManagerResources();
			}
			return;
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		public WorldManager()
			: base()
		{
		}
	}
}
