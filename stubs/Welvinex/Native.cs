// Stand-in for the native engine that FenviTro wraps (see README.md): its global objects, the
// functions that the wrappers call and the main loop. There is no window and no GPU: what a frame
// draws becomes text lines, printed when they differ from the last frame's.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

public static unsafe partial class Native
{
	public static EE.Application* App = (EE.Application*)EE.@new((uint)sizeof(EE.Application));
	public static EE.Display* D = (EE.Display*)EE.@new((uint)sizeof(EE.Display));
	public static EE.Camera* Cam = (EE.Camera*)EE.@new((uint)sizeof(EE.Camera));
	public static EE.Keyboard* Kb = (EE.Keyboard*)EE.@new((uint)sizeof(EE.Keyboard));
	public static EE.Timer* Time = (EE.Timer*)EE.@new((uint)sizeof(EE.Timer));
	public static EE.SkyClass* Sky = (EE.SkyClass*)EE.@new((uint)sizeof(EE.SkyClass));
	public static EE.PhysicsClass* Physics = (EE.PhysicsClass*)EE.@new((uint)sizeof(EE.PhysicsClass));
	public static EE.RendererClass* Renderer = (EE.RendererClass*)EE.@new((uint)sizeof(EE.RendererClass));
	public static EE.PakSet* Paks = (EE.PakSet*)EE.@new((uint)sizeof(EE.PakSet));
	public static EE.Game.WorldManager* World = (EE.Game.WorldManager*)EE.@new((uint)sizeof(EE.Game.WorldManager));
	/// <summary>The astros that the sky draws; the sun is the first.</summary>
	static readonly List<IntPtr> Astros = new List<IntPtr>();
	public static EE.Astro* Sun = execAstroNew();
	public static bool astrosDraw = true;
	/// <summary>The data path (IOPath) that resources and worlds are looked up under.</summary>
	public static char* DataPath = NewText("");
	/// <summary>Archive paths added to the PakSet; no archive is read.</summary>
	static readonly List<string> PakPaths = new List<string>();
	static string WorldName;

	static List<string> frame = new List<string>(), lastFrame = new List<string>();
	static bool windowUp;
	static Func<bool> lost, reset;
	static Action drop;
	static IntPtr ansiTemp;

	/// <summary>Adds a line to the frame being drawn.</summary>
	internal static void AddLine(string line) { frame.Add(line); }

	static char* NewText(string s)
	{
		char* p = (char*)EE.@new((uint)(s.Length + 1) * 2);
		for (int i = 0; i < s.Length; i++) p[i] = s[i];
		return p;
	}

	/// <summary>Frees memory handed out as text (Marshal.StringToHGlobalAnsi).</summary>
	public static void globalFree(void* p) { Marshal.FreeHGlobal((IntPtr)p); }

	/// <summary>
	/// The main loop: InitPre, the window, Init (false ends the run), then each frame the keyboard,
	/// the timer, Update (false ends the run), Draw and the printed frame; Shut last.
	/// </summary>
	public static void execRun(void* module, Action initPre, Func<bool> init, Func<bool> update, Action draw, Action shut, Action onDrop, Func<bool> onLost, Func<bool> onReset)
	{
		drop = onDrop;
		lost = onLost;
		reset = onReset;
		initPre();
		windowUp = true;
		PrintWindow();
		Stopwatch clock = Stopwatch.StartNew();
		long second = 0, frames = 0;
		double next = 0;
		try
		{
			if (!init()) return;
			for (;;)
			{
				ReadKeyboard();
				frames++;
				if (clock.ElapsedMilliseconds - second >= 1000) { Time->fps = (int)frames; frames = 0; second = clock.ElapsedMilliseconds; }
				if (!update()) return;
				frame.Clear();
				draw();
				PrintFrame();
				next += 1000.0 / 60;
				int wait = (int)(next - clock.ElapsedMilliseconds);
				if (wait > 0) Thread.Sleep(wait);
			}
		}
		finally
		{
			shut();
			windowUp = false;
			drop = null;
		}
	}

	/// <summary>
	/// Stands for files dropped on the window: runs the drop callback that the running loop was
	/// handed; does nothing when no loop is running.
	/// </summary>
	public static void Drop() { drop?.Invoke(); }

	static void PrintWindow()
	{
		Console.WriteLine("window \"" + new string(App->name) + "\" " + D->resW + "x" + D->resH);
	}

	static void PrintFrame()
	{
		if (frame.SequenceEqual(lastFrame)) return;
		Console.WriteLine("frame");
		foreach (string line in frame) Console.WriteLine("  " + line);
		List<string> t = lastFrame; lastFrame = frame; frame = t;
	}

