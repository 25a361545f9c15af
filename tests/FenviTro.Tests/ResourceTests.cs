/*
 * Checks Color channels, the Image cache and Astro properties without running a game. TestGame
 * serves only to point IOPath at a fresh folder holding a 3 by 2 PNG written with System.Drawing.
 * Image.Cache takes names relative to that folder.
 */
using System.Drawing;
using System.IO;
using FenviTro;
using Xunit;
using Color = FenviTro.Color;
using Image = FenviTro.Image;

namespace FenviTro.Tests
{
	public class ResourceTests
	{
		/// <summary>A game (not run) whose IOPath holds gfx/pic.png, 3 by 2 pixels.</summary>
		static TestGame GameWithPicture()
		{
			TestGame game = new TestGame { IOPath = TestGame.NewDataPath() };
			Directory.CreateDirectory(Path.Combine(game.IOPath, "gfx"));
			using (Bitmap bitmap = new Bitmap(3, 2)) bitmap.Save(Path.Combine(game.IOPath, "gfx", "pic.png"));
			return game;
		}

		[Fact]
		public void ColorKeepsTheLowEightBits()
		{
			Color c = new Color(64, 128, 192, 255);
			Assert.Equal(new uint[] { 64, 128, 192, 255 }, new[] { c.R, c.G, c.B, c.A });
			// Only the low eight bits are kept, so 300 - 256 = 44.
			c.G = 300;
			Assert.Equal(44u, c.G);
		}

		[Fact]
		public void ImageCacheReadsTheFileUnderIOPath()
		{
			TestGame game = GameWithPicture();
			Image image = Image.Cache("gfx/pic.png");
			Assert.Equal(new[] { 3, 2, 1 }, new[] { image.Width, image.Height, image.Depth });
			File.Delete(Path.Combine(game.IOPath, "gfx", "pic.png"));
			// The file is gone, yet the same name still gives width 3, because the cached image is
			// returned.
			Assert.Equal(3, Image.Cache("gfx/pic.png").Width);
			// A missing file is expected to give a 0x0 image rather than an error, and disposing
			// it twice must be harmless.
			Image missing = Image.Cache("gfx/missing.png");
			Assert.Equal(new[] { 0, 0 }, new[] { missing.Width, missing.Height });
			missing.Dispose(); missing.Dispose();
		}

		[Fact]
		public void NewAstroReadsBackWhatIsSet()
		{
			// The game is discarded; creating it only sets the IOPath that Image.Cache reads
			// below.
			GameWithPicture();
			Astro astro = new Astro();
			float size = astro.Size;
			astro.Size *= 0.5f;
			astro.Pos = !new Vec(0, 0, 2);
			astro.ImageColor = new Color(1, 2, 3, 4);
			astro.Image = Image.Cache("gfx/pic.png");
			Assert.True(size > 0);
			Assert.Equal(size * 0.5f, astro.Size);
			// ! normalises (0, 0, 2) to (0, 0, 1), so Z reads back as 1.
			Assert.Equal(1, astro.Pos.Z);
			Assert.Equal(3u, astro.ImageColor.B);
			Assert.Equal(3, astro.Image.Width);
			astro.Dispose(); astro.Dispose();
		}
	}
}
