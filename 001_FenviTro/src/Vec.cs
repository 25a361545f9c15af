/*
 * Wraps a pointer to a native EE.Vec with x, y and z floats. The public constructor allocates one
 * with EE.@new and fills it through Module1.set. The internal constructor wraps a pointer it is
 * given, such as one inside a Matrix. The binary arithmetic operators change the Vec operand in
 * place and return it, and unary minus allocates a new Vec instead. Most other methods forward to
 * the native vector, returning this or its result, and Dispose frees the pointer with EE.delete.
 */
using System;
using System.Runtime.InteropServices;

namespace FenviTro
{
    public partial class Vec : IDisposable 
    {
        /// <summary>
        /// Null until a constructor runs. Every member dereferences it.
        /// </summary>
        internal unsafe EE.Vec *vec = null;
        /// <summary>
        /// Allocates nothing, but Dispose still passes this pointer to EE.delete.
        /// </summary>
        internal unsafe Vec(EE.Vec* v) { this.vec = v; }
        /// <summary>
        /// Allocates a native vector of its own, which Dispose frees.
        /// </summary>
        public unsafe Vec(float x, float y, float z) { this.vec = Module1.set((EE.Vec*)EE.@new((uint)sizeof(EE.Vec)), x, y, z); }

        /// <summary>
        /// Reads and writes go straight to native memory, so a Vec wrapping a matrix field edits
        /// that matrix.
        /// </summary>
        public unsafe float X { get { return vec->x; } set { vec->x = value; } }
        public unsafe float Y { get { return vec->y; } set { vec->y = value; } }
        public unsafe float Z { get { return vec->z; } set { vec->z = value; } }
        public unsafe Vec Zero() { vec->x=0; vec->y=0; vec->z=0; return this; }
        public unsafe Vec Set(float x, float y, float z) { vec->x=x; vec->y=y; vec->z=z; return this; }
        public unsafe Vec Set(float r) { vec->x=r; vec->y=r; vec->z=r; return this; }

        /*Add vectors*/
        public static unsafe Vec operator +(Vec v1, Vec v2) { v1.vec->x += v2.vec->x; v1.vec->y += v2.vec->y; v1.vec->z += v2.vec->z; return v1; }
        /*Add float to vector*/
        public static unsafe Vec operator +(float f, Vec v1) { v1.vec->x += f; v1.vec->y += f; v1.vec->z += f; return v1; }
        /// <summary>
        /// Same in-place result as the float-first form, the vector gaining f in each component.
        /// </summary>
        public static unsafe Vec operator +(Vec v1, float f) { v1.vec->x += f; v1.vec->y += f; v1.vec->z += f; return v1; }

        /*Invert vector*/
        public static unsafe Vec operator -(Vec v1) { return new Vec(-v1.vec->x, -v1.vec->y, -v1.vec->z); }

        /*Subtract vectors*/
        public static unsafe Vec operator -(Vec v1, Vec v2) { v1.vec->x -= v2.vec->x; v1.vec->y -= v2.vec->y; v1.vec->z -= v2.vec->z; return v1; }
        /*Subtract float from vector*/
        public static unsafe Vec operator -(float f, Vec v1) { v1.vec->x -= f; v1.vec->y -= f; v1.vec->z -= f; return v1; }
        public static unsafe Vec operator -(Vec v1, float f) { v1.vec->x -= f; v1.vec->y -= f; v1.vec->z -= f; return v1; }

        /*Multiply vectors*/
        public static unsafe Vec operator *(Vec v1, Vec v2) { v1.vec->x *= v2.vec->x; v1.vec->y *= v2.vec->y; v1.vec->z *= v2.vec->z; return v1; }
        /*Multiply vector with float*/
        public static unsafe Vec operator *(float f, Vec v1) { v1.vec->x *= f; v1.vec->y *= f; v1.vec->z *= f; return v1; }
        /// <summary>
        /// With v = (1,2,3), v * 2 turns v itself into (2,4,6).
        /// </summary>
        public static unsafe Vec operator *(Vec v1, float f) { v1.vec->x *= f; v1.vec->y *= f; v1.vec->z *= f; return v1; }

        /*Divide vectors*/
        public static unsafe Vec operator /(Vec v1, Vec v2) { v1.vec->x /= v2.vec->x; v1.vec->y /= v2.vec->y; v1.vec->z /= v2.vec->z; return v1; }
        /*Divide float with vector*/
        public static unsafe Vec operator /(float f, Vec v1) { v1.vec->x /= f; v1.vec->y /= f; v1.vec->z /= f; return v1; }
        /// <summary>
        /// Divides each component of the vector by f, so f = 0 yields infinities or NaN rather than
        /// an exception.
        /// </summary>
        public static unsafe Vec operator /(Vec v1, float f) { v1.vec->x /= f; v1.vec->y /= f; v1.vec->z /= f; return v1; }

        /*Normalize vector*/
        public static Vec operator !(Vec v1) { v1.Normalize(); return v1; }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool Any() { return vec->Any(); }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool All() { return vec->All(); }
        public unsafe int MinI() { return vec->MinI(); }
        public unsafe int MaxI() { return vec->MaxI(); }
        public unsafe float Min() { return vec->Min(); }
        public unsafe float Max() { return vec->Max(); }
        public unsafe float Avg() { return vec->Avg(); }
        public unsafe float Sum() { return vec->Sum(); }
        public unsafe float Length() { return vec->Length(); }
        public unsafe float Length2() { return vec->Length2(); }
        public unsafe void SaturateLength() { vec->SaturateLength(); }
        /// <summary>
        /// SetLength and Normalize change the vector in place and return the native float result,
        /// which operator ! discards.
        /// </summary>
        public unsafe float SetLength(float length) { return vec->SetLength(length); }
        public unsafe void ClampLength(float min, float max) { vec->ClampLength(min, max); }
        public unsafe float Normalize() { return vec->Normalize(); }
        /// <summary>
        /// Transforms this vector in place through the matrix pointer and returns this.
        /// </summary>
        public unsafe Vec Mul(Matrix m) { vec->Mul(m.matrix); return this; }
        /// <summary>
        /// Forwards the normalized flag unchanged.
        /// </summary>
        public unsafe Vec Div(Matrix m, [MarshalAsAttribute(UnmanagedType.U1)] bool normalized) { vec->Div(m.matrix, normalized); return this; }
        public unsafe Vec Chs() { vec->Chs(); return this; }
        public unsafe Vec Abs() { vec->Abs(); return this; }
        public unsafe Vec Sat() { vec->Sat(); return this; }
        /// <summary>
        /// Draw and DrawP dereference the color's native pointer and pass the radius through
        /// unchanged.
        /// </summary>
        public unsafe void Draw(Color color, float r) { vec->Draw(*color.color, r); }
        public unsafe void DrawP(Color color, float r) { vec->DrawP(*color.color, r); }

        void releaseVecResources()
        {
            unsafe
            {
                // Frees the native vector and clears vec, so a second Dispose frees nothing.
                EE.delete(vec);
                vec = null;
            }
        }
        /// <summary>
        /// Only disposing == true frees the vector. With false nothing is released.
        /// </summary>
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) releaseVecResources();
        }
        /// <summary>
        /// Suppresses finalization after the explicit release.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    }
}
