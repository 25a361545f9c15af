/*
 * Runs the sample MyGame for three frames, checks the window, settings and camera it sets, and
 * then checks that its Update ends the game once Escape is held.
 */
using FenviTro;
using FenviTroTest;
using Xunit;

namespace FenviTro.Tests
{
	public class SampleTests
	{
		/// <summary>The sample, ended after three frames instead of by a key.</summary>
		class EndingGame : MyGame
		{
			int frames;
			/// <summary>
			/// base.Update runs first, so the sample's own ending test still applies, and ++frames
			/// &lt; 3 stops at the third update.
			/// </summary>
			public override bool Update() { return base.Update() && ++frames < 3; }
		}

		[Fact]
		public unsafe void SampleRunsThroughTheLibraryUntilEscape()
		{
			EndingGame game = new EndingGame();
			string printed = TestGame.RunPrinted(game);

			Assert.StartsWith("window \"World\" 800x600", printed);
			Assert.Contains("text 0 0.9 \"FPS: ", printed);
			Assert.Equal(AppFlags.AUTO_DEVICE_DEPTH, game.App.Flag);
			Assert.Equal("C:/Users/Seldador/Desktop/Libs/WelvinexEngineSDK/Data", game.IOPath);
			Assert.Equal(10, game.Cam.Dist);
			Assert.Equal(16, game.Cam.At.Z);
			Assert.Equal(MathHelper.Sqrt3_3, game.Sun.Pos.Y, 4);

			// The key is written straight into the shared native keyboard and reset to 0
			// afterwards, so later tests don't see it held.
			Native.Kb->state[(int)KeyboardButtons.Escape] = 1 | 2;
			Assert.False(new MyGame().Update());
			Native.Kb->state[(int)KeyboardButtons.Escape] = 0;
		}
	}
}
