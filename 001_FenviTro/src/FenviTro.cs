/*
 * Abstract game base whose constructor records itself in the static Instance and creates one
 * wrapper object per subsystem, exposed through read-only properties. Run passes the module's
 * instance handle to nativeEntryPoint, and subclasses supply the InitPre, Init, Shut, Update and
 * Draw callbacks.
 */
using System;
using System.Runtime.InteropServices;

public delegate void EmptyDelegate();
/// <summary>
/// Marshals the bool result as a single byte rather than the default four-byte Win32 BOOL.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public delegate bool BooleanDelegate();

namespace FenviTro
{
	public delegate void RenderDelegate();

	public abstract partial class Game
	{
		/// <summary>
		/// Set by the constructor, so constructing a second Game replaces the first.
		/// </summary>
		internal static Game Instance;

		Application app;
		PakSet paks;
		Keyboard kb;
		Display d;
		Camera cam;
		RendererClass renderer;
		Timer timer;
		SkyClass sky;
		PhysicsClass physics;
		WorldManager world;
		SunClass sun;

		public Application App { get { return app; } }
		public PakSet Paks { get { return paks; } }
		public Keyboard Kb { get { return kb; } }
		public Display D { get { return d; } }
		public Camera Cam { get { return cam; } }
		public Timer Timer { get { return timer; } }
		public RendererClass Renderer { get { return renderer; } }
		public SkyClass Sky { get { return sky; } }
		public PhysicsClass Physics { get { return physics; } }
		public WorldManager World { get { return world; } }
		public SunClass Sun { get { return sun; } }
		/// <summary>
		/// The getter builds a new string from the native pointer on every read.
		/// </summary>
		public unsafe String IOPath { get { return new String(GetIOPath()); } set { SetIOPath(value); } }

		internal unsafe void* Hwnd = null;

		public abstract void InitPre();
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Init();
		public abstract void Shut();
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Update();
		public abstract void Draw();

		public Game() {
			Instance = this;
			app = new Application();
			paks = new PakSet();
			kb = new Keyboard();
			d = new Display();
			cam = new Camera();
			renderer = new RendererClass();
			timer = new Timer();
			sky = new SkyClass();
			physics = new PhysicsClass();
			world = new WorldManager();
			sun = new SunClass();
		}

		public unsafe void Run() {
			// Marshal.GetHINSTANCE returns the instance handle of the module that declares the
			// concrete Game subclass.
			nativeEntryPoint((void*) Marshal.GetHINSTANCE(this.GetType().Module));
		}
	}

}
