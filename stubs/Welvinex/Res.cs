// Stand-in for the native engine that FenviTro wraps (see README.md): its resource cache.
using System;
using System.Collections.Generic;
using System.IO;

namespace Welvinex.Res
{
	/// <summary>
	/// Images by name, looked up under the data path. An existing file is read for its size; a
	/// missing one gives a blank 0x0 image. The same name gives the same image until it is deleted.
	/// </summary>
	public static unsafe class Images
	{
		static readonly Dictionary<string, IntPtr> cache = new Dictionary<string, IntPtr>();

		public static EE.Image* Get(sbyte* name)
		{
			string key = new string(name);
			IntPtr found;
			if (cache.TryGetValue(key, out found)) return (EE.Image*)found;
			EE.Image* image = (EE.Image*)EE.@new((uint)sizeof(EE.Image));
			string path = Native.Resolve(key);
			if (File.Exists(path))
				using (System.Drawing.Image file = System.Drawing.Image.FromFile(path))
				{
					image->w = file.Width;
					image->h = file.Height;
					image->d = 1;
				}
			cache[key] = (IntPtr)image;
			return image;
		}

		internal static void Forget(EE.Image* image)
		{
			foreach (KeyValuePair<string, IntPtr> e in cache)
				if (e.Value == (IntPtr)image) { cache.Remove(e.Key); return; }
		}
	}
}
