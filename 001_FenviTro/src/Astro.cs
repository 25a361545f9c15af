using System;
namespace FenviTro
{
	public class Astro : IDisposable
	{
		/// <summary>
		/// Static: reads and writes one global native flag, so it affects every astro, not just
		/// this one.
		/// </summary>
		public static unsafe bool AstrosDraw
		{
			get
			{
				bool b0 = Native.astrosDraw;
				return b0;
			}
			set
			{
				Native.astrosDraw = value;
			}
		}
		public unsafe bool Draw
		{
			get
			{
				bool b0 = astro->draw;
				return b0;
			}
			set
			{
				astro->draw = value;
			}
		}
		public unsafe bool Blend
		{
			get
			{
				bool b0 = astro->blend;
				return b0;
			}
			set
			{
				astro->blend = value;
			}
		}
		/// <summary>
		/// Stored as a byte, so valid values are 0 to 255.
		/// </summary>
		public unsafe byte Glow
		{
			get
			{
				byte b0 = astro->glow;
				return b0;
			}
			set
			{
				astro->glow = value;
			}
		}
		public unsafe float Size
		{
			get
			{
				float f0 = astro->size;
				return f0;
			}
			set
			{
				astro->size = value;
			}
		}
		/// <summary>
		/// Each read builds a new wrapper from the address of the native field. The Pos and
		/// ImageColor setters copy the value into the astro; LightColor has no setter.
		/// </summary>
		public unsafe Vec Pos
		{
			get
			{
				Vec objPtr0;
				objPtr0 = (new Vec(&(astro->pos)));
				return objPtr0;
			}
			set
			{
				astro->pos = *(value.vec);
			}
		}
		public unsafe Color ImageColor
		{
			get
			{
				Color objPtr0;
				objPtr0 = (new Color(&(astro->imageColor)));
				return objPtr0;
			}
			set
			{
				astro->imageColor = *(value.color);
			}
		}
		/// <summary>
		/// Each read wraps the astro's own image pointer, so disposing the result deletes the image
		/// the astro draws.
		/// </summary>
		public unsafe Image Image
		{
			get
			{
				Image objPtr0;
				objPtr0 = (new Image(astro->image));
				return objPtr0;
			}
			// Stores only the pointer, and a null value throws.
			set
			{
				astro->image = (value.image);
			}
		}
		public unsafe Vec LightColor
		{
			get
			{
				Vec objPtr0;
				objPtr0 = (new Vec(&(astro->lightColor)));
				return objPtr0;
			}
		}
		public unsafe float VolumentricAmount
		{
			get
			{
				float f0 = astro->volumentricAmount;
				return f0;
			}
			set
			{
				astro->volumentricAmount = value;
			}
		}
		public unsafe float VolumentricExponent
		{
			get
			{
				float f0 = astro->volumentricExponent;
				return f0;
			}
			set
			{
				astro->volumentricExponent = value;
			}
		}
		public unsafe float VolumentricSteam
		{
			get
			{
				float f0 = astro->volumentricSteam;
				return f0;
			}
			set
			{
				astro->volumentricSteam = value;
			}
		}
		internal unsafe EE.Astro* astro;
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseAstroResources();
			}
			return;
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Asks the engine for a new astro, one of the astros it draws, with its defaults.
		/// </summary>
		public unsafe Astro()
			: base()
		{
			astro = Native.execAstroNew();
		}
		internal unsafe Astro(EE.Astro* a)
			: base()
		{
			astro = a;
		}
		/// <summary>
		/// Deletes only the astro. Its image is not freed here.
		/// </summary>
		private unsafe void releaseAstroResources()
		{
			EE.Astro* objPtr0 = astro;
			if (((long)objPtr0) != 0)
			{
				Native.execAstroDelete(objPtr0, 1u);
				astro = null;
			}
			return;
		}
	}
}
