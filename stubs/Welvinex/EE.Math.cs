// Stand-in for the native engine that FenviTro wraps (see README.md): its vector and matrix math.
// A point transforms as a row vector: p' = p.x * X + p.y * Y + p.z * Z + Pos.
using System;
using System.Globalization;
using System.Runtime.InteropServices;

public static unsafe partial class EE
{
	public struct Vec
	{
		public float x, y, z;

		internal static Vec V(float x, float y, float z) { Vec v; v.x = x; v.y = y; v.z = z; return v; }
		internal static float Dot(Vec a, Vec b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		internal static Vec Cross(Vec a, Vec b) { return V(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
		/// <summary>a * s + b * t.</summary>
		internal static Vec Mix(Vec a, float s, Vec b, float t) { return V(a.x * s + b.x * t, a.y * s + b.y * t, a.z * s + b.z * t); }
		internal static Vec Scaled(Vec a, Vec s) { return V(a.x * s.x, a.y * s.y, a.z * s.z); }
		/// <summary>v as a direction in the frame with axes X, Y, Z.</summary>
		internal static Vec Orn(Vec v, Vec X, Vec Y, Vec Z) { return Mix(Mix(X, v.x, Y, v.y), 1, Z, v.z); }
		/// <summary>v rotated right-handedly about the unit axis k, given the angle's cosine and sine.</summary>
		internal static Vec Rod(Vec v, Vec k, float c, float s) { return Mix(Mix(v, c, Cross(k, v), s), 1, k, Dot(k, v) * (1 - c)); }
		/// <summary>v with its part along the unit d scaled by along and the rest by other.</summary>
		internal static Vec Along(Vec v, Vec d, float along, float other) { return Mix(v, other, d, Dot(d, v) * (along - other)); }
		/// <summary>A unit vector perpendicular to the unit n: cross(n, a), or cross(n, b) when n is near a.</summary>
		internal static Vec Perp(Vec n, Vec a, Vec b) { Vec p = Cross(n, Math.Abs(Dot(n, a)) < 0.9f ? a : b); p.Normalize(); return p; }
		internal static string S(float f) { return (Math.Round(f, 2, MidpointRounding.AwayFromZero) + 0.0).ToString("0.##", CultureInfo.InvariantCulture); }
		internal static string S(Vec v) { return "(" + S(v.x) + ", " + S(v.y) + ", " + S(v.z) + ")"; }
		internal static string S(Color c) { return "rgba(" + c.r + ", " + c.g + ", " + c.b + ", " + c.a + ")"; }

		public bool Any() { return x != 0 || y != 0 || z != 0; }
		public bool All() { return x != 0 && y != 0 && z != 0; }
		public int MinI() { return x <= y ? (x <= z ? 0 : 2) : (y <= z ? 1 : 2); }
		public int MaxI() { return x >= y ? (x >= z ? 0 : 2) : (y >= z ? 1 : 2); }
		public float Min() { return Math.Min(x, Math.Min(y, z)); }
		public float Max() { return Math.Max(x, Math.Max(y, z)); }
		public float Avg() { return (x + y + z) / 3; }
		public float Sum() { return x + y + z; }
		public float Length() { return (float)Math.Sqrt(Length2()); }
		public float Length2() { return x * x + y * y + z * z; }
		public void SaturateLength() { if (Length2() > 1) Normalize(); }
		public float SetLength(float length)
		{
			float l = Length();
			if (l != 0) this = Mix(this, length / l, this, 0);
			return l;
		}
		public float Normalize() { return SetLength(1); }
		public void ClampLength(float min, float max)
		{
			float l = Length();
			if (l < min) SetLength(min);
			else if (l > max) SetLength(max);
		}
		public void Mul(Matrix* m) { this = Mix(Orn(this, m->X, m->Y, m->Z), 1, m->Pos, 1); }
		public void Div(Matrix* m, bool normalized)
		{
			Vec v = Mix(this, 1, m->Pos, -1);
			if (normalized) { this = V(Dot(v, m->X), Dot(v, m->Y), Dot(v, m->Z)); return; }
			// Cramer's rule: v = a X + b Y + c Z.
			Vec yz = Cross(m->Y, m->Z), zx = Cross(m->Z, m->X), xy = Cross(m->X, m->Y);
			float d = Dot(m->X, yz);
			this = V(Dot(v, yz) / d, Dot(v, zx) / d, Dot(v, xy) / d);
		}
		public void Chs() { x = -x; y = -y; z = -z; }
		public void Abs() { x = Math.Abs(x); y = Math.Abs(y); z = Math.Abs(z); }
		public void Sat() { x = Math.Max(0, Math.Min(1, x)); y = Math.Max(0, Math.Min(1, y)); z = Math.Max(0, Math.Min(1, z)); }
		public void Draw(Color color, float r) { DrawAs("dot", color, r); }
		public void DrawP(Color color, float r) { DrawAs("point", color, r); }
		void DrawAs(string kind, Color color, float r)
		{
			Vec p = this;
			p.Mul(EE.Draw.M);
			Native.AddLine(kind + " " + S(p) + " " + S(color) + " r " + S(r));
		}
	}

	public struct Vec2 { public float x, y; }

	[StructLayout(LayoutKind.Explicit)]
	public struct Matrix
	{
		[FieldOffset(0)] public Vec X;
		[FieldOffset(0)] public float XX;
		[FieldOffset(4)] public float XY;
		[FieldOffset(8)] public float XZ;
		[FieldOffset(12)] public Vec Y;
		[FieldOffset(12)] public float YX;
		[FieldOffset(16)] public float YY;
		[FieldOffset(20)] public float YZ;
		[FieldOffset(24)] public Vec Z;
		[FieldOffset(24)] public float ZX;
		[FieldOffset(28)] public float ZY;
		[FieldOffset(32)] public float ZZ;
		[FieldOffset(36)] public Vec Pos;
		[FieldOffset(36)] public float _X;
		[FieldOffset(40)] public float _Y;
		[FieldOffset(44)] public float _Z;

		public static Matrix* I;
		static Matrix() { I = (Matrix*)@new((uint)sizeof(Matrix)); I->ToIdentity(); }

		// Changes compose after the matrix: they move the axes and Pos alike.
		public void Move(Vec v) { Pos = Vec.Mix(Pos, 1, v, 1); }
		public void Scale(Vec dir, float scale) { X = Vec.Along(X, dir, scale, 1); Y = Vec.Along(Y, dir, scale, 1); Z = Vec.Along(Z, dir, scale, 1); Pos = Vec.Along(Pos, dir, scale, 1); }
		public void Scale(Vec s) { X = Vec.Scaled(X, s); Y = Vec.Scaled(Y, s); Z = Vec.Scaled(Z, s); Pos = Vec.Scaled(Pos, s); }
		public void Scale(float s) { Scale(Vec.V(s, s, s)); }
		public void ScalePlane(Vec nrm, float scale) { X = Vec.Along(X, nrm, 1, scale); Y = Vec.Along(Y, nrm, 1, scale); Z = Vec.Along(Z, nrm, 1, scale); Pos = Vec.Along(Pos, nrm, 1, scale); }
		public void RotateX(float angle) { Rotate(Vec.V(1, 0, 0), angle); }
		public void RotateY(float angle) { Rotate(Vec.V(0, 1, 0), angle); }
		public void RotateZ(float angle) { Rotate(Vec.V(0, 0, 1), angle); }
		public void RotateXY(float x, float y) { RotateX(x); RotateY(y); }
		public void Rotate(Vec axis, float angle)
		{
			float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
			X = Vec.Rod(X, axis, c, s); Y = Vec.Rod(Y, axis, c, s); Z = Vec.Rod(Z, axis, c, s); Pos = Vec.Rod(Pos, axis, c, s);
		}
		public void ToIdentity() { X = Vec.V(1, 0, 0); Y = Vec.V(0, 1, 0); Z = Vec.V(0, 0, 1); Pos = Vec.V(0, 0, 0); }
		public void SetPos(Vec v) { ToIdentity(); Pos = v; }
		public void SetScale(Vec s) { ToIdentity(); Scale(s); }
		public void SetScale(float s) { ToIdentity(); Scale(s); }
		public void SetPosScale(Vec pos, Vec scale) { SetScale(scale); Pos = pos; }
		public void SetPosScale(Vec pos, float scale) { SetScale(scale); Pos = pos; }
		public void SetRotateX(float angle) { ToIdentity(); RotateX(angle); }
		public void SetRotateY(float angle) { ToIdentity(); RotateY(angle); }
		public void SetRotateZ(float angle) { ToIdentity(); RotateZ(angle); }
		public void SetRotateZY(float z, float y) { ToIdentity(); RotateZ(z); RotateY(y); }
		public void SetRotate(Vec axis, float angle) { ToIdentity(); Rotate(axis, angle); }
		public void SetPosUp(Vec pos, Vec up)
		{
			Y = up; Y.Normalize();
			X = Vec.Perp(Y, Vec.V(0, 0, 1), Vec.V(1, 0, 0));
			Z = Vec.Cross(X, Y); Pos = pos;
		}
		public void SetPosDir(Vec pos, Vec dir, Vec up, Vec right) { X = right; Y = up; Z = dir; Pos = pos; }
		public void SetPosDir(Vec pos, Vec dir, Vec up) { X = Vec.Cross(up, dir); Y = up; Z = dir; Pos = pos; }
		public void SetPosDir(Vec pos, Vec dir)
		{
			Z = dir; Z.Normalize();
			X = Vec.Perp(Z, Vec.V(0, -1, 0), Vec.V(1, 0, 0));
			Y = Vec.Cross(Z, X); Pos = pos;
		}
		public void SetRotation(Vec pos, Vec dir_from, Vec dir_to, float blend, float roll)
		{
			dir_from.Normalize(); dir_to.Normalize();
			Vec axis = Vec.Cross(dir_from, dir_to);
			float sin = axis.Normalize(), cos = Vec.Dot(dir_from, dir_to);
			if (sin < 1e-6f && cos < 0) axis = Vec.Perp(dir_from, Vec.V(0, 0, 1), Vec.V(1, 0, 0));
			SetRotate(axis, (float)Math.Atan2(sin, cos) * blend);
			Rotate(dir_to, roll);
			Pos = pos;
		}
	}

	/// <summary>The orientation part of a Matrix (its first 36 bytes); it never touches Pos.</summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct Matrix3
	{
		[FieldOffset(0)] public Vec X;
		[FieldOffset(0)] public float XX;
		[FieldOffset(4)] public float XY;
		[FieldOffset(8)] public float XZ;
		[FieldOffset(12)] public Vec Y;
		[FieldOffset(12)] public float YX;
		[FieldOffset(16)] public float YY;
		[FieldOffset(20)] public float YZ;
		[FieldOffset(24)] public Vec Z;
		[FieldOffset(24)] public float ZX;
		[FieldOffset(28)] public float ZY;
		[FieldOffset(32)] public float ZZ;

		public void Scale(Vec s) { X = Vec.Scaled(X, s); Y = Vec.Scaled(Y, s); Z = Vec.Scaled(Z, s); }
		public void Scale(float s) { Scale(Vec.V(s, s, s)); }
		public void Normalize(float scale) { X.SetLength(scale); Y.SetLength(scale); Z.SetLength(scale); }
		public void Normalize() { Normalize(1); }
		public float AvgScale() { return (X.Length() + Y.Length() + Z.Length()) / 3; }
		public float MaxScale() { return Math.Max(X.Length(), Math.Max(Y.Length(), Z.Length())); }
		// Euler order: the orientation is RotateX(x), then RotateY(y), then RotateZ(z) from identity.
		public Vec* Angles()
		{
			Matrix3 m = this; m.Normalize();
			Vec* a = (Vec*)@new((uint)sizeof(Vec));
			float cy = (float)Math.Sqrt(m.XX * m.XX + m.XY * m.XY);
			a->y = (float)Math.Atan2(-m.XZ, cy);
			if (cy > 1e-5f) { a->x = (float)Math.Atan2(m.YZ, m.ZZ); a->z = (float)Math.Atan2(m.XY, m.XX); }
			else a->x = (float)Math.Atan2(-m.XZ * m.YX, m.YY); // gimbal lock: z folded into x
			return a;
		}
		public float Angle(bool normalized)
		{
			Matrix3 m = this; if (!normalized) m.Normalize();
			// |(YZ-ZY, ZX-XZ, XY-YX)| is 2 sin(angle) and the trace minus 1 is 2 cos(angle).
			return (float)Math.Atan2(Vec.V(m.YZ - m.ZY, m.ZX - m.XZ, m.XY - m.YX).Length(), m.XX + m.YY + m.ZZ - 1);
		}
		public float AxisAngle(Vec axis, bool normalized)
		{
			Matrix3 m = this; if (!normalized) m.Normalize();
			// How far a vector perpendicular to the axis turns about the axis.
			Vec p = Vec.Perp(axis, Vec.V(0, 0, 1), Vec.V(1, 0, 0)), q = Vec.Orn(p, m.X, m.Y, m.Z);
			return (float)Math.Atan2(Vec.Dot(axis, Vec.Cross(p, q)), Vec.Dot(p, q));
		}
		public void Draw(Vec* pos, Color x_color, Color y_color, Color z_color, bool arrow)
		{
			Matrix* d = EE.Draw.M;
			Vec p = *pos; p.Mul(d);
			Native.AddLine("axes at " + Vec.S(p) + " x " + Vec.S(Vec.Orn(X, d->X, d->Y, d->Z)) + " " + Vec.S(x_color)
				+ " y " + Vec.S(Vec.Orn(Y, d->X, d->Y, d->Z)) + " " + Vec.S(y_color)
				+ " z " + Vec.S(Vec.Orn(Z, d->X, d->Y, d->Z)) + " " + Vec.S(z_color) + (arrow ? " arrows" : " lines"));
		}
	}

	public static class Draw
	{
		/// <summary>The matrix that drawn points are transformed by.</summary>
		internal static Matrix* M;
		static Draw() { M = (Matrix*)@new((uint)sizeof(Matrix)); M->ToIdentity(); }
		public static void SetMatrix(Matrix* m) { *M = *m; }
	}
}
