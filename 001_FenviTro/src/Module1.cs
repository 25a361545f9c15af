/*
 * Connects managed game code to native functions and to raw native structures. It declares native
 * entry points for strings, vectors, matrices, meshes, materials, display settings, physics, input
 * and world management, plus one C runtime import and two user32 imports. Hand-written helpers
 * then read and write those structures at fixed byte offsets, so the offsets must match the native
 * layout. The value helpers (Min, Max, Mid, Round, Frac and the vector arithmetic) work on plain
 * numbers or on float triples cast from EE.Vec. The container helpers walk the _Memc, _Memb and
 * _Memx layouts, and each destruct method pairs a native release call with an optional FreeMem of
 * the object itself. The static methods at the end forward calls to the FenviTro Application,
 * Display and Game singletons.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Combines Unmanaged with PreserveSig so the signature is kept exactly as declared, with no
    /// result rewriting by the runtime. Most extern declarations below share this constant. The
    /// three DllImport entries instead name their library and calling convention themselves.
    /// </summary>
    private const MethodImplOptions Native = MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig;

    /// <summary>
    /// Imports the C runtime's bounded string copy with the cdecl convention. p1 is the destination
    /// capacity in bytes, and the CharArray32 overload further down passes 32. The int result is
    /// the runtime's error code, where 0 means the copy succeeded.
    /// </summary>
    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);
    /// <summary>
    /// Takes three floats and returns an int. The managed minI passes it the three components of an
    /// EE.Vec, and MaxI is the matching call used by maxI.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int MinI(float p0, float p1, float p2);
    /// <summary>
    /// The rectangle calls take the rectangle by pointer and colors by value. The managed set and
    /// setLU helpers fill that rectangle with the minimum corner as two floats at byte 0 and the
    /// maximum corner at byte 8.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void RectDraw(EE.Rect* p0, EE.Color p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void RectDrawBorder(EE.Rect* p0, EE.Color p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void RectDrawShadedX(EE.Rect* p0, EE.Color p1, EE.Color p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void RectDrawShadedY(EE.Rect* p0, EE.Color p1, EE.Color p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void RectDrawShaded(EE.Rect* p0, EE.Color p1, EE.Color p2, float p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void EdgeDraw(EE.Edge* p0, EE.Color p1);
    /// <summary>
    /// Takes the address of a pointer, unlike FreeMem further down, which takes the pointer itself.
    /// The managed delete uses FreeMem, not this call.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void Free(void** p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void LightDirAdd(EE.LightDir* p0, [MarshalAs(UnmanagedType.U1)] bool p1, void* p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void LightDirSet(EE.LightDir* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void CircleDraw(EE.Circle* p0, EE.Color p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);
    /// <summary>
    /// FloorI is used by the negative branch of Frac and by Floor with an alignment. The result of
    /// Frac for negative input therefore depends on what FloorI returns.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int FloorI(double p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int FloorI(float p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* Cross(EE.Vec* p0, EE.Vec* p1, EE.Vec* p2);
    /// <summary>
    /// The Str8 calls copy, release and append through native code. This class never reads Str8
    /// memory itself.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Str8* Str8Set(EE.Str8* p0, EE.Str8* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void Str8Del(EE.Str8* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Str8* Str8Append(EE.Str8* p0, EE.Str8* p1);
    /// <summary>
    /// The Equal overloads come in pairs, with and without a third value of the same type, for Vec
    /// pointers, doubles and floats. Their bool results are marshalled as single bytes through the
    /// U1 return attribute.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool Equal(EE.Vec* p0, EE.Vec* p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool Equal(double p0, double p1, double p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool Equal(float p0, float p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool Equal(double p0, double p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool Equal(EE.Vec* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool Equal(float p0, float p1);
    /// <summary>
    /// ObjParamsClear is the call that del and destruct for ObjParams make further down.
    /// ObjParamsCtor is declared for setting one up.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Game.ObjParams* ObjParamsCtor(EE.Game.ObjParams* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Game.ObjParams* ObjParamsClear(EE.Game.ObjParams* p0);
    /// <summary>
    /// ChrDel is the native half of destruct for Chr. delChr calls that destruct with flag 0, so
    /// only the Chr's contents are released and not its slot memory.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void ChrInit(EE.Game.Chr* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool ChrMoveTo(EE.Game.Chr* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void ChrActionMoveTo(EE.Game.Chr* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void ChrDel(EE.Game.Chr* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Game.Chr* ChrCreate(EE.Game.Chr* p0);
    /// <summary>
    /// Each of these reads a Param in the form its name shows, or sets its PARAM_TYPE. The managed
    /// set and del helpers further down copy and release a Param through its own layout instead:
    /// ints at bytes 0 and 4, a Str16 at byte 8 and a ValueData at byte 20.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool ParamAsBool(EE.Game.Param* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int ParamAsInt(EE.Game.Param* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern float ParamAsFloat(EE.Game.Param* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern char* ParamAsText(EE.Game.Param* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* ParamAsVec(EE.Game.Param* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Game.Param* ParamCtor(EE.Game.Param* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Game.Param* ParamSetType(EE.Game.Param* p0, EE.Game.PARAM_TYPE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Game.Param* ParamClear(EE.Game.Param* p0);
    /// <summary>
    /// The world manager calls take the manager pointer first. WorldSetObjType is the one that
    /// takes an ObjContainer, which the managed objContainer helper produces from a ChrContainer.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Game.WorldManager* WorldMode(EE.Game.WorldManager* p0, EE.Game.WORLD_MODE p1, EE.Secure* p2, float p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Game.WorldManager* WorldSetObjType(EE.Game.WorldManager* p0, EE.Game.ObjContainer* p1, int p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Game.WorldManager* WorldCtor(EE.Game.WorldManager* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool WorldNew(EE.Game.WorldManager* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Game.WorldManager* WorldSet(EE.Game.WorldManager* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void WorldUpdate(EE.Game.WorldManager* p0, EE.Vec2* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void WorldDraw(EE.Game.WorldManager* p0);
    /// <summary>
    /// Called by destruct for Obj before that method decides from its flag whether to free the
    /// Obj's own memory.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void ObjDel(EE.Game.Obj* p0);
    /// <summary>
    /// Shares its name with the managed name accessor further down. That accessor takes only an
    /// Application and returns a pointer into it at byte 2604; this one takes a Str16 and a flag
    /// and returns nothing, so the argument list picks between them.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void name(EE.Application* p0, EE.Str16* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int AppDesktopW(EE.Application* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int AppDesktopH(EE.Application* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void AppSetTitle(EE.Application* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool AppLoadIcon(EE.Application* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void AppClose(EE.Application* p0);
    /// <summary>
    /// CeilI is what Ceil with an alignment uses to round its scaled value.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int CeilI(double p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int CeilI(float p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.SunClass* SunCtor(EE.SunClass* p0);
    /// <summary>
    /// MembAddr turns an element index into an address and is what elm for _Memb, and through it
    /// GetData for _Memx, rely on. MembClear backs clear for _Memb.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void MembClear(EE._Memb* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void* MembAddr(EE._Memb* p0, int p1);
    /// <summary>
    /// MaterialDel is reached through del for Material and through destruct for Material.
    /// MaterialValidate and the load calls operate on the same pointer.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void MaterialReset(EE.Material* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void MaterialDel(EE.Material* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool MaterialLoadColorMap(EE.Material* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool MaterialLoadBumpMap(EE.Material* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool MaterialLoadNormalMap(EE.Material* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool MaterialLoad(EE.Material* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Material* MaterialValidate(EE.Material* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void* CacheGet(EE._Cache* p0, char* p1, char* p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void Str16Ctor(EE.Str16* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* VecAssign(EE.Vec* p0, EE.Vec* p1);
    /// <summary>
    /// The managed deleted and deletedEmptyFiles helpers read the first two ints of the PakSet this
    /// call fills, at bytes 0 and 4.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.PakSet* PakSetAdd(EE.PakSet* p0, EE.Str16* p1, EE.Secure* p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Declared twice, once with a single KB_BUTTON and once with the keyboard pointer alone. The
    /// managed isPressed, isHit, isReleased and isProcessed read key state bytes of the same
    /// Keyboard directly.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void KeyboardEat(EE.Keyboard* p0, EE.KB_BUTTON p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void KeyboardEat(EE.Keyboard* p0);
    /// <summary>
    /// MeshDel, MeshSetLods, MeshSetRender and MeshSetMaterial each return a Mesh pointer. The
    /// managed init for Mesh passes the Mesh to Zero with a size of 56 bytes before use.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Mesh* MeshDel(EE.Mesh* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Mesh* MeshSetLods(EE.Mesh* p0, int p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool MeshIs(EE.Mesh* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Mesh* MeshSetRender(EE.Mesh* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Mesh* MeshSetMaterial(EE.Mesh* p0, EE.Material* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void MeshDraw(EE.Mesh* p0, EE.Matrix* p1, EE.Vec* p2, EE.Vec* p3, [MarshalAs(UnmanagedType.U1)] bool p4);
    /// <summary>
    /// Backs clear for _Memx. That clear is reached from clear for ChrMemx and ChrContainer, and
    /// from init for ChrMemx before it stores a new block size.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void MemxDel(EE._Memx* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixScale(EE.Matrix* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixScale(EE.Matrix* p0, float p1);
    /// <summary>
    /// Three-matrix form. The two-argument managed mul passes its first matrix as both the first
    /// and the third argument.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void mul(EE.Matrix* p0, EE.Matrix* p1, EE.Matrix* p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void MatrixMulTimes(EE.Matrix* p0, EE.Matrix* p1, EE.Matrix* p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixInverse(EE.Matrix* p0, EE.Matrix* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixRotate(EE.Matrix* p0, EE.Vec* p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixRotateLocal(EE.Matrix* p0, EE.Vec* p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixRotateX(EE.Matrix* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixRotateY(EE.Matrix* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixRotateZ(EE.Matrix* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixRotateXY(EE.Matrix* p0, float p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixRotateAround(EE.Matrix* p0, EE.Vec* p1, float p2);
    /// <summary>
    /// The managed Matrix constructor overloads call MatrixSetScale, MatrixSetPos and
    /// MatrixSetPosScale after running the Vec constructors, which write nothing. The position or
    /// scale given is therefore the only value they pass on.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixIdentity(EE.Matrix* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetPos(EE.Matrix* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetScale(EE.Matrix* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetScale(EE.Matrix* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetPosScale(EE.Matrix* p0, EE.Vec* p1, EE.Vec* p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetPosScale(EE.Matrix* p0, EE.Vec* p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetRotateX(EE.Matrix* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetRotateY(EE.Matrix* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetRotateZ(EE.Matrix* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetRotateXY(EE.Matrix* p0, float p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetRotate(EE.Matrix* p0, EE.Vec* p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetRotation(EE.Matrix* p0, EE.Vec* p1, EE.Vec* p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetPosDir(EE.Matrix* p0, EE.Vec* p1, EE.Vec* p2, EE.Vec* p3, EE.Vec* p4);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetPosDir(EE.Matrix* p0, EE.Vec* p1, EE.Vec* p2, EE.Vec* p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetPosDir(EE.Matrix* p0, EE.Vec* p1, EE.Vec* p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix* MatrixSetOrient(EE.Matrix* p0, EE.Vec* p1, EE.Vec* p2, EE.Vec* p3, float p4, float p5);
    /// <summary>
    /// Setter counterpart of the managed brightness reader, which returns the float at byte 0 of
    /// DisplayDraw.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void brightness(EE.DisplayDraw* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void DrawDot(EE.Color p0, float p1, float p2, float p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void DrawRing(EE.Color p0, float p1, float p2, float p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void TextDraw(EE.TextDS* p0, float p1, float p2, sbyte* p3, int p4);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void SetWire([MarshalAs(UnmanagedType.U1)] bool p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void DrawFlush();
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* TriNormal(EE.Vec* p0, EE.Vec* p1, EE.Vec* p2, EE.Vec* p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* TriNormal(EE.Vec* p0, EE.Vec* p1, EE.Vec* p2);
    /// <summary>
    /// ListSet takes an element size after the data pointer and count. The managed set for _List
    /// passes 312, the same byte size that init zeroes for a MeshPart.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE._List* ListCtor(EE._List* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void* ListElm(EE._List* p0, int p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE._List* ListClear(EE._List* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE._List* ListSet(EE._List* p0, void* p1, int p2, int p3, bool* p4, [MarshalAs(UnmanagedType.U1)] bool p5);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void SetMatrix(EE.Matrix* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern float Dist(EE.Vec* p0, EE.Vec* p1);
    /// <summary>
    /// The four MeshBaseCreate overloads take a Ball, a Box, another MeshBase, or four ints, and
    /// each also takes a uint argument. The managed two-argument MeshBase constructor uses the
    /// MeshBase form after zeroing the target.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.MeshBase* MeshBaseDel(EE.MeshBase* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.MeshBase* MeshBaseCreate(EE.MeshBase* p0, EE.Ball* p1, uint p2, int p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.MeshBase* MeshBaseCreate(EE.MeshBase* p0, EE.Box* p1, uint p2, int p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.MeshBase* MeshBaseCreate(EE.MeshBase* p0, EE.MeshBase* p1, uint p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.MeshBase* MeshBaseCreate(EE.MeshBase* p0, int p1, int p2, int p3, int p4, uint p5);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void MeshBaseDraw(EE.MeshBase* p0, EE.Material* p1);
    /// <summary>
    /// Most Display settings are declared here as native setters that take a value and return the
    /// Display pointer. Managed getters of the same names further down take only the pointer and
    /// read the stored value at a fixed offset. DisplayMode, DisplayToggle, aoRange, bloom and
    /// volLight have no such getter.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* DisplayMode(EE.Display* p0, int p1, int p2, int p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* DisplayToggle(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* full(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* vsync(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* maxVSyncInterval(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* aspectMode(EE.Display* p0, EE.ASPECT_MODE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* fovMode(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* bumpMode(EE.Display* p0, EE.BUMP_MODE p1);
    /// <summary>
    /// This setter takes an extra bool that the managed contrast getter does not report. That
    /// getter returns only the float at byte 2304.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* contrast(EE.Display* p0, float p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* hdrMode(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* sync(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* alpha(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* tex16Bit(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* tex2MB(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* texFilter(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* texMipFilter(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* texPow2(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* shadowUsage(EE.Display* p0, EE.TEXTURE_USAGE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* imageUsage(EE.Display* p0, EE.TEXTURE_USAGE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* ds4Rt(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* img4Rt(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* edgeDetect(EE.Display* p0, EE.EDGE_DETECT_MODE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* samplerMtrl(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* samplerAlpha(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* lodFactor(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* lodDensity(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* mtrlBlurMax(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* ambientBoost(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* ambientRange(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* eyeAdaptationSpeed(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* eyeAdaptationBrightness(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* eyeAdaptationExp(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* eyeAdaptation(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* driverDevice(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* ambientMode(EE.Display* p0, EE.AMBIENT_MODE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* ambientPrecision(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* fastSpecular(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* mirrors(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* mirrorsInMirrors(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* aoRangeScale(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* aoRange(EE.Display* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* aoBlurSharpness(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* aoPower(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* aoBias(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* aoTransparentRange(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* shadowMode(EE.Display* p0, EE.SHADOW_MODE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* shadowSoft(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* shadowJitter(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* shadowReduceFlicker(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* shadowFrac(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* shadowFade(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* shadowMapSize(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* shadowMapNum(EE.Display* p0, int p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* motionMode(EE.Display* p0, EE.MOTION_MODE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* motionDilate(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* motionPrecision(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* motionScale(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* dofBlurBack(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* dofMode(EE.Display* p0, EE.DOF_MODE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* dither(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* textureBacklog(EE.Display* p0, byte p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* bloomOriginal(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* bloomScale(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* bloomMax(EE.Display* p0, float p1);
    /// <summary>
    /// Takes three floats in one call, where bloomOriginal, bloomScale and bloomMax each take one.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* bloom(EE.Display* p0, float p1, float p2, float p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* dofFocus(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* dofRange(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* dofIntensity(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* mtrlBump(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* mtrlSmooth(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* gloss(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* edgeSoften(EE.Display* p0, EE.EDGE_SOFTEN_MODE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* edgeSoftMax(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* detail(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* envSimple(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* envMode1(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* needHighPrecision(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* need32BitTex(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* gammaSelf(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* densityScale(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* densityExponent(EE.Display* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Display* volLight(EE.Display* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void ClearCol(EE.Color p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void FadeCol(EE.Color p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void ClearDepth();
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.MeshLod* MeshLodDel(EE.MeshLod* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void BoxDraw(EE.Box* p0, EE.Color p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    /// <summary>
    /// Takes its color as a uint, while the other drawing calls here take an EE.Color by value.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void DrawPixel(float p0, float p1, uint p2);
    /// <summary>
    /// Takes an address and a byte count. The managed init helpers pass it a structure together
    /// with that structure's byte size.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void Zero(void* p0, uint p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern float VecLength(EE.Vec* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void VecNormalize(EE.Vec* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern float VecSetLength(EE.Vec* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void VecClampLength(EE.Vec* p0, float p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern float VecLengthXZ(EE.Vec* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* VecPerp(EE.Vec* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* VecAbs(EE.Vec* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* VecNormalized(EE.Vec* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void VecDrawGlow(EE.Vec* p0, EE.Color p1, float p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void VecDrawFlare(EE.Vec* p0, EE.Color p1, float p2);
    /// <summary>
    /// ImageDel backs clear and destruct for Image, and the managed Image constructor passes the
    /// Image to Zero with 76 bytes before use.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Image* ImageDel(EE.Image* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void ImageDraw(EE.Image* p0, EE.Rect* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool ImageLoad(EE.Image* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void ImageImport(EE.Image* p0, EE.Str16* p1, int p2, int p3, int p4);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* VecProject(EE.Vec* p0, EE.Vec* p1, EE.Vec* p2, EE.Vec* p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* VecProject(EE.Vec* p0, EE.Vec* p1, EE.Vec* p2);
    /// <summary>
    /// MeshPartClear backs del for MeshPart, which destruct for MeshPart calls first.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.MeshPart* MeshPartClear(EE.MeshPart* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* VecDiv(EE.Vec* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.VtxBuf* VtxBufDel(EE.VtxBuf* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* VecMid(EE.Vec* p0, EE.Vec* p1, EE.Vec* p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Mshr* MshrDel(EE.Mshr* p0);
    /// <summary>
    /// PhysicsCreate returns the PhysicsClass pointer, while PhysicsCreateTry takes the same
    /// arguments and returns a bool. The managed valid getter reports whether the int at byte 1040
    /// is nonzero.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.PhysicsClass* PhysicsCreate(EE.PhysicsClass* p0, EE.CONTROLLER_SLOPE_SLIDING_MODE p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool PhysicsCreateTry(EE.PhysicsClass* p0, EE.CONTROLLER_SLOPE_SLIDING_MODE p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.PhysicsClass* controllerSlope(EE.PhysicsClass* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.PhysicsClass* slopeLimitDegrees(EE.PhysicsClass* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.PhysicsClass* gravity(EE.PhysicsClass* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.PhysicsClass* maxIterations(EE.PhysicsClass* p0, int p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.PhysicsClass* timestepMode(EE.PhysicsClass* p0, EE.PHYS_TIMESTEP_MODE p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.IndBuf* IndBufDel(EE.IndBuf* p0);
    /// <summary>
    /// MemcAddNum takes a count and returns an int. The managed New passes that int to elm as the
    /// index of the element it hands back.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void MemcClear(EE._Memc* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int MemcAddNum(EE._Memc* p0, int p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void BallDraw(EE.Ball* p0, EE.Color p1, [MarshalAs(UnmanagedType.U1)] bool p2, EE.VecI2* p3);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix3* Matrix3Scale(EE.Matrix3* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix3* Matrix3Scale(EE.Matrix3* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix3* Matrix3Identity(EE.Matrix3* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Matrix3* Matrix3Identity(EE.Matrix3* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern float Matrix3AngleX(EE.Matrix3* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern float Matrix3AngleY(EE.Matrix3* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* Matrix3Angles(EE.Matrix3* p0, EE.Vec* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern float Matrix3AvgScale(EE.Matrix3* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern float Matrix3AngleDir(EE.Matrix3* p0, EE.Vec* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void Matrix3Draw(EE.Matrix3* p0, EE.Vec* p1, EE.Color p2, EE.Color p3, EE.Color p4, [MarshalAs(UnmanagedType.U1)] bool p5);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern float AngleBetween(EE.Vec* p0, EE.Vec* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int MaxI(float p0, float p1, float p2);
    /// <summary>
    /// SkyClear, SkyAtmospheric and the SkySkybox overloads return the SkyClass pointer. The
    /// managed intensity getter reads the float at byte 16 of the same object.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.SkyClass* SkyClear(EE.SkyClass* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.SkyClass* SkyAtmospheric(EE.SkyClass* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.SkyClass* SkySkybox(EE.SkyClass* p0, EE.Image* p1, EE.Image* p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.SkyClass* SkySkybox(EE.SkyClass* p0, EE.Image* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.SkyClass* intensity(EE.SkyClass* p0, float p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern int VecCompare(EE.Vec* p0, EE.Vec* p1);
    /// <summary>
    /// A Str16 keeps its character pointer at byte 0, which is what data reads. Setting,
    /// concatenating, appending and deleting go through these native calls rather than through
    /// direct writes.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Str16* Str16Set(EE.Str16* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Str16* Str16Set(EE.Str16* p0, sbyte* p1);
    /// <summary>
    /// The three Str16Concat overloads write into p0 the string p1 followed by an int, a wide
    /// character string or a byte string.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Str16* Str16Concat(EE.Str16* p0, EE.Str16* p1, int p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Str16* Str16Concat(EE.Str16* p0, EE.Str16* p1, char* p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Str16* Str16Concat(EE.Str16* p0, EE.Str16* p1, sbyte* p2);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void Str16Del(EE.Str16* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Str16* Str16Append(EE.Str16* p0, EE.Str16* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Str16* Str16Append(EE.Str16* p0, sbyte* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Astro* AstroCtor(EE.Astro* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void* Alloc(uint p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void Edge2Draw(EE.Edge2* p0, EE.Color p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.GuiObj* GuiObjCtor(EE.GuiObj* p0);
    /// <summary>
    /// Win32 SetParent with the stdcall convention and last-error capture. The managed wndHandle
    /// returns the pointer at byte 3200 of the Application as void*, which can be cast to HWND__*
    /// for these calls.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern HWND__* SetParent(HWND__* p0, HWND__* p1);
    /// <summary>
    /// Win32 SetWindowLongA takes the window, the index p1 and the new value p2. It returns the
    /// previous value, and 0 when the call fails, so checking the last error is needed to tell a
    /// failure from a stored 0.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern int SetWindowLongA(HWND__* p0, int p1, int p2);
    /// <summary>
    /// Declared twice: one form fills a Str16 the caller supplies, and the other returns a char
    /// pointer.
    /// </summary>
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void CurrentDir(EE.Str16* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern char* CurrentDir();
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern void FreeMem(void* p0);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* VecMulMatrix(EE.Vec* p0, EE.Matrix* p1);
    [MethodImpl(Native), SuppressUnmanagedCodeSecurity]
    public static extern EE.Vec* VecDivMatrix(EE.Vec* p0, EE.Matrix* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Placement form: it allocates nothing and returns where unchanged, so an object is built in
    /// memory the caller already owns. size is ignored.
    /// </summary>
    internal static void* @new(uint size, void* where)
    {
        return where;
    }
    internal static void delete(void* ptr, void* where)
    {
    }
    /// <summary>
    /// Reads the character pointer stored at byte 0 of the Str16 and returns it, so the characters
    /// stay owned by the Str16 rather than being copied.
    /// </summary>
    internal static char* data(EE.Str16* s)
    {
        return *(char**)s;
    }
    /// <summary>
    /// Tests 0 &lt;= i &lt; elms with a single unsigned compare, because a negative i turns into a
    /// very large uint. Example: i = -1 and elms = 5 compare 4294967295 &lt; 5, which is false; i =
    /// 4 gives 4 &lt; 5, true. With a negative elms almost every i passes, so elms is expected to
    /// be non-negative.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool elmValid(int i, int elms)
    {
        return (uint)i < (uint)elms;
    }
    /// <summary>
    /// Reads the count straight from memory without a native call. Elms and the _Memx form of Num
    /// both end here.
    /// </summary>
    internal static int Num(EE._Memc* memc)
    {
        return *(int*)memc;
    }
    /// <summary>
    /// Grows the container by one through MemcAddNum and returns the address elm computes for the
    /// index it reports. Example: if the container used 12-byte elements and MemcAddNum returned 3,
    /// the result is data + 36. The data pointer is read after the growth, not before.
    /// </summary>
    internal static void* New(EE._Memc* memc)
    {
        return elm(memc, MemcAddNum(memc, 1));
    }
    internal static void clear(EE._Memc* memc)
    {
        MemcClear(memc);
    }
    internal static void clear(EE._Memb* memb)
    {
        MembClear(memb);
    }
    /// <summary>
    /// Computes the data pointer plus i times the element size. Example: with 12-byte elements,
    /// data at 0x1000 and i = 2, the result is 0x1018. Pair it with elmValid and Num when i may be
    /// out of range.
    /// </summary>
    internal static void* elm(EE._Memc* memc, int i)
    {
        // A _Memc keeps its element count at 0, the element size at 4 and the data pointer at 8.
        // i is not range-checked here.
        return *(byte**)((byte*)memc + 8) + i * *(int*)((byte*)memc + 4);
    }
    /// <summary>
    /// Unlike the _Memc form, the address comes from native code through MembAddr rather than from
    /// arithmetic on known fields.
    /// </summary>
    internal static void* elm(EE._Memb* memb, int i)
    {
        return MembAddr(memb, i);
    }
    /// <summary>
    /// The count comes from the _Memc at byte 32, the same table Elm reads its indices from. It is
    /// not taken from the _Memb that the _Memx holds at byte 0.
    /// </summary>
    internal static int Num(EE._Memx* memx)
    {
        return Num((EE._Memc*)((byte*)memx + 32));
    }
    /// <summary>
    /// Reads the _Memx as the _Memb at its start and skips the first 4 bytes of the slot. Example:
    /// if MembAddr gives 0x2000 for i, the data starts at 0x2004.
    /// </summary>
    internal static void* GetData(EE._Memx* memx, int i)
    {
        return (byte*)elm((EE._Memb*)memx, i) + 4;
    }
    /// <summary>
    /// Looks an element up in two steps. The i-th uint of the _Memc at byte 32 gives a _Memb index,
    /// and GetData turns that index into a data address. Example: if that table holds 5 and 2,
    /// Elm(memx, 1) returns the data of _Memb slot 2.
    /// </summary>
    internal static void* Elm(EE._Memx* memx, int i)
    {
        return GetData(memx, *(int*)elm((EE.MemcUInt*)((byte*)memx + 32), i));
    }
    internal static void clear(EE.MemcUInt* arr)
    {
        clear((EE._Memc*)arr);
    }
    internal static int Elms(EE._Memc* _memc)
    {
        return Num(_memc);
    }
    /// <summary>
    /// Heap form: the memory comes from Alloc. The destruct methods return it through delete when
    /// bit 0 of their flag is set.
    /// </summary>
    internal static void* @new(uint size)
    {
        return Alloc(size);
    }
    internal static void delete(void* ptr)
    {
        // Frees what @new allocated, through the engine as well.
        FreeMem(ptr);
    }
    /// <summary>
    /// Reads the float at byte 24 of a Timer, with no native call.
    /// </summary>
    internal static float time(EE.Timer* t)
    {
        return *(float*)((byte*)t + 24);
    }
    /// <summary>
    /// Writes the four bytes from byte 0 in the order red, green, blue, alpha. It returns the same
    /// pointer so calls can be chained.
    /// </summary>
    internal static EE.Color* set(EE.Color* color, byte red, byte green, byte blue, byte alpha)
    {
        byte* c = (byte*)color;
        c[0] = red;
        c[1] = green;
        c[2] = blue;
        c[3] = alpha;
        return color;
    }
    /// <summary>
    /// This constructor form writes nothing, so the four bytes keep whatever the memory held
    /// before.
    /// </summary>
    internal static EE.Color* Color(EE.Color* pthis)
    {
        return pthis;
    }
    internal static EE.Color* Color(EE.Color* pthis, byte red, byte green, byte blue, byte alpha)
    {
        set(pthis, red, green, blue, alpha);
        return pthis;
    }
    /// <summary>
    /// Returns y when x and y are equal. For ints this makes no difference to the value.
    /// </summary>
    internal static int Min(int x, int y)
    {
        int result;
        if (x < y)
        {
            result = x;
        }
        else
        {
            result = y;
        }
        return result;
    }
    /// <summary>
    /// Compares as unsigned, so a value cast from a negative int counts as large. Example:
    /// Min(uint.MaxValue, 3) is 3.
    /// </summary>
    internal static uint Min(uint x, uint y)
    {
        uint result;
        if (x < y)
        {
            result = x;
        }
        else
        {
            result = y;
        }
        return result;
    }
    /// <summary>
    /// A NaN fails x &lt; y, so y is returned. Example: Min(NaN, 2) is 2, but Min(2, NaN) is NaN;
    /// the argument order therefore decides what a NaN does.
    /// </summary>
    internal static float Min(float x, float y)
    {
        float result;
        if (x < y)
        {
            result = x;
        }
        else
        {
            result = y;
        }
        return result;
    }
    internal static double Min(double x, double y)
    {
        double result;
        if (x < y)
        {
            result = x;
        }
        else
        {
            result = y;
        }
        return result;
    }
    /// <summary>
    /// Returns y on ties, like Min.
    /// </summary>
    internal static int Max(int x, int y)
    {
        int result;
        if (x > y)
        {
            result = x;
        }
        else
        {
            result = y;
        }
        return result;
    }
    /// <summary>
    /// As with Min, a NaN x fails the test and y comes back. Example: Max(NaN, 2) is 2, while
    /// Max(2, NaN) is NaN.
    /// </summary>
    internal static float Max(float x, float y)
    {
        float result;
        if (x > y)
        {
            result = x;
        }
        else
        {
            result = y;
        }
        return result;
    }
    internal static double Max(double x, double y)
    {
        double result;
        if (x > y)
        {
            result = x;
        }
        else
        {
            result = y;
        }
        return result;
    }
    /// <summary>
    /// Nests the two-argument form from the right. Example: Min(5, 1, 3) first takes Min(1, 3) = 1,
    /// then Min(5, 1) = 1.
    /// </summary>
    internal static int Min(int x, int y, int z)
    {
        return Min(x, Min(y, z));
    }
    internal static float Min(float x, float y, float z)
    {
        return Min(x, Min(y, z));
    }
    internal static double Min(double x, double y, double z)
    {
        return Min(x, Min(y, z));
    }
    internal static int Max(int x, int y, int z)
    {
        return Max(x, Max(y, z));
    }
    internal static float Max(float x, float y, float z)
    {
        return Max(x, Max(y, z));
    }
    internal static double Max(double x, double y, double z)
    {
        return Max(x, Max(y, z));
    }
    /// <summary>
    /// Nests three calls from the right. Example: Min(4, 9, 2, 7) takes Min(2, 7) = 2, then Min(9,
    /// 2) = 2, then Min(4, 2) = 2.
    /// </summary>
    internal static int Min(int x, int y, int z, int w)
    {
        return Min(x, Min(y, Min(z, w)));
    }
    internal static float Min(float x, float y, float z, float w)
    {
        return Min(x, Min(y, Min(z, w)));
    }
    internal static double Min(double x, double y, double z, double w)
    {
        return Min(x, Min(y, Min(z, w)));
    }
    internal static int Max(int x, int y, int z, int w)
    {
        return Max(x, Max(y, Max(z, w)));
    }
    internal static float Max(float x, float y, float z, float w)
    {
        return Max(x, Max(y, Max(z, w)));
    }
    internal static double Max(double x, double y, double z, double w)
    {
        return Max(x, Max(y, Max(z, w)));
    }
    /// <summary>
    /// Clamps x into the range min to max, testing max first. Example: Mid(15, 0, 10) is 10,
    /// Mid(-3, 0, 10) is 0 and Mid(4, 0, 10) is 4. With the bounds swapped, Mid(5, 10, 0) gives 0
    /// because 5 &gt;= 0 is tested before 5 &lt;= 10.
    /// </summary>
    internal static int Mid(int x, int min, int max)
    {
        int result;
        if (x >= max)
        {
            result = max;
        }
        else if (x <= min)
        {
            result = min;
        }
        else
        {
            result = x;
        }
        return result;
    }
    /// <summary>
    /// A NaN x fails both comparisons and comes back as NaN rather than being clamped.
    /// </summary>
    internal static float Mid(float x, float min, float max)
    {
        float result;
        if (x >= max)
        {
            result = max;
        }
        else if (x <= min)
        {
            result = min;
        }
        else
        {
            result = x;
        }
        return result;
    }
    internal static double Mid(double x, double min, double max)
    {
        double result;
        if (x >= max)
        {
            result = max;
        }
        else if (x <= min)
        {
            result = min;
        }
        else
        {
            result = x;
        }
        return result;
    }
    /// <summary>
    /// Halves the sum by multiplying it by 0.5. Very large inputs can overflow before the halving:
    /// Avg(3e38f, 3e38f) is infinity, because the sum exceeds the float range.
    /// </summary>
    internal static float Avg(float x, float y)
    {
        return (x + y) * 0.50f;
    }
    internal static double Avg(double x, double y)
    {
        return (x + y) * 0.50;
    }
    /// <summary>
    /// Divides the sum by 3. Example: Avg(1, 2, 6) is 9 / 3 = 3.
    /// </summary>
    internal static float Avg(float x, float y, float z)
    {
        return (x + y + z) / 3.00f;
    }
    internal static double Avg(double x, double y, double z)
    {
        return (x + y + z) / 3.00;
    }
    /// <summary>
    /// Multiplies the sum by a quarter. Example: Avg(1, 2, 3, 6) is 12 * 0.25 = 3.
    /// </summary>
    internal static float Avg(float x, float y, float z, float w)
    {
        return (x + y + z + w) * 0.250f;
    }
    internal static double Avg(double x, double y, double z, double w)
    {
        return (x + y + z + w) * 0.2500;
    }
    /// <summary>
    /// Tests the sign bit of the raw float bits rather than comparing with zero. That makes -0.0f,
    /// whose bits are 0x80000000, count as negative, while -0.0f &lt; 0 would be false. A NaN with
    /// its sign bit set also counts.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Negative(float* x)
    {
        return ((uint)*(int*)x >> 31) != 0;
    }
    /// <summary>
    /// True unless the value is +0 or -0: masking off the sign bit leaves a nonzero pattern for
    /// every other float, NaN and infinity included. Example: 1.0f has bits 0x3f800000, so the
    /// result is true, while -0.0f masks to 0, false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Any(float* x)
    {
        return FlagHas((uint)*(int*)x, 0x7fffffffu);
    }
    /// <summary>
    /// ORs the raw bits before masking, so the result is true when at least one value is nonzero
    /// apart from its sign. Two negative zeros OR to 0x80000000, which still masks to 0 and gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Any(float* x, float* y)
    {
        return FlagHas((uint)(*(int*)x | *(int*)y), 0x7fffffffu);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Any(float* x, float* y, float* z)
    {
        return FlagHas((uint)(*(int*)x | *(int*)y | *(int*)z), 0x7fffffffu);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Any(float* x, float* y, float* z, float* w)
    {
        return FlagHas((uint)(*(int*)x | *(int*)y | *(int*)z | *(int*)w), 0x7fffffffu);
    }
    /// <summary>
    /// Writes x at byte 0 and y at byte 4 and returns the same pointer.
    /// </summary>
    internal static EE.Vec2* set(EE.Vec2* vec2, float x, float y)
    {
        float* v = (float*)vec2;
        v[0] = x;
        v[1] = y;
        return vec2;
    }
    /// <summary>
    /// This constructor form writes nothing; the other Vec, VecI and shape constructors below call
    /// it before setting their own fields.
    /// </summary>
    internal static EE.Vec2* Vec2(EE.Vec2* pthis)
    {
        return pthis;
    }
    internal static EE.Vec2* Vec2(EE.Vec2* pthis, float x, float y)
    {
        set(pthis, x, y);
        return pthis;
    }
    /// <summary>
    /// Writes r into all three components, z first; the order does not change the result.
    /// </summary>
    internal static EE.Vec* set(EE.Vec* vec, float r)
    {
        float* v = (float*)vec;
        v[2] = r;
        v[1] = r;
        v[0] = r;
        return vec;
    }
    internal static EE.Vec* set(EE.Vec* vec, float x, float y, float z)
    {
        float* v = (float*)vec;
        v[0] = x;
        v[1] = y;
        v[2] = z;
        return vec;
    }
    /// <summary>
    /// Adds v into vec component by component and returns vec. Each component is read before it is
    /// written, so passing the same pointer twice doubles the vector.
    /// </summary>
    internal static EE.Vec* add(EE.Vec* vec, EE.Vec* v)
    {
        float* a = (float*)vec;
        float* b = (float*)v;
        a[0] = a[0] + b[0];
        a[1] = a[1] + b[1];
        a[2] = a[2] + b[2];
        return vec;
    }
    /// <summary>
    /// Subtracts v from vec in place. Passing the same pointer twice gives the zero vector.
    /// </summary>
    internal static EE.Vec* sub(EE.Vec* vec, EE.Vec* v)
    {
        float* a = (float*)vec;
        float* b = (float*)v;
        a[0] = a[0] - b[0];
        a[1] = a[1] - b[1];
        a[2] = a[2] - b[2];
        return vec;
    }
    /// <summary>
    /// Writes the negation of v into vec through the Vec constructor. The three negated values are
    /// evaluated as arguments before any write, so vec and v may be the same pointer.
    /// </summary>
    internal static EE.Vec* chs(EE.Vec* vec, EE.Vec* v)
    {
        float* b = (float*)v;
        Vec(vec, -b[0], -b[1], -b[2]);
        return vec;
    }
    /// <summary>
    /// Copies x and z into dest and drops y. Example: the vector (1, 2, 3) becomes the Vec2 (1, 3).
    /// </summary>
    internal static EE.Vec2* XZ(EE.Vec* vec, EE.Vec2* dest)
    {
        float* v = (float*)vec;
        Vec2(dest, v[0], v[2]);
        return dest;
    }
    /// <summary>
    /// True unless every component is +0 or -0, tested on the raw bits through Any.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool any(EE.Vec* vec)
    {
        float* v = (float*)vec;
        return Any(v, v + 1, v + 2);
    }
    /// <summary>
    /// Uses float comparison, unlike any, so -0.0f counts as zero. A NaN component compares unequal
    /// to 0 and so counts as nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool all(EE.Vec* vec)
    {
        float* v = (float*)vec;
        return v[0] != 0.0f && v[1] != 0.0f && v[2] != 0.0f;
    }
    /// <summary>
    /// Hands the three components to the native MinI and returns its int unchanged; maxI does the
    /// same with MaxI.
    /// </summary>
    internal static int minI(EE.Vec* vec)
    {
        float* v = (float*)vec;
        return MinI(v[0], v[1], v[2]);
    }
    internal static int maxI(EE.Vec* vec)
    {
        float* v = (float*)vec;
        return MaxI(v[0], v[1], v[2]);
    }
    internal static float min(EE.Vec* vec)
    {
        float* v = (float*)vec;
        return Min(v[0], v[1], v[2]);
    }
    internal static float max(EE.Vec* vec)
    {
        float* v = (float*)vec;
        return Max(v[0], v[1], v[2]);
    }
    /// <summary>
    /// Averages the three components by dividing their sum by 3. aoRangeScale uses it on a Display
    /// vector.
    /// </summary>
    internal static float avg(EE.Vec* vec)
    {
        float* v = (float*)vec;
        return Avg(v[0], v[1], v[2]);
    }
    internal static float sum(EE.Vec* vec)
    {
        float* v = (float*)vec;
        return v[0] + v[1] + v[2];
    }
    /// <summary>
    /// Squared length, computed without a square root. Example: (1, 2, 2) gives 1 + 4 + 4 = 9,
    /// whose root 3 is the length.
    /// </summary>
    internal static float length2(EE.Vec* vec)
    {
        float* v = (float*)vec;
        return v[0] * v[0] + v[1] * v[1] + v[2] * v[2];
    }
    /// <summary>
    /// Calls the Vec2 constructor on the first 8 bytes, which writes nothing, so the vector keeps
    /// its previous contents. Matrix3 and the Matrix overloads call this form and leave those bytes
    /// as they were.
    /// </summary>
    internal static EE.Vec* Vec(EE.Vec* vec)
    {
        Vec2((EE.Vec2*)vec);
        return vec;
    }
    /// <summary>
    /// The Vec2 call writes nothing, so the values come only from set. The same holds for the
    /// three-value overload.
    /// </summary>
    internal static EE.Vec* Vec(EE.Vec* vec, float r)
    {
        Vec2((EE.Vec2*)vec);
        set(vec, r);
        return vec;
    }
    internal static EE.Vec* Vec(EE.Vec* vec, float x, float y, float z)
    {
        Vec2((EE.Vec2*)vec);
        set(vec, x, y, z);
        return vec;
    }
    /// <summary>
    /// Writes i into both ints, y first; the order does not change the result.
    /// </summary>
    internal static EE.VecI2* set(EE.VecI2* vec, int i)
    {
        int* v = (int*)vec;
        v[1] = i;
        v[0] = i;
        return vec;
    }
    internal static EE.VecI2* VecI2(EE.VecI2* pthis)
    {
        return pthis;
    }
    internal static EE.VecI2* VecI2(EE.VecI2* pthis, int i)
    {
        set(pthis, i);
        return pthis;
    }
    /// <summary>
    /// Passes the first 8 bytes to the VecI2 constructor, which writes nothing. The third int is
    /// not touched either.
    /// </summary>
    internal static EE.VecI* VecI(EE.VecI* pthis)
    {
        VecI2((EE.VecI2*)pthis);
        return pthis;
    }
    /// <summary>
    /// The C# conversion truncates toward zero: 2.7 gives 2 and -2.7 gives -2. A value outside the
    /// int range gives an unspecified result in an unchecked context.
    /// </summary>
    internal static int Trunc(float x)
    {
        return (int)x;
    }
    internal static int Trunc(double x)
    {
        return (int)x;
    }
    /// <summary>
    /// Rounds halves away from zero by adding or subtracting 0.5 and then truncating. Example: 2.5
    /// gives Trunc(3.0) = 3, -2.5 gives Trunc(-3.0) = -3, and 2.4 gives Trunc(2.9) = 2.
    /// </summary>
    internal static int Round(float x)
    {
        int result;
        if (x >= 0.0f)
        {
            result = Trunc(x + 0.5f);
        }
        else
        {
            result = Trunc(x - 0.5f);
        }
        return result;
    }
    internal static int Round(double x)
    {
        int result;
        if (x >= 0.0d)
        {
            result = Trunc(x + 0.5);
        }
        else
        {
            result = Trunc(x - 0.5);
        }
        return result;
    }
    /// <summary>
    /// Returns a fraction that is not negative. Non-negative x subtracts its truncated part, while
    /// negative x subtracts the native FloorI of x, because Trunc would leave a negative remainder.
    /// Example: 2.25 gives 2.25 - 2 = 0.25.
    /// </summary>
    internal static float Frac(float x)
    {
        float result;
        if (x >= 0.0f)
        {
            result = x - Trunc(x);
        }
        else
        {
            result = x - FloorI(x);
        }
        return result;
    }
    internal static double Frac(double x)
    {
        double result;
        if (x >= 0.0d)
        {
            result = x - Trunc(x);
        }
        else
        {
            result = x - FloorI(x);
        }
        return result;
    }
    /// <summary>
    /// Uses Trunc for both signs, so the result carries the sign of x. Example: -2.25 gives -2.25 -
    /// (-2) = -0.25, and 2.25 gives 0.25.
    /// </summary>
    internal static float FracP(float x)
    {
        return x - Trunc(x);
    }
    internal static double FracP(double x)
    {
        return x - Trunc(x);
    }
    /// <summary>
    /// Wraps x into the given range by working in units of range and scaling back. Example:
    /// Frac(370, 360) is Frac(1.0278) * 360, about 10. A zero range divides to infinity or NaN
    /// before Frac sees the value.
    /// </summary>
    internal static float Frac(float x, float range)
    {
        return Frac(x / range) * range;
    }
    internal static double Frac(double x, double range)
    {
        return Frac(x / range) * range;
    }
    /// <summary>
    /// Keeps the sign of x. Example: FracP(-370, 360) truncates -1.0278 to -1, leaving -0.0278,
    /// which scales back to about -10.
    /// </summary>
    internal static float FracP(float x, float range)
    {
        return FracP(x / range) * range;
    }
    internal static double FracP(double x, double range)
    {
        return FracP(x / range) * range;
    }
    /// <summary>
    /// Truncates to a multiple of align, toward zero. Example: Trunc(7.5, 2) is Trunc(3.75) * 2 =
    /// 6, and Trunc(-7.5, 2) is -6.
    /// </summary>
    internal static float Trunc(float x, float align)
    {
        return Trunc(x / align) * align;
    }
    internal static double Trunc(double x, double align)
    {
        return Trunc(x / align) * align;
    }
    /// <summary>
    /// Rounds to the nearest multiple of align, with halves going away from zero. Example: Round(7,
    /// 2) is Round(3.5) * 2 = 8.
    /// </summary>
    internal static float Round(float x, float align)
    {
        return Round(x / align) * align;
    }
    internal static double Round(double x, double align)
    {
        return Round(x / align) * align;
    }
    /// <summary>
    /// Scales x into units of align, applies the native FloorI, and scales back, so the result is a
    /// multiple of align. With x = 7 and align = 2, FloorI receives 3.5. Ceil does the same through
    /// CeilI.
    /// </summary>
    internal static float Floor(float x, float align)
    {
        return FloorI(x / align) * align;
    }
    internal static double Floor(double x, double align)
    {
        return FloorI(x / align) * align;
    }
    internal static float Ceil(float x, float align)
    {
        return CeilI(x / align) * align;
    }
    internal static double Ceil(double x, double align)
    {
        return CeilI(x / align) * align;
    }
    /// <summary>
    /// Sum of the component products. Example: (1, 2, 3) and (4, 5, 6) give 4 + 10 + 18 = 32.
    /// </summary>
    internal static float dot(EE.Vec* vec, EE.Vec* v)
    {
        float* a = (float*)vec;
        float* b = (float*)v;
        return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
    }
    /// <summary>
    /// Runs the Vec constructor on the three Vecs at bytes 0, 12 and 24. None of these write, so a
    /// Matrix3 made this way keeps its previous contents.
    /// </summary>
    internal static EE.Matrix3* Matrix3(EE.Matrix3* mtrx)
    {
        Vec((EE.Vec*)mtrx);
        Vec((EE.Vec*)((byte*)mtrx + 12));
        Vec((EE.Vec*)((byte*)mtrx + 24));
        return mtrx;
    }
    /// <summary>
    /// The position is the Vec at byte 36, right after the 36-byte Matrix3 part. move adds v to
    /// that position and leaves the 3x3 part unchanged.
    /// </summary>
    internal static EE.Matrix* move(EE.Matrix* mtrx, EE.Vec* v)
    {
        add((EE.Vec*)((byte*)mtrx + 36), v);
        return mtrx;
    }
    internal static EE.Matrix* unmove(EE.Matrix* mtrx, EE.Vec* v)
    {
        sub((EE.Vec*)((byte*)mtrx + 36), v);
        return mtrx;
    }
    /// <summary>
    /// Passes mtrx as both the first and the third argument of the native mul, so the product is
    /// written back into mtrx.
    /// </summary>
    internal static EE.Matrix* mul(EE.Matrix* mtrx, EE.Matrix* matrix)
    {
        mul(mtrx, matrix, mtrx);
        return mtrx;
    }
    internal static EE.Matrix* add(EE.Matrix* mtrx, EE.Vec* move)
    {
        Module1.move(mtrx, move);
        return mtrx;
    }
    /// <summary>
    /// Runs Matrix3, then the Vec constructor on the position at byte 36, and then again on the
    /// three Vecs at 0, 12 and 24. None of these write, so the matrix keeps its previous contents,
    /// and the last three calls repeat what Matrix3 already did.
    /// </summary>
    internal static EE.Matrix* Matrix(EE.Matrix* mtrx)
    {
        Matrix3((EE.Matrix3*)mtrx);
        Vec((EE.Vec*)((byte*)mtrx + 36));
        Vec((EE.Vec*)mtrx);
        Vec((EE.Vec*)((byte*)mtrx + 12));
        Vec((EE.Vec*)((byte*)mtrx + 24));
        return mtrx;
    }
    /// <summary>
    /// Leaves the bytes as they were and then passes the matrix to MatrixSetScale with the float.
    /// The pos and pos-and-scale overloads below follow the same pattern with MatrixSetPos and
    /// MatrixSetPosScale.
    /// </summary>
    internal static EE.Matrix* Matrix(EE.Matrix* mtrx, float scale)
    {
        Matrix3((EE.Matrix3*)mtrx);
        Vec((EE.Vec*)((byte*)mtrx + 36));
        Vec((EE.Vec*)mtrx);
        Vec((EE.Vec*)((byte*)mtrx + 12));
        Vec((EE.Vec*)((byte*)mtrx + 24));
        MatrixSetScale(mtrx, scale);
        return mtrx;
    }
    internal static EE.Matrix* Matrix(EE.Matrix* mtrx, EE.Vec* pos)
    {
        Matrix3((EE.Matrix3*)mtrx);
        Vec((EE.Vec*)((byte*)mtrx + 36));
        Vec((EE.Vec*)mtrx);
        Vec((EE.Vec*)((byte*)mtrx + 12));
        Vec((EE.Vec*)((byte*)mtrx + 24));
        MatrixSetPos(mtrx, pos);
        return mtrx;
    }
    internal static EE.Matrix* Matrix(EE.Matrix* mtrx, EE.Vec* pos, float scale)
    {
        Matrix3((EE.Matrix3*)mtrx);
        Vec((EE.Vec*)((byte*)mtrx + 36));
        Vec((EE.Vec*)mtrx);
        Vec((EE.Vec*)((byte*)mtrx + 12));
        Vec((EE.Vec*)((byte*)mtrx + 24));
        MatrixSetPosScale(mtrx, pos, scale);
        return mtrx;
    }
    /// <summary>
    /// Writes the minimum corner at byte 0 and the maximum corner at byte 8 without checking that
    /// min is at most max.
    /// </summary>
    internal static EE.Rect* set(EE.Rect* rect, float min_x, float min_y, float max_x, float max_y)
    {
        set((EE.Vec2*)rect, min_x, min_y);
        set((EE.Vec2*)((byte*)rect + 8), max_x, max_y);
        return rect;
    }
    internal static EE.Rect* Rect(EE.Rect* pthis)
    {
        Vec2((EE.Vec2*)pthis);
        Vec2((EE.Vec2*)((byte*)pthis + 8));
        return pthis;
    }
    /// <summary>
    /// Builds the rectangle from its left-upper corner, with y increasing upward: min is (x, y - h)
    /// and max is (x + w, y). Example: x = 0.1, y = 0.5, w = 0.2, h = 0.3 give min (0.1, 0.2) and
    /// max (0.3, 0.5).
    /// </summary>
    internal static EE.Rect* setLU(EE.Rect* rect, float x, float y, float w, float h)
    {
        set((EE.Vec2*)rect, x, y - h);
        set((EE.Vec2*)((byte*)rect + 8), x + w, y);
        return rect;
    }
    internal static EE.Rect_LU* Rect_LU(EE.Rect_LU* pthis, float x, float y, float w, float h)
    {
        Rect((EE.Rect*)pthis);
        setLU((EE.Rect*)pthis, x, y, w, h);
        return pthis;
    }
    /// <summary>
    /// Returns a pointer into the Application at byte 2604 rather than a copy, so the characters
    /// belong to the Application. ExeName does the same at byte 2084.
    /// </summary>
    internal static char* name(EE.Application* pthis)
    {
        return (char*)((byte*)pthis + 2604);
    }
    internal static char* ExeName(EE.Application* pthis)
    {
        return (char*)((byte*)pthis + 2084);
    }
    /// <summary>
    /// Unlike name and ExeName, which point inside the Application, this reads a pointer stored at
    /// byte 32 and returns it.
    /// </summary>
    internal static sbyte* comm_line(EE.Application* pthis)
    {
        return *(sbyte**)((byte*)pthis + 32);
    }
    /// <summary>
    /// These flags are single bytes at 3124, 3127 and 3128, and any nonzero value is read as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool minimized(EE.Application* pthis)
    {
        return *((byte*)pthis + 3124) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool active(EE.Application* pthis)
    {
        return *((byte*)pthis + 3127) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool first_pass(EE.Application* pthis)
    {
        return *((byte*)pthis + 3128) != 0;
    }
    internal static void* wndHandle(EE.Application* pthis)
    {
        return *(void**)((byte*)pthis + 3200);
    }
    /// <summary>
    /// The width and height are the ints at bytes 3136 and 3140 of the Application, read directly.
    /// </summary>
    internal static int wndWidth(EE.Application* pthis)
    {
        return *(int*)((byte*)pthis + 3136);
    }
    internal static int wndHeight(EE.Application* pthis)
    {
        return *(int*)((byte*)pthis + 3140);
    }
    /// <summary>
    /// Reinterprets the bits of the int at byte 0 as a uint, so a stored -1 reads as 4294967295.
    /// </summary>
    internal static uint deleted(EE.PakSet* pthis)
    {
        return (uint)*(int*)pthis;
    }
    internal static uint deletedEmptyFiles(EE.PakSet* pthis)
    {
        return (uint)*(int*)((byte*)pthis + 4);
    }
    /// <summary>
    /// Writes the start point at byte 0 and the end point at byte 8.
    /// </summary>
    internal static EE.Edge2* set(EE.Edge2* edge, float x0, float y0, float x1, float y1)
    {
        set((EE.Vec2*)edge, x0, y0);
        set((EE.Vec2*)((byte*)edge + 8), x1, y1);
        return edge;
    }
    /// <summary>
    /// Builds a cube of half-size r around pos, with the minimum corner at byte 0 and the maximum
    /// at byte 12. Example: r = 1 and pos (2, 0, 5) give min (1, -1, 4) and max (3, 1, 6). A
    /// negative r puts the larger values in min.
    /// </summary>
    internal static EE.Box* setCenterPosR(EE.Box* box, float r, EE.Vec* pos)
    {
        float* p = (float*)pos;
        set((EE.Vec*)box, p[0] - r, p[1] - r, p[2] - r);
        set((EE.Vec*)((byte*)box + 12), p[0] + r, p[1] + r, p[2] + r);
        return box;
    }
    /// <summary>
    /// The radius is the float at byte 0 and the center is the Vec2 at byte 4.
    /// </summary>
    internal static EE.Circle* set(EE.Circle* circle, float r, float x, float y)
    {
        *(float*)circle = r;
        set((EE.Vec2*)((byte*)circle + 4), x, y);
        return circle;
    }
    /// <summary>
    /// The Vec2 constructor on the center writes nothing, so the radius and center come only from
    /// set.
    /// </summary>
    internal static EE.Circle* Circle(EE.Circle* pthis, float r, float x, float y)
    {
        Vec2((EE.Vec2*)((byte*)pthis + 4));
        set(pthis, r, x, y);
        return pthis;
    }
    /// <summary>
    /// Stores the radius at byte 0 and copies the three components of pos into the Vec at byte 4.
    /// pos is only read.
    /// </summary>
    internal static EE.Ball* set(EE.Ball* ball, float r, EE.Vec* pos)
    {
        float* p = (float*)pos;
        *(float*)ball = r;
        set((EE.Vec*)((byte*)ball + 4), p[0], p[1], p[2]);
        return ball;
    }
    internal static EE.Ball* Ball(EE.Ball* pthis, float r, EE.Vec* pos)
    {
        Vec((EE.Vec*)((byte*)pthis + 4));
        set(pthis, r, pos);
        return pthis;
    }
    /// <summary>
    /// The ints at bytes 0, 4 and 8 of an Image are what w, h and mipMaps return.
    /// </summary>
    internal static int w(EE.Image* pthis)
    {
        return *(int*)pthis;
    }
    internal static int h(EE.Image* pthis)
    {
        return *(int*)((byte*)pthis + 4);
    }
    internal static int mipMaps(EE.Image* pthis)
    {
        return *(int*)((byte*)pthis + 8);
    }
    internal static void clear(EE.Image* pthis)
    {
        ImageDel(pthis);
    }
    /// <summary>
    /// Passes the Image to Zero with 76 bytes through init before first use. clear and destruct
    /// later hand it to ImageDel.
    /// </summary>
    internal static EE.Image* Image(EE.Image* pthis)
    {
        init(pthis);
        return pthis;
    }
    /// <summary>
    /// Runs the Vec constructor, which writes nothing, on the Vecs at bytes 12 and 24. The first 12
    /// bytes are not touched.
    /// </summary>
    internal static EE.LightDir* LightDir(EE.LightDir* pthis)
    {
        Vec((EE.Vec*)((byte*)pthis + 12));
        Vec((EE.Vec*)((byte*)pthis + 24));
        return pthis;
    }
    internal static float brightness(EE.DisplayDraw* pthis)
    {
        return *(float*)pthis;
    }
    /// <summary>
    /// Puts color first and radius last, while VecDrawGlow takes the position first; GlowDrawFlare
    /// reorders VecDrawFlare the same way.
    /// </summary>
    internal static void GlowDraw(EE.Color color, EE.Vec* v, float radius)
    {
        VecDrawGlow(v, color, radius);
    }
    internal static void GlowDrawFlare(EE.Color color, EE.Vec* v, float radius)
    {
        VecDrawFlare(v, color, radius);
    }
    /// <summary>
    /// The Display getters from here on read fields straight from the Display at fixed offsets,
    /// with no native call. bool fields are single bytes where any nonzero value is true, enum
    /// fields are ints cast to the enum, and byte fields are returned as they are. A wrong offset
    /// reads neighbouring memory without any error.
    /// </summary>
    internal static int resW(EE.Display* pthis)
    {
        return *(int*)((byte*)pthis + 2264);
    }
    internal static int resH(EE.Display* pthis)
    {
        return *(int*)((byte*)pthis + 2268);
    }
    internal static float rotAngle(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2308);
    }
    internal static float rotCos(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2312);
    }
    internal static int minFrequency(EE.Display* pthis)
    {
        return *(int*)((byte*)pthis + 2288);
    }
    /// <summary>
    /// Casts the int at byte 164 to SHADER_MODEL without checking that the value names a defined
    /// member. The other enum getters cast the same way.
    /// </summary>
    internal static EE.SHADER_MODEL shaderModel(EE.Display* pthis)
    {
        return (EE.SHADER_MODEL)(*(int*)((byte*)pthis + 164));
    }
    /// <summary>
    /// Reads a single byte and widens it to int, so the result lies between 0 and 255.
    /// </summary>
    internal static int bitDepth(EE.Display* pthis)
    {
        return *((byte*)pthis + 716);
    }
    internal static int maxResW(EE.Display* pthis)
    {
        return *(int*)((byte*)pthis + 2272);
    }
    /// <summary>
    /// Returns a pointer into the Display at byte 168 rather than a copy.
    /// </summary>
    internal static char* GPUTransformName(EE.Display* pthis)
    {
        return (char*)((byte*)pthis + 168);
    }
    /// <summary>
    /// Shares its name with the native full setter. This one-argument form only reads the byte at
    /// 680.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool full(EE.Display* pthis)
    {
        return *((byte*)pthis + 680) != 0;
    }
    internal static byte vsync(EE.Display* pthis)
    {
        return *((byte*)pthis + 713);
    }
    internal static byte maxVSyncInterval(EE.Display* pthis)
    {
        return *((byte*)pthis + 715);
    }
    internal static EE.ASPECT_MODE aspectMode(EE.Display* pthis)
    {
        return (EE.ASPECT_MODE)(*(int*)((byte*)pthis + 120));
    }
    internal static float fovMode(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2296);
    }
    internal static EE.BUMP_MODE bumpMode(EE.Display* pthis)
    {
        return (EE.BUMP_MODE)(*(int*)((byte*)pthis + 124));
    }
    internal static float contrast(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2304);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool hdrMode(EE.Display* pthis)
    {
        return *((byte*)pthis + 682) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool sync(EE.Display* pthis)
    {
        return *((byte*)pthis + 683) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool alpha(EE.Display* pthis)
    {
        return *((byte*)pthis + 681) != 0;
    }
    internal static byte tex16Bit(EE.Display* pthis)
    {
        return *((byte*)pthis + 723);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tex2MB(EE.Display* pthis)
    {
        return *((byte*)pthis + 684) != 0;
    }
    internal static byte texFilter(EE.Display* pthis)
    {
        return *((byte*)pthis + 724);
    }
    internal static byte texMipFilter(EE.Display* pthis)
    {
        return *((byte*)pthis + 725);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool texPow2(EE.Display* pthis)
    {
        return *((byte*)pthis + 687) != 0;
    }
    internal static EE.TEXTURE_USAGE shadowUsage(EE.Display* pthis)
    {
        return (EE.TEXTURE_USAGE)(*(int*)((byte*)pthis + 152));
    }
    internal static EE.TEXTURE_USAGE imageUsage(EE.Display* pthis)
    {
        return (EE.TEXTURE_USAGE)(*(int*)((byte*)pthis + 156));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ds4Rt(EE.Display* pthis)
    {
        return *((byte*)pthis + 685) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool img4Rt(EE.Display* pthis)
    {
        return *((byte*)pthis + 686) != 0;
    }
    internal static EE.EDGE_DETECT_MODE edgeDetect(EE.Display* pthis)
    {
        return (EE.EDGE_DETECT_MODE)(*(int*)((byte*)pthis + 144));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool samplerMtrl(EE.Display* pthis)
    {
        return *((byte*)pthis + 688) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool samplerAlpha(EE.Display* pthis)
    {
        return *((byte*)pthis + 689) != 0;
    }
    internal static float lodFactor(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2340);
    }
    internal static float lodDensity(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2344);
    }
    internal static float mtrlBlurMax(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2348);
    }
    internal static float ambientBoost(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2352);
    }
    internal static float ambientRange(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2356);
    }
    internal static float eyeAdaptationSpeed(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2368);
    }
    internal static float eyeAdaptationBrightness(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2372);
    }
    internal static float eyeAdaptationExp(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2376);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool eyeAdaptation(EE.Display* pthis)
    {
        return *((byte*)pthis + 691) != 0;
    }
    internal static byte driverDevice(EE.Display* pthis)
    {
        return *((byte*)pthis + 717);
    }
    internal static EE.AMBIENT_MODE ambientMode(EE.Display* pthis)
    {
        return (EE.AMBIENT_MODE)(*(int*)((byte*)pthis + 128));
    }
    internal static byte ambientPrecision(EE.Display* pthis)
    {
        return *((byte*)pthis + 718);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool fastSpecular(EE.Display* pthis)
    {
        return *((byte*)pthis + 696) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool mirrors(EE.Display* pthis)
    {
        return *((byte*)pthis + 697) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool mirrorsInMirrors(EE.Display* pthis)
    {
        return *((byte*)pthis + 695) != 0;
    }
    /// <summary>
    /// Has no field of its own: it returns the average of the three floats of the Vec at byte 2488.
    /// Example: (1, 2, 3) reads as 2.
    /// </summary>
    internal static float aoRangeScale(EE.Display* pthis)
    {
        return avg((EE.Vec*)((byte*)pthis + 2488));
    }
    internal static float aoBlurSharpness(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2324);
    }
    internal static float aoPower(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2328);
    }
    internal static float aoBias(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2332);
    }
    internal static float aoTransparentRange(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2336);
    }
    internal static EE.SHADOW_MODE shadowMode(EE.Display* pthis)
    {
        return (EE.SHADOW_MODE)(*(int*)((byte*)pthis + 132));
    }
    internal static byte shadowSoft(EE.Display* pthis)
    {
        return *((byte*)pthis + 719);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool shadowJitter(EE.Display* pthis)
    {
        return *((byte*)pthis + 698) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool shadowReduceFlicker(EE.Display* pthis)
    {
        return *((byte*)pthis + 699) != 0;
    }
    internal static float shadowFrac(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2360);
    }
    internal static float shadowFade(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2364);
    }
    internal static byte shadowMapSize(EE.Display* pthis)
    {
        return *((byte*)pthis + 720);
    }
    /// <summary>
    /// Returns a full int at byte 2280, while shadowMapSize above returns a single byte at 720.
    /// </summary>
    internal static int shadowMapNum(EE.Display* pthis)
    {
        return *(int*)((byte*)pthis + 2280);
    }
    internal static EE.MOTION_MODE motionMode(EE.Display* pthis)
    {
        return (EE.MOTION_MODE)(*(int*)((byte*)pthis + 136));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool motionDilate(EE.Display* pthis)
    {
        return *((byte*)pthis + 704) != 0;
    }
    internal static byte motionPrecision(EE.Display* pthis)
    {
        return *((byte*)pthis + 721);
    }
    internal static float motionScale(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2380);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dofBlurBack(EE.Display* pthis)
    {
        return *((byte*)pthis + 705) != 0;
    }
    internal static EE.DOF_MODE dofMode(EE.Display* pthis)
    {
        return (EE.DOF_MODE)(*(int*)((byte*)pthis + 140));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dither(EE.Display* pthis)
    {
        return *((byte*)pthis + 692) != 0;
    }
    internal static byte textureBacklog(EE.Display* pthis)
    {
        return *((byte*)pthis + 722);
    }
    internal static float bloomOriginal(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2384);
    }
    internal static float bloomScale(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2388);
    }
    internal static float bloomMax(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2392);
    }
    internal static float dofFocus(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2408);
    }
    internal static float dofRange(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2412);
    }
    internal static float dofIntensity(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2416);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool mtrlBump(EE.Display* pthis)
    {
        return *((byte*)pthis + 693) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool mtrlSmooth(EE.Display* pthis)
    {
        return *((byte*)pthis + 694) != 0;
    }
    internal static float gloss(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2460);
    }
    internal static EE.EDGE_SOFTEN_MODE edgeSoften(EE.Display* pthis)
    {
        return (EE.EDGE_SOFTEN_MODE)(*(int*)((byte*)pthis + 148));
    }
    internal static float edgeSoftMax(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2464);
    }
    internal static float detail(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2400);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool envSimple(EE.Display* pthis)
    {
        return *((byte*)pthis + 700) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool envMode1(EE.Display* pthis)
    {
        return *((byte*)pthis + 701) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool needHighPrecision(EE.Display* pthis)
    {
        return *((byte*)pthis + 702) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool need32BitTex(EE.Display* pthis)
    {
        return *((byte*)pthis + 703) != 0;
    }
    internal static float gammaSelf(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2396);
    }
    internal static float densityScale(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2468);
    }
    internal static float densityExponent(EE.Display* pthis)
    {
        return *(float*)((byte*)pthis + 2472);
    }
    /// <summary>
    /// The vertex count is the int at byte 8 of a VtxBuf.
    /// </summary>
    internal static int vtxs(EE.VtxBuf* pthis)
    {
        return *(int*)((byte*)pthis + 8);
    }
    internal static void clear(EE.VtxBuf* pthis)
    {
        VtxBufDel(pthis);
    }
    /// <summary>
    /// Passes the VtxBuf to Zero with 20 bytes before first use. IndBuf below does the same with 16
    /// bytes.
    /// </summary>
    internal static EE.VtxBuf* VtxBuf(EE.VtxBuf* pthis)
    {
        init(pthis);
        return pthis;
    }
    internal static void clear(EE.IndBuf* pthis)
    {
        IndBufDel(pthis);
    }
    internal static EE.IndBuf* IndBuf(EE.IndBuf* pthis)
    {
        init(pthis);
        return pthis;
    }
    /// <summary>
    /// Casts the int at byte 2512 of the renderer to RENDER_MODE without a range check.
    /// </summary>
    internal static EE.RENDER_MODE mode(EE.RendererClass* pthis)
    {
        return (EE.RENDER_MODE)(*(int*)((byte*)pthis + 2512));
    }
    /// <summary>
    /// A Mshr counts as non-empty when the VtxBuf at byte 16 has vertices or the index count at
    /// byte 4 is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool notEmpty(EE.Mshr* pthis)
    {
        return vtxs(pthis) != 0 || inds(pthis) != 0;
    }
    internal static int vtxs(EE.Mshr* pthis)
    {
        return vtxs((EE.VtxBuf*)((byte*)pthis + 16));
    }
    internal static int inds(EE.Mshr* pthis)
    {
        return *(int*)((byte*)pthis + 4);
    }
    /// <summary>
    /// Checks the ints at bytes 0, 64, 88 and 116 and reports non-empty when at least one of them
    /// is nonzero. The || stops at the first nonzero value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool notEmpty(EE.MeshBase* pthis)
    {
        return *(int*)pthis != 0 ||
            *(int*)((byte*)pthis + 64) != 0 ||
            *(int*)((byte*)pthis + 88) != 0 ||
            *(int*)((byte*)pthis + 116) != 0;
    }
    internal static void clear(EE.MeshBase* pthis)
    {
        MeshBaseDel(pthis);
    }
    internal static EE.MeshBase* MeshBase(EE.MeshBase* pthis)
    {
        init(pthis);
        return pthis;
    }
    /// <summary>
    /// Passes the new object to Zero before MeshBaseCreate reads it, so it does not start from
    /// leftover bytes. flag_and is passed through unchanged.
    /// </summary>
    internal static EE.MeshBase* MeshBase(EE.MeshBase* pthis, EE.MeshBase* mshb, uint flag_and)
    {
        init(pthis);
        MeshBaseCreate(pthis, mshb, flag_and);
        return pthis;
    }
    /// <summary>
    /// A MeshPart starts with a MeshBase and holds a Mshr at byte 144, the MeshBase's zeroed size.
    /// The part is non-empty if either of them is.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool notEmpty(EE.MeshPart* pthis)
    {
        return notEmpty((EE.MeshBase*)pthis) || notEmpty((EE.Mshr*)((byte*)pthis + 144));
    }
    /// <summary>
    /// Reads the i-th Material pointer from the array at byte 244, with a 4-byte stride, so this
    /// layout uses 32-bit pointers. i is not checked. Example: i = 2 reads the pointer at byte 252.
    /// </summary>
    internal static EE.Material* material(EE.MeshPart* pthis, int i)
    {
        return *(EE.Material**)((byte*)pthis + 244 + i * 4);
    }
    /// <summary>
    /// A MeshLod keeps its part count at byte 4 and its MeshPart array pointer at byte 8.
    /// </summary>
    internal static int Parts(EE.MeshLod* pthis)
    {
        return *(int*)((byte*)pthis + 4);
    }
    internal static EE.MeshPart* Data(EE.MeshLod* pthis)
    {
        return *(EE.MeshPart**)((byte*)pthis + 8);
    }
    /// <summary>
    /// Indexes the MeshPart array at byte 8 with a 312-byte stride, the size that init zeroes for a
    /// MeshPart, and returns the MeshBase at the start of that part. Example: i = 3 gives data +
    /// 936.
    /// </summary>
    internal static EE.MeshBase* Base(EE.MeshLod* pthis, int i)
    {
        return (EE.MeshBase*)(*(byte**)((byte*)pthis + 8) + i * 312);
    }
    internal static void clear(EE.MeshLod* pthis)
    {
        MeshLodDel(pthis);
    }
    /// <summary>
    /// Passes the MeshLod to Zero with 12 bytes before first use. clear and destruct later call
    /// MeshLodDel.
    /// </summary>
    internal static EE.MeshLod* MeshLod(EE.MeshLod* pthis)
    {
        init(pthis);
        return pthis;
    }
    /// <summary>
    /// Reports whether the int at byte 1040 of the PhysicsClass is nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool valid(EE.PhysicsClass* pthis)
    {
        return *(int*)((byte*)pthis + 1040) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool controller(EE.PhysicsClass* pthis)
    {
        return *((byte*)pthis + 1062) != 0;
    }
    internal static float radiusControllerFull(EE.PhysicsClass* pthis)
    {
        return *(float*)((byte*)pthis + 1216);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool controllerSlide(EE.PhysicsClass* pthis)
    {
        return *((byte*)pthis + 1061) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool controllerSlope(EE.PhysicsClass* pthis)
    {
        return *((byte*)pthis + 1060) != 0;
    }
    internal static float slopeLimitDegrees(EE.PhysicsClass* pthis)
    {
        return *(float*)((byte*)pthis + 1208);
    }
    internal static int maxIterations(EE.PhysicsClass* pthis)
    {
        return *(int*)((byte*)pthis + 1068);
    }
    internal static EE.PHYS_TIMESTEP_MODE timestepMode(EE.PhysicsClass* pthis)
    {
        return (EE.PHYS_TIMESTEP_MODE)(*(int*)((byte*)pthis + 1276));
    }
    /// <summary>
    /// flag, flag2, flag4 and flag8 test bits 0 to 3 through the masks 1, 2, 4 and 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool flag(byte x)
    {
        return (x & 0x1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool flag2(byte x)
    {
        return (x & 0x2) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool flag4(byte x)
    {
        return (x & 0x4) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool flag8(byte x)
    {
        return (x & 0x8) != 0;
    }
    /// <summary>
    /// Key state is one byte per button, starting at byte 3081 and indexed by the KB_BUTTON value.
    /// Bit 0 is read as pressed, bit 1 as hit, bit 2 as released and bit 3 as processed. Example: a
    /// state byte of 0x03 makes isPressed and isHit true. The button value is not range-checked.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool isPressed(EE.Keyboard* pthis, EE.KB_BUTTON x)
    {
        return flag(*((byte*)pthis + 3081 + (int)x));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool isHit(EE.Keyboard* pthis, EE.KB_BUTTON x)
    {
        return flag2(*((byte*)pthis + 3081 + (int)x));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool isReleased(EE.Keyboard* pthis, EE.KB_BUTTON x)
    {
        return flag4(*((byte*)pthis + 3081 + (int)x));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool isProcessed(EE.Keyboard* pthis, EE.KB_BUTTON x)
    {
        return flag8(*((byte*)pthis + 3081 + (int)x));
    }
    internal static float intensity(EE.SkyClass* pthis)
    {
        return *(float*)((byte*)pthis + 16);
    }
    /// <summary>
    /// update and draw both have empty bodies, so calling them changes nothing.
    /// </summary>
    internal static void update(EE.GuiObj* pthis, EE.GuiPC* gpc)
    {
    }
    internal static void draw(EE.GuiObj* pthis, EE.GuiPC* gpc)
    {
    }
    internal static void clear(EE.MemcInstance1* pthis)
    {
        clear((EE._Memc*)pthis);
    }
    internal static void clear(EE.MemcInstance2* pthis)
    {
        clear((EE._Memc*)pthis);
    }
    internal static void* destruct(EE.Image* pthis, uint flag)
    {
        clear(pthis);
        if ((flag & 0x1u) != 0u)
        {
            delete(pthis);
        }
        return pthis;
    }
    internal static void* destruct(EE.Material* pthis, uint flag)
    {
        del(pthis);
        if ((flag & 0x1u) != 0u)
        {
            delete(pthis);
        }
        return pthis;
    }
    internal static void* destruct(EE.MeshPart* pthis, uint flag)
    {
        del(pthis);
        if ((flag & 0x1u) != 0u)
        {
            delete(pthis);
        }
        return pthis;
    }
    internal static void* destruct(EE.MeshLod* pthis, uint flag)
    {
        clear(pthis);
        if ((flag & 0x1u) != 0u)
        {
            delete(pthis);
        }
        return pthis;
    }
    /// <summary>
    /// Reaches ListClear by way of clear for _List; the MeshPartList is read from the same address.
    /// </summary>
    internal static void clear(EE.MeshPartList* pthis)
    {
        clear((EE._List*)pthis);
    }
    internal static void clear(EE._List* pthis)
    {
        ListClear(pthis);
    }
    /// <summary>
    /// Copies a Param field by field: the ints at bytes 0 and 4 by value, the Str16 at byte 8
    /// through Str16Set, and the ValueData at byte 20 through its own set. A plain byte copy would
    /// leave both Params holding the same character pointer that data reads.
    /// </summary>
    internal static EE.Game.Param* set(EE.Game.Param* pthis, EE.Game.Param* b)
    {
        *(int*)pthis = *(int*)b;
        *(int*)((byte*)pthis + 4) = *(int*)((byte*)b + 4);
        Str16Set((EE.Str16*)((byte*)pthis + 8), (EE.Str16*)((byte*)b + 8));
        set((EE.Game.Param.ValueData*)((byte*)pthis + 20), (EE.Game.Param.ValueData*)((byte*)b + 20));
        return pthis;
    }
    internal static EE.Game.Param.ValueData* set(EE.Game.Param.ValueData* pthis, EE.Game.Param.ValueData* b)
    {
        // The first 16 bytes hold the numeric value and are copied as they are; the Str16 at byte
        // 16 is copied through the engine.
        for (int i = 0; i < 4; i++)
        {
            *((int*)pthis + i) = *((int*)b + i);
        }
        Str16Set((EE.Str16*)((byte*)pthis + 16), (EE.Str16*)((byte*)b + 16));
        return pthis;
    }
    /// <summary>
    /// Releases the two strings a Param holds and leaves the ints at bytes 0 and 4 as they were.
    /// The Param memory itself is freed only by destruct with bit 0 set.
    /// </summary>
    internal static void del(EE.Game.Param* pthis)
    {
        // The name is the Str16 at byte 8 and the value the ValueData at 20, as set copies them.
        Str16Del((EE.Str16*)((byte*)pthis + 8));
        del((EE.Game.Param.ValueData*)((byte*)pthis + 20));
    }
    internal static void* destruct(EE.Game.Param* pthis, uint flag)
    {
        del(pthis);
        if ((flag & 0x1u) != 0u)
        {
            delete(pthis);
        }
        return pthis;
    }
    /// <summary>
    /// Only the Str16 at byte 16 is released. The 16 numeric bytes before it are copied raw by set
    /// and released by nothing.
    /// </summary>
    internal static void del(EE.Game.Param.ValueData* pthis)
    {
        Str16Del((EE.Str16*)((byte*)pthis + 16));
    }
    internal static void del(EE.Material* pthis)
    {
        MaterialDel(pthis);
    }
    internal static void del(EE.MeshPart* pthis)
    {
        MeshPartClear(pthis);
    }
    internal static void del(EE.Game.ObjParams* pthis)
    {
        ObjParamsClear(pthis);
    }
    internal static void* destruct(EE.Game.ObjParams* pthis, uint flag)
    {
        del(pthis);
        if ((flag & 0x1u) != 0u)
        {
            delete(pthis);
        }
        return pthis;
    }
    internal static void* destruct(EE.Game.Obj* pthis, uint flag)
    {
        ObjDel(pthis);
        if ((flag & 0x1u) != 0u)
        {
            delete(pthis);
        }
        return pthis;
    }
    /// <summary>
    /// Runs VecI on bytes 12 and 24 and Vec on bytes 36 and 48, none of which write anything. The
    /// first 12 bytes are not touched.
    /// </summary>
    internal static EE.Game.ChrInput* ChrInput(EE.Game.ChrInput* pthis)
    {
        VecI((EE.VecI*)((byte*)pthis + 12));
        VecI((EE.VecI*)((byte*)pthis + 24));
        Vec((EE.Vec*)((byte*)pthis + 36));
        Vec((EE.Vec*)((byte*)pthis + 48));
        return pthis;
    }
    /// <summary>
    /// Casts to ChrMemx and then to _Memx, ending in MemxDel. The three types are read from the
    /// same start address.
    /// </summary>
    internal static void clear(EE.Game.ChrContainer* pthis)
    {
        clear((EE.ChrMemx*)pthis);
    }
    internal static void clear(EE.ChrMemx* pthis)
    {
        clear((EE._Memx*)pthis);
    }
    internal static void clear(EE._Memx* pthis)
    {
        MemxDel(pthis);
    }
    internal static uint* elm(EE.MemcUInt* pthis, int i)
    {
        return (uint*)elm((EE._Memc*)pthis, i);
    }
    internal static EE.Astro* elm(EE.AstroMemc* pthis, int i)
    {
        return (EE.Astro*)elm((EE._Memc*)pthis, i);
    }
    /// <summary>
    /// Grows the container by one Astro-sized slot through New for _Memc. The slot is not passed to
    /// AstroCtor here.
    /// </summary>
    internal static EE.Astro* New(EE.AstroMemc* pthis)
    {
        return (EE.Astro*)New((EE._Memc*)pthis);
    }
    /// <summary>
    /// Goes through ListElm rather than elm for _Memc, because a _List is indexed by native code.
    /// </summary>
    internal static EE.MeshPart* elm(EE.MeshPartList* pthis, int elm)
    {
        return (EE.MeshPart*)ListElm((EE._List*)pthis, elm);
    }
    /// <summary>
    /// Forwards to set for _List, which fixes the element size at 312 bytes, matching a MeshPart.
    /// </summary>
    internal static EE.MeshPartList* set(EE.MeshPartList* pthis, EE.MeshPart* data, int elms, bool* @is, [MarshalAs(UnmanagedType.U1)] bool keep_cur)
    {
        set((EE._List*)pthis, data, elms, @is, keep_cur);
        return pthis;
    }
    /// <summary>
    /// Counts through Num for _Memx, which is the size of the index table at byte 32.
    /// </summary>
    internal static int elms(EE.Game.ChrContainer* pthis)
    {
        return Num((EE._Memx*)pthis);
    }
    /// <summary>
    /// Looks up the Chr through Elm for _Memx, so i indexes the table at byte 32 and not the _Memb
    /// slots directly.
    /// </summary>
    internal static EE.Game.Chr* elm(EE.Game.ChrContainer* pthis, int i)
    {
        return elm((EE.ChrMemx*)pthis, i);
    }
    internal static EE.Game.ChrContainer* init(EE.Game.ChrContainer* pthis, int block_elms)
    {
        init((EE.ChrMemx*)pthis, block_elms);
        return pthis;
    }
    /// <summary>
    /// block_elms is stored as it is, without any check, so zero or negative values are kept
    /// unchanged.
    /// </summary>
    internal static EE.ChrMemx* init(EE.ChrMemx* pthis, int block_elms)
    {
        // The container is emptied first; its Memb at 0 keeps the block element count at byte 4.
        clear(pthis);
        *(int*)((byte*)pthis + 4) = block_elms;
        return pthis;
    }
    internal static EE.Game.Chr* elm(EE.ChrMemx* pthis, int i)
    {
        return (EE.Game.Chr*)Elm((EE._Memx*)pthis, i);
    }
    /// <summary>
    /// Takes a void* and runs destruct with flag 0, so ChrDel releases the Chr while its slot
    /// memory stays with the container that holds it.
    /// </summary>
    internal static void delChr(void* elm)
    {
        destruct((EE.Game.Chr*)elm, 0u);
    }
    internal static void* destruct(EE.Game.Chr* chr, uint flag)
    {
        ChrDel(chr);
        if ((flag & 0x1u) != 0u)
        {
            delete(chr);
        }
        return chr;
    }
    /// <summary>
    /// True when at least one bit of f is set in flags, not only when all of them are. Example:
    /// FlagHas(0b0101, 0b0011) is true because bit 0 is shared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FlagHas(uint flags, uint f)
    {
        return (flags & f) != 0u;
    }
    /// <summary>
    /// Passes the Image and its 76-byte size to Zero. The other init helpers differ only in size:
    /// VtxBuf 20, IndBuf 16, Mshr 60, MeshBase 144, MeshPart 312, MeshLod 12 and Mesh 56. The 312
    /// for MeshPart also serves as the stride in Base and in set for _List.
    /// </summary>
    internal static EE.Image* init(EE.Image* elm)
    {
        Zero(elm, 76u);
        return elm;
    }
    internal static EE.VtxBuf* init(EE.VtxBuf* elm)
    {
        Zero(elm, 20u);
        return elm;
    }
    internal static EE.IndBuf* init(EE.IndBuf* elm)
    {
        Zero(elm, 16u);
        return elm;
    }
    internal static EE.Mshr* init(EE.Mshr* elm)
    {
        Zero(elm, 60u);
        return elm;
    }
    internal static EE.MeshBase* init(EE.MeshBase* elm)
    {
        Zero(elm, 144u);
        return elm;
    }
    internal static EE.MeshPart* init(EE.MeshPart* elm)
    {
        Zero(elm, 312u);
        return elm;
    }
    internal static EE.MeshLod* init(EE.MeshLod* elm)
    {
        Zero(elm, 12u);
        return elm;
    }
    internal static EE.Mesh* init(EE.Mesh* elm)
    {
        Zero(elm, 56u);
        return elm;
    }
    /// <summary>
    /// Fixes the capacity at 32 bytes for a CharArray32 destination, so the source may hold at most
    /// 31 characters before its terminator.
    /// </summary>
    internal static int strcpy_s(NativeTypes.CharArray32* _Dest, sbyte* _Source)
    {
        return strcpy_s((sbyte*)_Dest, 32u, _Source);
    }
    /// <summary>
    /// Goes through castToBase to present the ChrContainer as an ObjContainer for calls such as
    /// WorldSetObjType. The address is unchanged; only the pointer type differs.
    /// </summary>
    internal static EE.Game.ObjContainer* objContainer(EE.Game.ChrContainer* pthis)
    {
        return (EE.Game.ObjContainer*)castToBase((EE.ChrMemx*)pthis);
    }
    /// <summary>
    /// Fixes the element size at 312 bytes, so this overload fits arrays of MeshPart, which is its
    /// parameter type.
    /// </summary>
    internal static EE._List* set(EE._List* pthis, EE.MeshPart* data, int elms, bool* @is, [MarshalAs(UnmanagedType.U1)] bool keep_cur)
    {
        return ListSet(pthis, data, elms, 312, @is, keep_cur);
    }
    /// <summary>
    /// Calls initCast, whose body is empty, and returns the same address typed as ChrMemxBase.
    /// </summary>
    internal static EE.ChrMemxBase* castToBase(EE.ChrMemx* pthis)
    {
        initCast();
        return (EE.ChrMemxBase*)pthis;
    }
    internal static void initCast()
    {
    }
    /// <summary>
    /// The static methods from here on forward directly to the FenviTro singletons: OnDrop to
    /// Application, OnLost and OnReset to Display, and the rest to Game. Their bool results are
    /// marshalled as single bytes through U1.
    /// </summary>
    internal static void OnDrop()
    {
        FenviTro.Application.Instance.OnDrop();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool OnLost()
    {
        return FenviTro.Display.Instance.OnLost();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool OnReset()
    {
        return FenviTro.Display.Instance.OnReset();
    }
    /// <summary>
    /// InitPre, Init, Shut, Update and Draw pass straight through to FenviTro.Game.Instance and
    /// keep no state of their own, so the order of those calls is set by whoever calls them.
    /// </summary>
    internal static void InitPre()
    {
        FenviTro.Game.Instance.InitPre();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Init()
    {
        return FenviTro.Game.Instance.Init();
    }
    internal static void Shut()
    {
        FenviTro.Game.Instance.Shut();
    }
    /// <summary>
    /// Returns the bool from Game.Update unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Update()
    {
        return FenviTro.Game.Instance.Update();
    }
    internal static void Draw()
    {
        FenviTro.Game.Instance.Draw();
    }
}
