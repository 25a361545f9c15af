/*
 * Checks Vec, Matrix and the MathHelper functions, comparing floats to four decimals through Near.
 * The tests expect Vec's binary operators, Mul and Div to change and return the vector they act
 * on, so later assertions in a test start from earlier results. Matrix tests start from
 * Matrix.Identity and dispose it in finally.
 */
using FenviTro;
using Xunit;

namespace FenviTro.Tests
{
	public class MathTests
	{
		/// <summary>
		/// Precision 4 rounds both values to four decimals, so float error such as 0.6f against 3/5
		/// still compares equal.
		/// </summary>
		static void Near(float expected, float actual) { Assert.Equal(expected, actual, 4); }
		static void Near(float x, float y, float z, Vec v) { Near(x, v.X); Near(y, v.Y); Near(z, v.Z); }

		[Fact]
		public void VecArithmeticChangesItsLeftOperand()
		{
			Vec a = new Vec(1, 2, 3), b = new Vec(4, 5, 6);
			Vec sum = a + b;
			Assert.Same(a, sum);
			Near(5, 7, 9, a);
			// a already holds the sum 5, 7, 9, so halving gives 2.5, 3.5, 4.5.
			Near(2.5f, 3.5f, 4.5f, a / 2);
			Vec neg = -b;
			Near(-4, -5, -6, neg);
			// Unary minus is expected to leave b as it was.
			Near(4, 5, 6, b);
		}

		[Fact]
		public void VecNormalisesAndMeasures()
		{
			Vec v = new Vec(0, 3, 4);
			Near(25, v.Length2());
			// Normalize returns the old length, 5 for (0, 3, 4), and leaves v at (0, 3/5, 4/5).
			Near(5, v.Normalize());
			Near(0, 0.6f, 0.8f, v);
			// Each part of (2, 2, 2) over its length 2√3 is 1/√3, which equals √3/3.
			Near(MathHelper.Sqrt3_3, MathHelper.Sqrt3_3, MathHelper.Sqrt3_3, !new Vec(2, 2, 2));
		}

		[Fact]
		public void VecMulAndDivByAMatrix()
		{
			Matrix m = Matrix.Identity;
			try
			{
				Vec v = new Vec(1, 1, 1);
				m.SetPosScale(new Vec(1, 2, 3), 2);
				// Scaling (1, 1, 1) by 2 and moving it by (1, 2, 3) gives (3, 4, 5). Mul changes
				// v, so the Div below starts from there.
				Near(3, 4, 5, v.Mul(m));
				// Dividing undoes the transform and takes v from (3, 4, 5) back to (1, 1, 1).
				Near(1, 1, 1, v.Div(m, false));
				m.SetRotateZ(MathHelper.Pi_2).Move(new Vec(0, 0, 1));
				// A quarter turn about Z maps (x, y) to (-y, x), so (1, 1, 1) becomes (-1, 1, 1),
				// and the move then adds 1 to z.
				Near(-1, 1, 2, v.Mul(m));
				Near(1, 1, 1, v.Div(m, true));
			}
			finally { m.Dispose(); }
		}

		[Fact]
		public void IdentityIsAMatrixOfItsOwnAndDisposeFreesOnce()
		{
			Matrix a = Matrix.Identity, b = Matrix.Identity;
			a.SetPos(new Vec(1, 2, 3));
			// b stays at the origin after a's position was set, so each read of Identity must give
			// a separate matrix.
			Near(0, 0, 0, b.Position);
			a.Dispose(); a.Dispose(); b.Dispose();
			Vec v = new Vec(1, 2, 3);
			v.Dispose(); v.Dispose();
		}

		[Fact]
		public void MatrixRotatesScalesAndMoves()
		{
			Matrix m = Matrix.Identity;
			try
			{
				m.RotateZ(MathHelper.Pi_2);
				// After a quarter turn about Z, the X axis points along +Y.
				Near(0, 1, 0, m.X);
				m.SetRotateY(0.5f);
				// SetRotateY replaces the earlier Z turn, so only 0.5 about Y remains.
				Near(0, 0.5f, 0, m.Angles());
				m.Scale(2).SetPos(new Vec(7, 8, 9));
				Near(1, m.AvgScale());
				Near(7, 8, 9, m.Position);
				m.ScaleOrn(3);
				Near(3, m.AvgScale());
				Near(7, 8, 9, m.Position);
			}
			finally { m.Dispose(); }
		}

