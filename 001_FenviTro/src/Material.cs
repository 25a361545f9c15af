/*
 * Exposes a native engine material through properties that read and write its native fields
 * directly, with no copy kept on the managed side. The texture slots take and return Image
 * wrappers over the engine's image pointers, and Dispose deletes the native material.
 */
using System;
namespace FenviTro
{
	public class Material : IDisposable
	{
		internal unsafe EE.Material* mat;
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				releaseMatResources();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Only code in this assembly can create one, from a pointer it already holds. The wrapper
		/// then deletes that material on Dispose.
		/// </summary>
		internal unsafe Material(EE.Material* m)
		{
			mat = m;
		}
		private unsafe void releaseMatResources()
		{
			if (mat != null)
			{
				Native.execMaterialDelete(mat, 1u);
				// Clearing the pointer after the delete keeps a repeated Dispose from deleting it
				// twice.
				mat = null;
			}
		}
		public unsafe Vec Ambient
		{
			get
			{
				return new Vec(mat->ambient);
			}
		}
		public unsafe float Specular
		{
			get
			{
				return mat->specular;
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
				return mat->subSurfaceScattering;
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
				return mat->glow;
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
				return mat->rough;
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
				return mat->bump;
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
				return mat->texScale;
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
				return mat->detScale;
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
				return mat->detPower;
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
				return mat->reflect;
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
				return mat->cull;
			}
			set
			{
				mat->cull = value;
			}
		}
		public unsafe MaterialTechnique Technique
		{
			get
			{
				// Both directions cast between the managed enum and the engine enum, so each
				// technique must have the same underlying value in the two enums.
				return (MaterialTechnique)mat->technique;
			}
			set
			{
				mat->technique = ((EE.MaterialTechnique)value);
			}
		}
		/// <summary>
		/// Each read wraps the stored pointer in a new Image. A write stores the given image's
		/// pointer rather than a copy, so a null Image throws NullReferenceException.
		/// </summary>
		public unsafe Image Diffuse
		{
			get
			{
				return new Image(mat->diffuse);
			}
			set
			{
				mat->diffuse = (value.image);
			}
		}
		public unsafe Image Normal
		{
			get
			{
				return new Image(mat->normal);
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
				return new Image(mat->detail);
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
				return new Image(mat->macro);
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
				return new Image(mat->reflection);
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
				return new Image(mat->lightMap);
			}
			set
			{
				mat->lightMap = (value.image);
			}
		}
		/// <summary>
		/// Reset and Validate hand this material straight to the engine and return nothing.
		/// </summary>
		public unsafe void Reset()
		{
			Native.execMaterialReset(mat);
		}
		public unsafe void Validate()
		{
			Native.execMaterialValidate(mat);
		}
	}
}
