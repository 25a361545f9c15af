/*
 * Runs TestGame instances through Game.Run while TestGame.RunPrinted captures the console, then
 * checks the order of the callbacks and what the subsystems print and report. Each test sets
 * TestGame's callback actions before the run. Those actions run inside the callbacks, so settings
 * made in OnInitPre are in place before Init. Results are read only after Run returns.
 */
using System.IO;
using FenviTro;
using Xunit;

namespace FenviTro.Tests
{
	public class GameTests
	{
		[Fact]
		public void RunCallsTheCallbacksInOrderUntilUpdateEnds()
		{
			TestGame game = new TestGame { Frames = 2 };
			TestGame.RunPrinted(game);
			// With Frames 2, the first Update returns 1 < 2, which is true, so Draw follows. The
			// second returns 2 < 2, which is false, so the list goes straight to Shut with no
			// second Draw.
			Assert.Equal(new[] { "InitPre", "Init", "Update", "Draw", "Update", "Shut" }, game.Calls);
		}

		[Fact]
		public void InitFalseEndsTheRunBeforeAnyUpdate()
		{
			TestGame game = new TestGame { InitResult = false };
			TestGame.RunPrinted(game);
			// Init returns InitResult, so the run stops after Init, yet Shut is still expected.
			Assert.Equal(new[] { "InitPre", "Init", "Shut" }, game.Calls);
		}

		[Fact]
		public void SubsystemsWorkInARunningGame()
		{
			string data = TestGame.NewDataPath();
			Directory.CreateDirectory(Path.Combine(data, "world"));
			File.WriteAllText(Path.Combine(data, "world", "here.world"), "");
			// pushed starts true and is and-ed every update, so it ends false if any update saw
			// Escape not pushed. missing starts true, so its false result must come from
			// World.New.
			bool lost = false, reset = false, pushed = true, missing = true, existing = false;
			TestGame game = new TestGame { Frames = 70 };
			game.OnInitPre = g =>
			{
				g.App.Name = "Test";
				g.D.Mode(320, 200);
				g.IOPath = data;
				g.D.Lost += () => lost = true;
				g.D.Reset += () => reset = true;
			};
			game.OnInit = g =>
			{
				missing = g.World.New("world/none.world");
				existing = g.World.New("world/here.world");
				g.Cam.At.Set(4, 5, 6);
				g.World.Update(g.Cam.At);
			};
			game.OnUpdate = g =>
			{
				// The switch comes at the second update, after a frame in 320x200, so both sizes
				// should be printed and both Lost and Reset should fire.
				if (g.Updates == 2) g.D.Mode(640, 480);
				g.Cam.Dist = 500;
				// Dist is set to 500 before every Handle, and the assertion expects 20 after the
				// run.
				g.Cam.Handle(1, 20, CameraHandleFlags.Zoom | CameraHandleFlags.Rotate);
				pushed &= g.Kb.IsPushed(KeyboardButtons.Escape);
			};
			game.OnDraw = g =>
			{
				g.Renderer.Set(g.World.Draw);
				g.D.Text(0, 0.9f, "FPS: " + g.Timer.FPS);
			};

			string printed = TestGame.RunPrinted(game);

			Assert.StartsWith("window \"Test\" 320x200", printed);
			Assert.Contains("window \"Test\" 640x480", printed);
			Assert.True(lost && reset);
			Assert.False(missing);
			Assert.True(existing);
			// The expected numbers are the first and third coordinates of the point (4, 5, 6)
			// passed to World.Update in OnInit.
			Assert.Contains("world \"world/here.world\" around 4 6", printed);
			Assert.Equal(20, game.Cam.Dist);
			Assert.False(pushed);
			Assert.Matches("text 0 0.9 \"FPS: [1-9]", printed);
		}

		[Fact]
		public void ModeChangeGoesOnWhenNobodyHandlesLost()
		{
			// No Lost handler is added here, yet the new size must still be printed.
			TestGame game = new TestGame { Frames = 2, OnUpdate = g => g.D.Mode(100, 50) };
			Assert.Contains(" 100x50", TestGame.RunPrinted(game));
		}

		[Fact]
		public void DropRaisesDroppedAndDisposeReturns()
		{
			int dropped = 0;
			TestGame game = new TestGame { Frames = 1, OnUpdate = g => Native.Drop() };
			game.OnInit = g => g.App.Dropped += () => dropped++;
			TestGame.RunPrinted(game);
			// Drop is called once inside the run and once after Run returned. Because dropped must
			// be 1, the second call must not reach the handler.
			Native.Drop();
			Assert.Equal(1, dropped);
			game.App.Dispose();
		}
	}
}