		[Fact]
		public void MathHelperRoundsAndWrapsAsDocumented()
		{
			// Halves round away from zero, so 2.5 gives 3 and -2.5 gives -3, while Trunc cuts -2.7
			// toward zero to -2.
			Assert.Equal(3, MathHelper.Round(2.5f));
			Assert.Equal(-3, MathHelper.Round(-2.5));
			Assert.Equal(-2, MathHelper.Trunc(-2.7f));
			// -1.25 - Floor(-1.25) = -1.25 + 2 = 0.75, while FracS subtracts the truncated -1 and
			// keeps the sign, giving -0.25. With range 4, -1/4 wraps to 0.75, and times 4 that is
			// 3.
			Near(0.75f, MathHelper.Frac(-1.25f));
			Near(-0.25f, MathHelper.FracS(-1.25f));
			Near(3, MathHelper.Frac(-1f, 4f));
			Assert.Equal(3, MathHelper.Mid(5, 0, 3));
			Assert.Equal(0, MathHelper.Mid(-1, 0, 3));
			// min 4 lies above max 3 here. 1 is not at or above 3 but is at or below 4, so the
			// expected result is min.
			Assert.Equal(4, MathHelper.Mid(1, 4, 3));
			// -7.3/2 = -3.65 gives -6 when truncated, 7/2 = 3.5 rounds to 8, -1/2 floors to -2,
			// and 3/2 ceils to 4.
			Near(-6, MathHelper.AlignTrunc(-7.3f, 2f));
			Near(8, MathHelper.AlignRound(7f, 2f));
			Near(-2, MathHelper.AlignFloor(-1f, 2f));
			Near(4, MathHelper.AlignCeil(3f, 2f));
		}

		[Fact]
		public void MathHelperMinMaxFallToTheLastArgumentOnNaN()
		{
			// Any comparison with NaN is false, so the last argument is returned: Min(NaN, 1)
			// gives 1, but Min(1, NaN) gives NaN.
			Assert.Equal(1f, MathHelper.Min(float.NaN, 1f));
			Assert.True(float.IsNaN(MathHelper.Min(1f, float.NaN)));
			// 4000000000 fits only in uint. Read as int it would be negative and so the smaller
			// value.
			Assert.Equal(1u, MathHelper.Min(1u, 4000000000u));
			Assert.Equal(4, MathHelper.Max(1, 4, 2, 3));
		}

		[Fact]
		public void MathHelperComparesVectors()
		{
			Vec a = new Vec(1, 5, 2), b = new Vec(3, 0, 4);
			// Per component, (1, 5, 2) and (3, 0, 4) give (1, 0, 2) and (3, 5, 4). The differences
			// square to 4 + 25 + 4 = 33, and the dot product is 3 + 0 + 8 = 11.
			Near(1, 0, 2, MathHelper.Min(a, b));
			Near(3, 5, 4, MathHelper.Max(a, b));
			Near(33, MathHelper.Dist2(a, b));
			Near(11, MathHelper.Dot(a, b));
			// x decides first: 1 < 3 makes a the smaller, even though its y is larger.
			Assert.True(MathHelper.Compare(a, b) < 0);
			Assert.True(MathHelper.Compare(b, a) > 0);
			Assert.Equal(0, MathHelper.Compare(a, new Vec(1, 5, 2)));
			// A z difference of about 0.000001 passes the default tolerance, while 0.1 passes only
			// with eps 0.2.
			Assert.True(MathHelper.Equal(a, new Vec(1, 5, 2.000001f)));
			Assert.False(MathHelper.Equal(a, new Vec(1, 5, 2.1f)));
			Assert.True(MathHelper.Equal(a, new Vec(1, 5, 2.1f), 0.2f));
		}
	}
}
