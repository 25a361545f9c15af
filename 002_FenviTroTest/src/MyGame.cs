/*
 * Configures the app, data paths, display mode and starting camera before initialization, then
 * creates physics, an atmospheric sky with a sun and a dimmed, unlit second sky body, and loads a
 * world around the camera target. Each update quits on Escape, applies camera zoom and rotation,
 * and updates the world at the camera target. Drawing registers Render with the renderer and
 * prints the frame rate.
 */
using System.Collections.Generic;
using FenviTro;

namespace FenviTroTest {
	public class MyGame : Game {
		private Astro astro;
		private Image img;
		private List<Chr> chrs;

		public override void InitPre() {
			App.Name = "World";
			App.Flag = AppFlags.AUTO_DEVICE_DEPTH;
			Paks.Add ("C:/Users/Seldador/Desktop/Libs/WelvinexEngineSDK/Data/engine.pak");
			IOPath = "C:/Users/Seldador/Desktop/Libs/WelvinexEngineSDK/Data";
			D.Mode(800, 600);

			Cam.Dist = 10.0f;
			Cam.Yaw = -MathHelper.Pi_4;
			Cam.Pitch = -0.5f;
			Cam.At.Set (16, 0, 16);
		}

		public override bool Init() {
			Physics.Create ();
			Sky.Atmospheric ();

			img = Image.Cache ("gfx/sky/moon.gfx");
			Sun.Image = Image.Cache("gfx/sky/sun.gfx");
			Sun.Pos = !new Vec(1, 1, 1);
			astro = new Astro ();
			astro.Image = img;
			astro.Pos = !new Vec(-1, 1, 1);
			astro.Size *= 0.6f;
			astro.Blend = false;
			astro.ImageColor = new Color (64, 64, 64, 0);
			astro.LightColor.Zero ();

			World.Init ();

			World.New ("world/sample.world");
			World.Update (Cam.At);

			return true;
		}

		public override void Shut() {
		}

		public override bool Update() {
			if (Kb.IsPushed (KeyboardButtons.Escape))
				return false;

			Cam.Handle (0.1f, 100, CameraHandleFlags.Zoom | CameraHandleFlags.Rotate);
			World.Update (Cam.At);

			return true;
		}

		public void Render() {
			World.Draw ();
		}

		public override void Draw() {
			// Render is passed as a method reference instead of being called here, so the world
			// draw runs when the renderer invokes it.
			Renderer.Set (Render);
			D.Text (0, 0.9F, "FPS: " + Timer.FPS);
		}
	}
}
