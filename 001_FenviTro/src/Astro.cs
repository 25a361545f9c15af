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
				return Native.astrosDraw;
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
				return astro->draw;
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
				return astro->blend;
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
				return astro->glow;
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
				return astro->size;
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
				return new Vec(&astro->pos);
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
				return new Color(&astro->imageColor);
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
				return new Image(astro->image);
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
				return new Vec(&astro->lightColor);
			}
		}
		public unsafe float VolumentricAmount
		{
			get
			{
				return astro->volumentricAmount;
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
				return astro->volumentricExponent;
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
				return astro->volumentricSteam;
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
		{
			astro = Native.execAstroNew();
		}
		internal unsafe Astro(EE.Astro* a)
		{
			astro = a;
		}
		/// <summary>
		/// Deletes only the astro. Its image is not freed here.
		/// </summary>
		private unsafe void releaseAstroResources()
		{
			if (astro != null)
			{
				Native.execAstroDelete(astro, 1u);
				astro = null;
			}
		}
	}
}