	/// <summary>Scan codes of the console keys, in the order of <see cref="Keys"/>.</summary>
	static readonly ConsoleKey[] Keys = { ConsoleKey.Escape, ConsoleKey.Enter, ConsoleKey.Spacebar, ConsoleKey.Backspace, ConsoleKey.Tab, ConsoleKey.UpArrow, ConsoleKey.LeftArrow, ConsoleKey.RightArrow, ConsoleKey.DownArrow };
	static readonly int[] KeyCodes = { 0x01, 0x1C, 0x39, 0x0E, 0x0F, 0xC8, 0xCB, 0xCD, 0xD0 };
	const string Letters = "\x1E\x30\x2E\x20\x12\x21\x22\x23\x17\x24\x25\x26\x32\x31\x18\x19\x10\x13\x1F\x14\x16\x2F\x11\x2D\x15\x2C";

	static int ScanCode(ConsoleKey key)
	{
		if (key >= ConsoleKey.A && key <= ConsoleKey.Z) return Letters[key - ConsoleKey.A];
		if (key >= ConsoleKey.D1 && key <= ConsoleKey.D9) return 0x02 + (key - ConsoleKey.D1);
		if (key == ConsoleKey.D0) return 0x0B;
		int i = Array.IndexOf(Keys, key);
		return i < 0 ? 0 : KeyCodes[i];
	}

	/// <summary>Keys typed in the terminal are pressed and hit for one frame.</summary>
	static void ReadKeyboard()
	{
		for (int i = 0; i < 256; i++) Kb->state[i] = 0;
		if (Console.IsInputRedirected) return;
		while (Console.KeyAvailable)
		{
			int code = ScanCode(Console.ReadKey(true).Key);
			if (code != 0) Kb->state[code] = 1 | 2;
		}
	}

	static string Ansi(sbyte* text) { return new string(text); }

	internal static void SetText(EE.Str16* s, string text)
	{
		EE.delete(s->name);
		s->name = text.Length == 0 ? null : NewText(text);
		s->length = text.Length;
	}

	public static void execAppName(EE.Application* app, sbyte* name)
	{
		string s = Ansi(name);
		int n = Math.Min(s.Length, 259);
		for (int i = 0; i < n; i++) app->name[i] = s[i];
		app->name[n] = '\0';
	}

	public static void execPakSetAdd(EE.PakSet* paks, sbyte* path)
	{
		PakPaths.Add(Ansi(path));
		paks->paks = PakPaths.Count;
	}

	public static void execDataPath(sbyte* path)
	{
		EE.delete(DataPath);
		DataPath = NewText(Ansi(path));
	}

	internal static string Resolve(string name) { return Path.Combine(new string(DataPath), name); }

	/// <summary>Sets the window size; once the window is up, Lost runs before and Reset after.</summary>
	public static void execDisplayMode(EE.Display* d, int w, int h)
	{
		if (windowUp && !lost()) return;
		d->resW = w;
		d->resH = h;
		if (!windowUp) return;
		PrintWindow();
		reset();
	}

	public static void execTextDraw(float x, float y, sbyte* text)
	{
		AddLine("text " + EE.Vec.S(x) + " " + EE.Vec.S(y) + " \"" + Ansi(text) + "\"");
	}

	/// <summary>
	/// Applies the mouse as the flags say (bit 0 zoom, bit 1 rotate, bit 2 move), keeps the distance
	/// within [distMin, distMax] and sets the view from the target, yaw, pitch and distance. The
	/// stand-in's mouse is still, so only the bounds change anything.
	/// </summary>
	public static void execCameraHandle(EE.Camera* cam, float distMin, float distMax, uint flags)
	{
		const float mouseX = 0, mouseY = 0, wheel = 0;
		if ((flags & 1) != 0) cam->dist *= (float)Math.Pow(1.2, -wheel);
		if ((flags & 2) != 0) { cam->yaw += mouseX; cam->pitch += mouseY; }
		if ((flags & 4) != 0) { cam->at.x += mouseX * cam->dist; cam->at.z += mouseY * cam->dist; }
		cam->dist = Math.Max(distMin, Math.Min(distMax, cam->dist));
		float cp = (float)Math.Cos(cam->pitch);
		EE.Vec dir = new EE.Vec { x = (float)Math.Sin(cam->yaw) * cp, y = (float)Math.Sin(cam->pitch), z = (float)Math.Cos(cam->yaw) * cp };
		EE.Vec pos = new EE.Vec { x = cam->at.x - dir.x * cam->dist, y = cam->at.y - dir.y * cam->dist, z = cam->at.z - dir.z * cam->dist };
		cam->matrix.SetPosDir(pos, dir);
	}

	/// <summary>Renders the frame now through the game's callback.</summary>
	public static void execRenderer(EE.RendererClass* renderer, Action render) { render(); }

	public static void execSkyAtmospheric(EE.SkyClass* sky) { sky->atmospheric = true; }
	public static void execPhysicsCreate(EE.PhysicsClass* physics) { physics->created = true; }

