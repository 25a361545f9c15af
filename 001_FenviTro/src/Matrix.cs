/*
 * Wraps a native EE.Matrix behind a managed class. Every property and method reads or writes
 * through the one held pointer, and the mutating methods return the same object so calls can be
 * chained. Vec and Color arguments are dereferenced from their own native pointers when they are
 * forwarded. The static Identity getter allocates native memory with EE.@new for each instance,
 * and Dispose hands whatever pointer is held to EE.delete.
 */
using System;
using System.Runtime.InteropServices;

namespace FenviTro
{
    public class Matrix : IDisposable
    {
        /// <summary>
        /// Stays null until a constructor sets it. Every member dereferences it.
        /// </summary>
        internal unsafe EE.Matrix *matrix = null;
        /// <summary>
        /// Keeps the given pointer without copying the matrix, and Dispose will later pass that
        /// same pointer to EE.delete.
        /// </summary>
        internal unsafe Matrix(EE.Matrix *m) { this.matrix = m; }

        /// <summary>
        /// Each component property reads or writes the native field directly, so any other holder
        /// of the same pointer sees the change at once.
        /// </summary>
        public unsafe float XX { get { return matrix->XX; } set { matrix->XX = value; } }
        public unsafe float XY { get { return matrix->XY; } set { matrix->XY = value; } }
        public unsafe float XZ { get { return matrix->XZ; } set { matrix->XZ = value; } }
        public unsafe float YX { get { return matrix->YX; } set { matrix->YX = value; } }
        public unsafe float YY { get { return matrix->YY; } set { matrix->YY = value; } }
        public unsafe float YZ { get { return matrix->YZ; } set { matrix->YZ = value; } }
        public unsafe float ZX { get { return matrix->ZX; } set { matrix->ZX = value; } }
        public unsafe float ZY { get { return matrix->ZY; } set { matrix->ZY = value; } }
        public unsafe float ZZ { get { return matrix->ZZ; } set { matrix->ZZ = value; } }
        /// <summary>
        /// _X, _Y and _Z are separate floats here, but Draw also reads them as one EE.Vec starting
        /// at the address of _X.
        /// </summary>
        public unsafe float _X { get { return matrix->_X; } set { matrix->_X = value; } }
        public unsafe float _Y { get { return matrix->_Y; } set { matrix->_Y = value; } }
        public unsafe float _Z { get { return matrix->_Z; } set { matrix->_Z = value; } }
        /// <summary>
        /// Each get builds a new Vec around the address of a field inside this matrix rather than a
        /// separate copy, so writing X, Y or Z through that Vec changes the matrix itself.
        /// </summary>
        public unsafe Vec X { get { return new Vec(&matrix->X); } }
        public unsafe Vec Y { get { return new Vec(&matrix->Y); } }
        public unsafe Vec Z { get { return new Vec(&matrix->Z); } }
        public unsafe Vec Position { get { return new Vec(&matrix->Pos); } }

