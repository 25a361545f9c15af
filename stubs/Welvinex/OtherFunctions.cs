// Stand-in for the native engine that FenviTro wraps (see README.md): the math that MathHelper
// forwards to.
using System;

namespace Welvinex
{
	public static unsafe class OtherFunctions
	{
		/// <summary>Tolerance of the Equal overloads without eps, for vectors, floats and doubles alike.</summary>
		const double Eps = 0.00001;

		// Ties and NaN go to the last argument.
		public static int Min(int x, int y) { return x < y ? x : y; }
		public static uint Min(uint x, uint y) { return x < y ? x : y; }
		public static float Min(float x, float y) { return x < y ? x : y; }
		public static double Min(double x, double y) { return x < y ? x : y; }
		public static int Min(int x, int y, int z) { return Min(x, Min(y, z)); }
		public static float Min(float x, float y, float z) { return Min(x, Min(y, z)); }
		public static double Min(double x, double y, double z) { return Min(x, Min(y, z)); }
		public static int Min(int x, int y, int z, int w) { return Min(x, Min(y, Min(z, w))); }
		public static float Min(float x, float y, float z, float w) { return Min(x, Min(y, Min(z, w))); }
		public static double Min(double x, double y, double z, double w) { return Min(x, Min(y, Min(z, w))); }
		public static int Max(int x, int y) { return x > y ? x : y; }
		public static float Max(float x, float y) { return x > y ? x : y; }
		public static double Max(double x, double y) { return x > y ? x : y; }
		public static int Max(int x, int y, int z) { return Max(x, Max(y, z)); }
		public static float Max(float x, float y, float z) { return Max(x, Max(y, z)); }
		public static double Max(double x, double y, double z) { return Max(x, Max(y, z)); }
		public static int Max(int x, int y, int z, int w) { return Max(x, Max(y, Max(z, w))); }
		public static float Max(float x, float y, float z, float w) { return Max(x, Max(y, Max(z, w))); }
		public static double Max(double x, double y, double z, double w) { return Max(x, Max(y, Max(z, w))); }

		// The max test comes first.
		public static int Mid(int x, int min, int max) { return x >= max ? max : x <= min ? min : x; }
		public static float Mid(float x, float min, float max) { return x >= max ? max : x <= min ? min : x; }
		public static double Mid(double x, double min, double max) { return x >= max ? max : x <= min ? min : x; }

		public static float Avg(float x, float y) { return (x + y) * 0.5f; }
		public static double Avg(double x, double y) { return (x + y) * 0.5; }
		public static float Avg(float x, float y, float z) { return (x + y + z) / 3f; }
		public static double Avg(double x, double y, double z) { return (x + y + z) / 3.0; }
		public static float Avg(float x, float y, float z, float w) { return (x + y + z + w) * 0.25f; }
		public static double Avg(double x, double y, double z, double w) { return (x + y + z + w) * 0.25; }

		public static int Trunc(float x) { return (int)(double)x; }
		public static int Trunc(double x) { return (int)x; }
		// Halves go away from zero.
		public static int Round(float x) { return x >= 0 ? Trunc(x + 0.5f) : Trunc(x - 0.5f); }
		public static int Round(double x) { return x >= 0 ? Trunc(x + 0.5) : Trunc(x - 0.5); }
		public static int Floor(float x) { return (int)Math.Floor(x); }
		public static int Floor(double x) { return (int)Math.Floor(x); }
		public static int Ceil(float x) { return (int)Math.Ceiling(x); }
		public static int Ceil(double x) { return (int)Math.Ceiling(x); }

		// Frac lies in [0, 1) (or [0, range)); FracS keeps the sign of x.
		public static float Frac(float x) { return x >= 0 ? x - Trunc(x) : x - Floor(x); }
		public static double Frac(double x) { return x >= 0 ? x - Trunc(x) : x - Floor(x); }
		public static float Frac(float x, float range) { return Frac(x / range) * range; }
		public static double Frac(double x, double range) { return Frac(x / range) * range; }
		public static float FracS(float x) { return x - Trunc(x); }
		public static double FracS(double x) { return x - Trunc(x); }
		public static float FracS(float x, float range) { return FracS(x / range) * range; }
		public static double FracS(double x, double range) { return FracS(x / range) * range; }

		// x snapped to a multiple of align.
		public static float AlignTrunc(float x, float align) { return Trunc(x / align) * align; }
		public static double AlignTrunc(double x, double align) { return Trunc(x / align) * align; }
		public static float AlignRound(float x, float align) { return Round(x / align) * align; }
		public static double AlignRound(double x, double align) { return Round(x / align) * align; }
		public static float AlignFloor(float x, float align) { return Floor(x / align) * align; }
		public static double AlignFloor(double x, double align) { return Floor(x / align) * align; }
		public static float AlignCeil(float x, float align) { return Ceil(x / align) * align; }
		public static double AlignCeil(double x, double align) { return Ceil(x / align) * align; }

		public static float Dist(EE.Vec* a, EE.Vec* b) { return (float)Math.Sqrt(Dist2(a, b)); }
		public static float Dist2(EE.Vec* a, EE.Vec* b)
		{
			float x = a->x - b->x, y = a->y - b->y, z = a->z - b->z;
			return x * x + y * y + z * z;
		}
		public static float Dot(EE.Vec* a, EE.Vec* b) { return a->x * b->x + a->y * b->y + a->z * b->z; }

		public static bool Equal(EE.Vec* a, EE.Vec* b, float eps) { return Equal(a->x, b->x, eps) && Equal(a->y, b->y, eps) && Equal(a->z, b->z, eps); }
		public static bool Equal(EE.Vec* a, EE.Vec* b) { return Equal(a, b, (float)Eps); }
		public static bool Equal(float r0, float r1, float eps) { return Math.Abs(r0 - r1) <= eps; }
		public static bool Equal(double r0, double r1, double eps) { return Math.Abs(r0 - r1) <= eps; }
		public static bool Equal(float r0, float r1) { return Equal(r0, r1, (float)Eps); }
		public static bool Equal(double r0, double r1) { return Equal(r0, r1, Eps); }

		/// <summary>Orders by x, then y, then z: -1, 0 or 1.</summary>
		public static int Compare(EE.Vec* a, EE.Vec* b)
		{
			if (a->x != b->x) return a->x < b->x ? -1 : 1;
			if (a->y != b->y) return a->y < b->y ? -1 : 1;
			return a->z < b->z ? -1 : a->z > b->z ? 1 : 0;
		}
	}
}
