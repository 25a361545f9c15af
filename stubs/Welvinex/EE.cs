// Stand-in for the native engine that FenviTro wraps (see README.md): its types. Types that
// FenviTro uses only through pointers are empty; those whose fields it uses have them.
using System.Runtime.InteropServices;

public static unsafe partial class EE
{
	/// <summary>Allocates zeroed engine memory, which <see cref="delete"/> frees.</summary>
	public static void* @new(uint size)
	{
		byte* p = (byte*)Marshal.AllocHGlobal((int)size);
		for (uint i = 0; i < size; i++) p[i] = 0;
		return p;
	}
	public static void delete(void* p) { if (p != null) Marshal.FreeHGlobal((System.IntPtr)p); }

	public struct Color { public byte r, g, b, a; }
	/// <summary>UTF-16 text that the engine allocates; name is null while it is empty.</summary>
	public struct Str16 { public char* name; public int length; }

	/// <summary>The window's title sits at 2604, where Module1.name reads it.</summary>
	[StructLayout(LayoutKind.Explicit, Size = 3204)]
	public struct Application { [FieldOffset(0)] public uint flag; [FieldOffset(2604)] public fixed char name[260]; }
	[StructLayout(LayoutKind.Explicit, Size = 2272)]
	public struct Display { [FieldOffset(2264)] public int resW; [FieldOffset(2268)] public int resH; }
	/// <summary>One state byte a scan code from 3081, where Module1.isHit reads it.</summary>
	[StructLayout(LayoutKind.Explicit, Size = 3081 + 256)]
	public struct Keyboard { [FieldOffset(3081)] public fixed byte state[256]; }
	public struct Camera { public float dist, yaw, pitch; public Vec at; public Matrix matrix; }
	public struct Timer { public int fps; }
	public struct SkyClass { public bool atmospheric; }
	public struct PhysicsClass { public bool created; }
	public struct RendererClass { }
	public struct PakSet { public int paks; }
	public struct SunClass { }

	public struct Astro
	{
		public bool draw, blend;
		public byte glow;
		public float size, volumentricAmount, volumentricExponent, volumentricSteam;
		public Vec pos, lightColor;
		public Color imageColor;
		public Image* image;
	}
	public struct Image { public int w, h, d; }
	public struct Material
	{
		public Vec* ambient;
		public float specular, subSurfaceScattering, glow, rough, bump, texScale, detScale, detPower, reflect;
		public bool cull;
		public MaterialTechnique technique;
		public Image* diffuse, normal, detail, macro, reflection, lightMap;
	}
	public struct MeshPart { public Str16 Name; public int vtxs, tris; }
	public struct MeshLod { public int parts; public MeshPart* data; }

	public enum MaterialTechnique { MTECH_DEFAULT, MTECH_ALPHA_TEST, MTECH_FUR, MTECH_GRASS, ACCESS_CONST, ACCESS_EMBED, ACCESS_GRASS }
	public enum AMBIENT_MODE { }
	public enum ASPECT_MODE { }
	public enum BUMP_MODE { }
	public enum CONTROLLER_SLOPE_SLIDING_MODE { }
	public enum DOF_MODE { }
	public enum EDGE_DETECT_MODE { }
	public enum EDGE_SOFTEN_MODE { }
	public enum KB_BUTTON { }
	public enum MOTION_MODE { }
	public enum PHYS_TIMESTEP_MODE { }
	public enum RENDER_MODE { }
	public enum SHADER_MODEL { }
	public enum SHADOW_MODE { }
	public enum TEXTURE_USAGE { }

	public struct AstroMemc { }
	public struct Ball { }
	public struct Box { }
	public struct ChrMemx { }
	public struct ChrMemxBase { }
	public struct Circle { }
	public struct DisplayDraw { }
	public struct Edge { }
	public struct Edge2 { }
	public struct GuiObj { }
	public struct GuiPC { }
	public struct IndBuf { }
	public struct LightDir { }
	public struct MemcInstance1 { }
	public struct MemcInstance2 { }
	public struct MemcUInt { }
	public struct Mesh { }
	public struct MeshBase { }
	public struct MeshPartList { }
	public struct Mshr { }
	public struct Rect { }
	public struct Rect_LU { }
	public struct Secure { }
	public struct Str8 { }
	public struct TextDS { }
	public struct VecI { }
	public struct VecI2 { }
	public struct VtxBuf { }
	public struct _Cache { }
	public struct _List { }
	public struct _Memb { }
	public struct _Memc { }
	public struct _Memx { }

	public static class Game
	{
		public enum PARAM_TYPE { PARAM_BOOL, PARAM_INT, PARAM_FLT, PARAM_STR, PARAM_ENUM, PARAM_VEC2, PARAM_VEC, PARAM_VEC4, PARAM_COLOR }
		public enum WORLD_MODE { }
		public struct Param
		{
			public PARAM_TYPE type;
			public Str16 name;
			public ValueData value;
			/// <summary>Numbers and vectors share the first 16 bytes; the text is at 16.</summary>
			[StructLayout(LayoutKind.Explicit)]
			public struct ValueData
			{
				[FieldOffset(0)] public bool b;
				[FieldOffset(0)] public int i;
				[FieldOffset(0)] public float f;
				[FieldOffset(16)] public Str16 s;
			}
		}
		public struct WorldManager { public bool init; public Vec2 pos; }
		public struct Chr { }
		public struct ChrContainer { }
		public struct ChrInput { }
		public struct Obj { }
		public struct ObjContainer { }
		public struct ObjParams { }
	}
}

/// <summary>The window handle type that Module1's Win32 declarations name.</summary>
public struct HWND__ { }

namespace NativeTypes
{
	public unsafe struct CharArray32 { public fixed sbyte data[32]; }
}