        /// <summary>
        /// Every transform from here on changes this matrix in place and returns this, so
        /// m.Move(v).RotateY(a) applies the move first and then the rotation to the same object.
        /// </summary>
        public unsafe Matrix Move(Vec v) { matrix->Move(*v.vec); return this; }
        public unsafe Matrix Scale(Vec dir, float scale) { matrix->Scale(*dir.vec, scale); return this; }
        public unsafe Matrix Scale(Vec s) { matrix->Scale(*s.vec); return this; }
        public unsafe Matrix Scale(float scale) { matrix->Scale(scale); return this; }
        /// <summary>
        /// ScaleOrn, Normalize and the queries below cast the pointer to EE.Matrix3* and call that
        /// type's members on the same memory.
        /// </summary>
        public unsafe Matrix ScaleOrn(Vec s) { ((EE.Matrix3 *)matrix)->Scale(*s.vec); return this; }
        public unsafe Matrix ScaleOrn(float scale) { ((EE.Matrix3 *)matrix)->Scale(scale); return this; }
        public unsafe Matrix ScalePlane(Vec nrm, float scale) { matrix->ScalePlane(*nrm.vec, scale); return this; }
        public unsafe Matrix Normalize(float scale) { ((EE.Matrix3 *)matrix)->Normalize(scale); return this; }
        public unsafe Matrix Normalize() { ((EE.Matrix3 *)matrix)->Normalize(); return this; }
        public unsafe Matrix RotateX(float angle) { matrix->RotateX(angle); return this; }
        public unsafe Matrix RotateY(float angle) { matrix->RotateY(angle); return this; }
        public unsafe Matrix RotateZ(float angle) { matrix->RotateZ(angle); return this; }
        public unsafe Matrix RotateXY(float x, float y) { matrix->RotateXY(x, y); return this; }
        public unsafe Matrix Rotate(Vec axis, float angle) { matrix->Rotate(*axis.vec, angle); return this; }
        public unsafe Matrix ToIdentity() { matrix->ToIdentity(); return this; }
        public unsafe Matrix SetPos(Vec v) { matrix->SetPos(*v.vec); return this; }
        public unsafe Matrix SetScale(Vec v) { matrix->SetScale(*v.vec); return this; }
        public unsafe Matrix SetScale(float scale) { matrix->SetScale(scale); return this; }
        public unsafe Matrix SetPosScale(Vec v1, Vec v2) { matrix->SetPosScale(*v1.vec, *v2.vec); return this; }
        public unsafe Matrix SetPosScale(Vec v, float scale) { matrix->SetPosScale(*v.vec, scale); return this; }
        public unsafe Matrix SetRotateX(float angle) { matrix->SetRotateX(angle); return this; }
        public unsafe Matrix SetRotateY(float angle) { matrix->SetRotateY(angle); return this; }
        public unsafe Matrix SetRotateZ(float angle) { matrix->SetRotateZ(angle); return this; }
        public unsafe Matrix SetRotateZY(float x, float y) { matrix->SetRotateZY(x, y); return this; }
        public unsafe Matrix SetRotate(Vec axis, float angle) { matrix->SetRotate(*axis.vec, angle); return this; }
        public unsafe Matrix SetPosUp(Vec pos, Vec up) { matrix->SetPosUp(*pos.vec, *up.vec); return this; }
        public unsafe Matrix SetPosDir(Vec pos, Vec dir, Vec up, Vec right) { matrix->SetPosDir(*pos.vec, *dir.vec, *up.vec, *right.vec); return this; }
        public unsafe Matrix SetPosDir(Vec pos, Vec dir, Vec up) { matrix->SetPosDir(*pos.vec, *dir.vec, *up.vec); return this; }
        public unsafe Matrix SetPosDir(Vec pos, Vec dir) { matrix->SetPosDir(*pos.vec, *dir.vec); return this; }
        /// <summary>
        /// Both blend and roll are forwarded unchanged. The shorter overloads below fill in roll 0,
        /// and then blend 1.
        /// </summary>
        public unsafe Matrix SetRotation(Vec pos, Vec dir_from, Vec dir_to, float blend, float roll) { matrix->SetRotation(*pos.vec, *dir_from.vec, *dir_to.vec, blend, roll); return this; }
        public unsafe Matrix SetRotation(Vec pos, Vec dir_from, Vec dir_to, float blend) { matrix->SetRotation(*pos.vec, *dir_from.vec, *dir_to.vec, blend, 0); return this; }
        public unsafe Matrix SetRotation(Vec pos, Vec dir_from, Vec dir_to) { matrix->SetRotation(*pos.vec, *dir_from.vec, *dir_to.vec, 1, 0); return this; }
        /// <summary>
        /// AvgScale, MaxScale, Angle and AxisAngle return the native float as is. Angles wraps the
        /// returned native vector in a new Vec.
        /// </summary>
        public unsafe float AvgScale() { return ((EE.Matrix3*)matrix)->AvgScale(); }
        public unsafe float MaxScale() { return ((EE.Matrix3*)matrix)->MaxScale(); }
        public unsafe Vec Angles() { return new Vec(((EE.Matrix3*)matrix)->Angles()); }
        public unsafe float Angle([MarshalAsAttribute(UnmanagedType.U1)] bool normalized) { return ((EE.Matrix3*)matrix)->Angle(normalized); }
        public unsafe float AxisAngle(Vec axis, [MarshalAsAttribute(UnmanagedType.U1)] bool normalized) { return ((EE.Matrix3*)matrix)->AxisAngle(*axis.vec, normalized); }
        /// <summary>
        /// Passes the address of _X, reinterpreted as an EE.Vec*, together with the three
        /// dereferenced colors and the arrow flag.
        /// </summary>
        public unsafe void Draw(Color x_color, Color y_color, Color z_color, [MarshalAsAttribute(UnmanagedType.U1)] bool arrow) { ((EE.Matrix3*)matrix)->Draw((EE.Vec*)&matrix->_X, *x_color.color, *y_color.color, *z_color.color, arrow); }
        /// <summary>
        /// Same call with arrow fixed to true.
        /// </summary>
        public unsafe void Draw(Color x_color, Color y_color, Color z_color) { ((EE.Matrix3*)matrix)->Draw((EE.Vec*)&matrix->_X, *x_color.color, *y_color.color, *z_color.color, true); }

        /// <summary>
        /// Frees the native matrix and clears the field, so every later member call dereferences
        /// null.
        /// </summary>
        void releaseMatrixResources()
        {
            unsafe
            {
                EE.delete(matrix);
                matrix = null;
            }
        }
        /// <summary>
        /// Only the disposing path releases memory. Passing false frees nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) releaseMatrixResources();
        }
        /// <summary>
        /// Suppresses finalization after the explicit release.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        /// <summary>
        /// Every get makes a new matrix of its own, a copy of EE.Matrix.I, which Dispose frees.
        /// </summary>
        public static unsafe Matrix Identity { get { Matrix m = new Matrix((EE.Matrix*)EE.@new((uint)sizeof(EE.Matrix))); *m.matrix = *EE.Matrix.I; return m; } }
        /// <summary>
        /// Passes the held pointer itself, not a copy, to EE.Draw.SetMatrix.
        /// </summary>
        public static unsafe void Set (Matrix mat) { EE.Draw.SetMatrix(mat.matrix); }
    }
}
