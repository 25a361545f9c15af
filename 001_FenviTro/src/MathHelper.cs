/*
 * Groups float constants with scalar and vector Min, Max, Mid, Avg, rounding, fraction, alignment,
 * distance and comparison helpers in one static class. Most overloads pass their arguments
 * straight to the matching OtherFunctions overload. The vector overloads either read the three
 * floats at the start of each vector's native memory or hand the native pointers on.
 */
using System;
using System.Linq;
using Welvinex;
using Welvinex.Res;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenviTro
{
    public static class MathHelper
    {

        /// <summary>
        /// Each constant is an expression-bodied property, so it is recomputed on every read. The
        /// fractions of π are divided in double and then narrowed, so Pi_4 is 0.78539816... in
        /// double and about 0.7853982f after the cast.
        /// </summary>
        public static float Pi_6 => (float) (Math.PI / 6);
        public static float Pi_4 => (float) (Math.PI / 4);
        public static float Pi_3 => (float) (Math.PI / 3);
        public static float Pi_2 => (float) (Math.PI / 2);
        public static float Pi => (float) Math.PI;
        public static float Pi2 => (float) (2 * Math.PI);
        /// <summary>
        /// These literals carry more digits than a float holds, so they round to about 1.4142135f
        /// and 1.7320508f.
        /// </summary>
        public static float Sqrt2 => 1.4142135623730950488016887242097f;
        public static float Sqrt3 => 1.7320508075688772935274463415059f;
        /// <summary>
        /// Half of √2 equals 1/√2 ≈ 0.7071068, and √3/3 equals 1/√3 ≈ 0.5773503. These are the sine
        /// and cosine of 45° and the tangent of 30°.
        /// </summary>
        public static float Sqrt2_2 => Sqrt2 * 0.5f;
        public static float Sqrt3_3 => Sqrt3 / 3;

        /// <summary>
        /// Treats each vector's memory as three consecutive floats and takes the smaller value per
        /// component through the float pair overload. For example, Min((1,5,3),(4,2,6)) builds the
        /// new vector (1,2,3).
        /// </summary>
        public static Vec Min(Vec a, Vec b)
        {
            unsafe
            {
                return new Vec(Min(*(float*) a.vec, *(float*) b.vec),
                                   Min(*((float*) a.vec + 1), *((float*) b.vec + 1)),
                                   Min(*((float*) a.vec + 2), *((float*) b.vec + 2)));
            }

        }

        /// <summary>
        /// The four-, three- and two-argument scalar overloads only forward their values. C# picks
        /// among them by argument count and type, so mixing an int with a float literal binds to
        /// the float version.
        /// </summary>
        public static double Min(double x, double y, double z, double w)
        {
            return OtherFunctions.Min(x, y, z, w);
        }

        public static float Min(float x, float y, float z, float w)
        {
            return OtherFunctions.Min(x, y, z, w);
        }

        public static int Min(int x, int y, int z, int w)
        {
            return OtherFunctions.Min(x, y, z, w);
        }

        public static double Min(double x, double y, double z)
        {
            return OtherFunctions.Min(x, y, z);
        }

        public static float Min(float x, float y, float z)
        {
            return OtherFunctions.Min(x, y, z);
        }

        public static int Min(int x, int y, int z)
        {
            return OtherFunctions.Min(x, y, z);
        }

        public static double Min(double x, double y)
        {
            return OtherFunctions.Min(x, y);
        }

        public static float Min(float x, float y)
        {
            return OtherFunctions.Min(x, y);
        }

        /// <summary>
        /// Only Min has an overload for a pair of uints. Max called with two uints resolves to the
        /// float pair version and returns a float.
        /// </summary>
        public static uint Min(uint x, uint y)
        {
            return OtherFunctions.Min(x, y);
        }

        public static int Min(int x, int y)
        {
            return OtherFunctions.Min(x, y);
        }

        /// <summary>
        /// Mirrors the vector Min but keeps the larger float of each component, so (1,5,3) and
        /// (4,2,6) give (4,5,6).
        /// </summary>
        public static Vec Max(Vec a, Vec b)
        {
            unsafe
            {
                return new Vec(Max(*(float*) a.vec, *(float*) b.vec),
                                   Max(*((float*) a.vec + 1), *((float*) b.vec + 1)),
                                   Max(*((float*) a.vec + 2), *((float*) b.vec + 2)));
            }

        }

        public static double Max(double x, double y, double z, double w)
        {
            return OtherFunctions.Max(x, y, z, w);
        }

        public static float Max(float x, float y, float z, float w)
        {
            return OtherFunctions.Max(x, y, z, w);
        }

        public static int Max(int x, int y, int z, int w)
        {
            return OtherFunctions.Max(x, y, z, w);
        }

        public static double Max(double x, double y, double z)
        {
            return OtherFunctions.Max(x, y, z);
        }

        public static float Max(float x, float y, float z)
        {
            return OtherFunctions.Max(x, y, z);
        }

        public static int Max(int x, int y, int z)
        {
            return OtherFunctions.Max(x, y, z);
        }

        public static double Max(double x, double y)
        {
            return OtherFunctions.Max(x, y);
        }

        public static float Max(float x, float y)
        {
            return OtherFunctions.Max(x, y);
        }

        public static int Max(int x, int y)
        {
            return OtherFunctions.Max(x, y);
        }

        /// <summary>
        /// The value comes first and the two bounds follow it, in the same order they are handed to
        /// OtherFunctions.
        /// </summary>
        public static double Mid(double x, double min, double max)
        {
            return OtherFunctions.Mid(x, min, max);
        }

        public static float Mid(float x, float min, float max)
        {
            return OtherFunctions.Mid(x, min, max);
        }

        public static int Mid(int x, int min, int max)
        {
            return OtherFunctions.Mid(x, min, max);
        }

        /// <summary>
        /// Averages through Vec's own + and * operators rather than OtherFunctions. For example,
        /// (0,2,4) and (2,2,0) sum to (2,4,4) and scale to (1,2,2).
        /// </summary>
        public static Vec Avg(Vec a, Vec b)
        {
            return (a + b) * 0.5f;
        }

        /// <summary>
        /// Avg has no int overloads, so integer arguments bind to the float versions and the result
        /// comes back as a float.
        /// </summary>
        public static double Avg(double x, double y, double z, double w)
        {
            return OtherFunctions.Avg(x, y, z, w);
        }

        public static float Avg(float x, float y, float z, float w)
        {
            return OtherFunctions.Avg(x, y, z, w);
        }

        public static double Avg(double x, double y, double z)
        {
            return OtherFunctions.Avg(x, y, z);
        }

        public static float Avg(float x, float y, float z)
        {
            return OtherFunctions.Avg(x, y, z);
        }

        public static double Avg(double x, double y)
        {
            return OtherFunctions.Avg(x, y);
        }

        public static float Avg(float x, float y)
        {
            return OtherFunctions.Avg(x, y);
        }

        /// <summary>
        /// Trunc, Round, Floor and Ceil accept float or double but return int, so callers get a
        /// whole number rather than a value of the input's type.
        /// </summary>
        public static int Trunc(double x)
        {
            return OtherFunctions.Trunc(x);
        }

        public static int Trunc(float x)
        {
            return OtherFunctions.Trunc(x);
        }

        public static int Round(double x)
        {
            return OtherFunctions.Round(x);
        }

        public static int Round(float x)
        {
            return OtherFunctions.Round(x);
        }

        public static int Floor(double x)
        {
            return OtherFunctions.Floor(x);
        }

        public static int Floor(float x)
        {
            return OtherFunctions.Floor(x);
        }

        public static int Ceil(double x)
        {
            return OtherFunctions.Ceil(x);
        }

        public static int Ceil(float x)
        {
            return OtherFunctions.Ceil(x);
        }

        /// <summary>
        /// Frac, FracS and the Align family take the value first and the range or step second. The
        /// one-argument Frac and FracS forms pass no range at all.
        /// </summary>
        public static double Frac(double x, double range)
        {
            return OtherFunctions.Frac(x, range);
        }

        public static float Frac(float x, float range)
        {
            return OtherFunctions.Frac(x, range);
        }

        public static double Frac(double x)
        {
            return OtherFunctions.Frac(x);
        }

        public static float Frac(float x)
        {
            return OtherFunctions.Frac(x);
        }

        public static double FracS(double x, double range)
        {
            return OtherFunctions.FracS(x, range);
        }

        public static float FracS(float x, float range)
        {
            return OtherFunctions.FracS(x, range);
        }

        public static double FracS(double x)
        {
            return OtherFunctions.FracS(x);
        }

        public static float FracS(float x)
        {
            return OtherFunctions.FracS(x);
        }

        public static double AlignTrunc(double x, double align)
        {
            return OtherFunctions.AlignTrunc(x, align);
        }

        public static float AlignTrunc(float x, float align)
        {
            return OtherFunctions.AlignTrunc(x, align);
        }

        public static double AlignRound(double x, double align)
        {
            return OtherFunctions.AlignRound(x, align);
        }

        public static float AlignRound(float x, float align)
        {
            return OtherFunctions.AlignRound(x, align);
        }

        public static double AlignFloor(double x, double align)
        {
            return OtherFunctions.AlignFloor(x, align);
        }

        public static float AlignFloor(float x, float align)
        {
            return OtherFunctions.AlignFloor(x, align);
        }

        public static double AlignCeil(double x, double align)
        {
            return OtherFunctions.AlignCeil(x, align);
        }

        public static float AlignCeil(float x, float align)
        {
            return OtherFunctions.AlignCeil(x, align);
        }

        /// <summary>
        /// Dist, Dist2 and Dot give OtherFunctions the vector pointers themselves, so each result
        /// reflects the native memory behind both Vec objects at the moment of the call.
        /// </summary>
        public static float Dist(Vec a, Vec b)
        {
            unsafe
            {
                return OtherFunctions.Dist(a.vec, b.vec);
            }
        }

        public static float Dist2(Vec a, Vec b)
        {
            unsafe
            {
                return OtherFunctions.Dist2(a.vec, b.vec);
            }
        }

        public static float Dot(Vec a, Vec b)
        {
            unsafe
            {
                return OtherFunctions.Dot(a.vec, b.vec);
            }
        }

        /// <summary>
        /// MarshalAs U1 fixes the bool return to a single byte when the method is called across the
        /// unmanaged boundary. Managed callers see an ordinary bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equal(Vec v0, Vec v1, float eps)
        {
            unsafe
            {
                return OtherFunctions.Equal(v0.vec, v1.vec, eps);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equal(Vec v0, Vec v1)
        {
            unsafe
            {
                return OtherFunctions.Equal(v0.vec, v1.vec);
            }
        }

        /// <summary>
        /// The scalar Equal overloads need no unsafe block because they pass plain values rather
        /// than pointers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equal(double r0, double r1, double eps)
        {
            return OtherFunctions.Equal(r0, r1, eps);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equal(float r0, float r1, float eps)
        {
            return OtherFunctions.Equal(r0, r1, eps);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equal(double r0, double r1)
        {
            return OtherFunctions.Equal(r0, r1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equal(float r0, float r1)
        {
            return OtherFunctions.Equal(r0, r1);
        }

        /// <summary>
        /// Like the vector Equal forms, Compare runs inside an unsafe block because it reads each
        /// Vec's vec pointer member.
        /// </summary>
        public static int Compare(Vec v0, Vec v1)
        {
            unsafe
            {
                return OtherFunctions.Compare(v0.vec, v1.vec);
            }
        }
    }
}