	/// <summary>A new astro with the engine's defaults, added to the astros that the sky draws.</summary>
	public static EE.Astro* execAstroNew()
	{
		EE.Astro* a = (EE.Astro*)EE.@new((uint)sizeof(EE.Astro));
		a->draw = a->blend = true;
		a->size = 0.15f;
		a->imageColor = new EE.Color { r = 255, g = 255, b = 255, a = 255 };
		a->lightColor = new EE.Vec { x = 1, y = 1, z = 1 };
		Astros.Add((IntPtr)a);
		return a;
	}

	public static void execAstroDelete(EE.Astro* a, uint flag)
	{
		Astros.Remove((IntPtr)a);
		if ((flag & 1) != 0) EE.delete(a);
	}

	public static void execWorldInit(EE.Game.WorldManager* world) { world->init = true; }

	/// <summary>True when the named world exists under the data path; no scene is streamed.</summary>
	public static bool execWorldNew(EE.Game.WorldManager* world, sbyte* name)
	{
		string path = Resolve(Ansi(name));
		WorldName = File.Exists(path) || Directory.Exists(path) ? Ansi(name) : null;
		return WorldName != null;
	}

	public static void execWorldUpdate(EE.Game.WorldManager* world, EE.Vec2* xz) { world->pos = *xz; }

	public static void execWorldDraw(EE.Game.WorldManager* world)
	{
		if (WorldName != null) AddLine("world \"" + WorldName + "\" around " + EE.Vec.S(world->pos.x) + " " + EE.Vec.S(world->pos.y));
	}

	public static void execWorldDel(EE.Game.WorldManager* world)
	{
		WorldName = null;
		world->init = false;
	}

	public static int execImageWidth(EE.Image* image) { return image->w; }
	public static int execImageHeight(EE.Image* image) { return image->h; }
	public static int execImageDepth(EE.Image* image) { return image->d; }

	public static void execImageDraw(EE.Image* image, float x, float y, float w, float h)
	{
		AddLine("image " + image->w + "x" + image->h + " at " + EE.Vec.S(x) + " " + EE.Vec.S(y) + " size " + EE.Vec.S(w) + " " + EE.Vec.S(h));
	}

	public static void execImageDispose(EE.Image* image) { if (image != null) image->w = image->h = image->d = 0; }

	public static void execImageDelete(EE.Image* image, uint flag)
	{
		Welvinex.Res.Images.Forget(image);
		if ((flag & 1) != 0) EE.delete(image);
	}

	public static void execMaterialDelete(EE.Material* m, uint flag)
	{
		EE.delete(m->ambient);
		m->ambient = null;
		if ((flag & 1) != 0) EE.delete(m);
	}

	/// <summary>The engine's defaults: no images, white ambient-free surface, culled, default technique.</summary>
	public static void execMaterialReset(EE.Material* m)
	{
		EE.Vec* ambient = m->ambient != null ? m->ambient : (EE.Vec*)EE.@new((uint)sizeof(EE.Vec));
		*m = new EE.Material { ambient = ambient, rough = 1, texScale = 1, detScale = 1, cull = true };
		*ambient = new EE.Vec();
	}

	/// <summary>Builds what the renderer needs from the settings; the stand-in has no renderer.</summary>
	public static void execMaterialValidate(EE.Material* m) { }

	public static void execMeshPartDispose(EE.MeshPart* part)
	{
		if (part == null) return;
		SetText(&part->Name, "");
		part->vtxs = part->tris = 0;
	}

	public static bool execMeshPartIs(EE.MeshPart* part) { return part->vtxs != 0 || part->tris != 0; }
	public static void execMeshPartDelete(EE.MeshPart* part, uint flag) { if ((flag & 1) != 0) EE.delete(part); }

	public static void execMeshLodDispose(EE.MeshLod* lod)
	{
		if (lod == null) return;
		for (int i = 0; i < lod->parts; i++) execMeshPartDispose(lod->data + i);
		EE.delete(lod->data);
		lod->data = null;
		lod->parts = 0;
	}

	public static void execMeshLodDelete(EE.MeshLod* lod, uint flag) { if ((flag & 1) != 0) EE.delete(lod); }
	public static void execObjDelete(EE.Game.Obj* obj, uint flag) { if ((flag & 1) != 0) EE.delete(obj); }
	public static void execObjParamsDelete(EE.Game.ObjParams* p, uint flag) { if ((flag & 1) != 0) EE.delete(p); }

	/// <summary>The text is ANSI, handed over as a char pointer.</summary>
	public static void execStr16SetAnsi(EE.Str16* s, char* text) { SetText(s, Ansi((sbyte*)text)); }
	public static void execStr16Set(EE.Str16* s, sbyte* text) { SetText(s, Ansi(text)); }

	/// <summary>An ANSI copy that stays valid until the next call.</summary>
	public static sbyte* execStr16GetAnsi(EE.Str16* s) { return AnsiTemp(new string(s->name, 0, s->length)); }

	static sbyte* AnsiTemp(string s)
	{
		Marshal.FreeHGlobal(ansiTemp);
		ansiTemp = Marshal.StringToHGlobalAnsi(s);
		return (sbyte*)ansiTemp;
	}
}
