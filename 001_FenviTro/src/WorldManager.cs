using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FenviTro
{
	public class WorldManager : IDisposable
	{
		internal unsafe EE.Game.WorldManager* world = Native.World;

		public unsafe void Init()
		{
			Native.execWorldInit(world);
		}

		/// <summary>
		/// Starts the named world, a path under IOPath; false when there is none.
		/// </summary>
		public unsafe bool New(string world)
		{
			IntPtr ansi = Marshal.StringToHGlobalAnsi(world);
			bool found = Native.execWorldNew(this.world, (sbyte*)(void*)ansi);
			Marshal.FreeHGlobal(ansi);
			return found;
		}

		/// <summary>
		/// Keeps the area around pos loaded; the engine takes its x and z.
		/// </summary>
		public unsafe void Update(Vec pos)
		{
			EE.Vec2 xz;
			Module1.XZ(pos.vec, &xz);
			Native.execWorldUpdate(world, &xz);
		}

		public unsafe void Draw()
		{
			Native.execWorldDraw(world);
		}

		private unsafe void releaseWorldManagerResources()
		{
			Native.execWorldDel(world);
		}

		public WorldManager SetObjType(List<Obj> container, int objType)
		{
			return this;
		}
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseWorldManagerResources();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		public WorldManager()
		{
		}
	}
}
