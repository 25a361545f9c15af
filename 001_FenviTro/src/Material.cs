using System;
namespace FenviTro
{
	/// <summary>
	/// Wraps a native material. Setters write straight into native memory, so a change is seen by
	/// everything that holds the same pointer.
	/// </summary>
	public class Material : IDisposable
	{
		internal unsafe EE.Material* mat;
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseMatResources();
			}
			return;
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		internal unsafe Material(EE.Material* m)
			: base()
		{
			mat = m;
		}
		/// <summary>
		/// Deletes only the material. The images it points to are not freed here.
		/// </summary>
		private unsafe void releaseMatResources()
		{
			EE.Material* objPtr0 = mat;
			if (((long)objPtr0) != 0)
			{
				Native.execMaterialDelete(objPtr0, 1u);
				mat = null;
			}
			return;
		}
		public unsafe Vec Ambient
		{
			get
			{
				Vec objPtr0;
				objPtr0 = (new Vec(mat->ambient));
				return objPtr0;
			}
		}
		public unsafe float Specular
		{
			get
			{
				float f0 = mat->specular;
				return f0;
			}
			set
			{
				mat->specular = value;
			}
		}
		public unsafe float SubSurfaceScattering
		{
			get
			{
				float f0 = mat->subSurfaceScattering;
				return f0;
			}
			set
			{
				mat->subSurfaceScattering = value;
			}
		}
		public unsafe float Glow
		{
			get
			{
				float f0 = mat->glow;
				return f0;
			}
			set
			{
				mat->glow = value;
			}
		}
		public unsafe float Rough
		{
			get
			{
				float f0 = mat->rough;
				return f0;
			}
			set
			{
				mat->rough = value;
			}
		}
		public unsafe float Bump
		{
			get
			{
				float f0 = mat->bump;
				return f0;
			}
			set
			{
				mat->bump = value;
			}
		}
		public unsafe float TexScale
		{
			get
			{
				float f0 = mat->texScale;
				return f0;
			}
			set
			{
				mat->texScale = value;
			}
		}
		public unsafe float DetScale
		{
			get
			{
				float f0 = mat->detScale;
				return f0;
			}
			set
			{
				mat->detScale = value;
			}
		}
		public unsafe float DetPower
		{
			get
			{
				float f0 = mat->detPower;
				return f0;
			}
			set
			{
				mat->detPower = value;
			}
		}
		public unsafe float Reflect
		{
			get
			{
				float f0 = mat->reflect;
				return f0;
			}
			set
			{
				mat->reflect = value;
			}
		}
		public unsafe bool Cull
		{
			get
			{
				bool b0 = mat->cull;
				return b0;
			}
			set
			{
				mat->cull = value;
			}
		}
		/// <summary>
		/// Converts by numeric value between MaterialTechnique and EE.MaterialTechnique, so the two
		/// enums must keep the same values.
		/// </summary>
		public unsafe MaterialTechnique Technique
		{
			get
			{
				MaterialTechnique e0 = ((MaterialTechnique)(mat->technique));
				return ((MaterialTechnique)e0);
			}
			set
			{
				mat->technique = ((EE.MaterialTechnique)value);
			}
		}
		/// <summary>
		/// Each read of this or any other image property makes a new Image around the material's
		/// own pointer. Disposing that wrapper deletes the texture the material still uses.
		/// </summary>
		public unsafe Image Diffuse
		{
			get
			{
				Image objPtr0;
				objPtr0 = (new Image(mat->diffuse));
				return objPtr0;
			}
			// Stores only the pointer. A null value throws when value.image is read. The image
			// must stay alive as long as the material uses it.
			set
			{
				mat->diffuse = (value.image);
			}
		}
		public unsafe Image Normal
		{
			get
			{
				Image objPtr0;
				objPtr0 = (new Image(mat->normal));
				return objPtr0;
			}
			set
			{
				mat->normal = (value.image);
			}
		}
		public unsafe Image Detail
		{
			get
			{
				Image objPtr0;
				objPtr0 = (new Image(mat->detail));
				return objPtr0;
			}
			set
			{
				mat->detail = (value.image);
			}
		}
		public unsafe Image Macro
		{
			get
			{
				Image objPtr0;
				objPtr0 = (new Image(mat->macro));
				return objPtr0;
			}
			set
			{
				mat->macro = (value.image);
			}
		}
		public unsafe Image Reflection
		{
			get
			{
				Image objPtr0;
				objPtr0 = (new Image(mat->reflection));
				return objPtr0;
			}
			set
			{
				mat->reflection = (value.image);
			}
		}
		public unsafe Image LightMap
		{
			get
			{
				Image objPtr0;
				objPtr0 = (new Image(mat->lightMap));
				return objPtr0;
			}
			set
			{
				mat->lightMap = (value.image);
			}
		}
		public unsafe void Reset()
		{
			Native.execMaterialReset(mat);
			return;
		}
		public unsafe void Validate()
		{
			Native.execMaterialValidate(mat);
			return;
		}
	}
}
