namespace FenviTro
{
	public enum ActionType
	{
		ACTION_NONE,
		ACTION_MOVE_TO,
		ACTION_MOVE_DIR,
	}

	/// <summary>
	/// Bit flags that may be combined with bitwise or; each value takes its own bit from 0 to 18.
	/// </summary>
	public enum AppFlags
	{
		AUTO_DEVICE_DEPTH = 1 << 18,
		DX_Thread_Safe = 1 << 17,
		DX_Management = 1 << 16,
		Allow_RT_Forward = 1 << 15,
		No_Fx = 1 << 14,
		Mem_leaks = 1 << 13,
		Ms_Driver_kill = 1 << 12,
		Ms_Driver_close = 1 << 11,
		Ms_Exclusive = 1 << 10,
		Kb_Exclusive = 1 << 9,
		On_Run_Wait = 1 << 8,
		On_Run_Exit = 1 << 7,
		Work_In_Background = 1 << 6,
		Full_Toggle = 1 << 5,
		Resizable = 1 << 4,
		Maximizable = 1 << 3,
		Minimizable = 1 << 2,
		No_Close = 1 << 1,
		No_Caption = 1 << 0,
	};

	public enum AspectMode
	{
        /// <summary>
        /// ASPECT_X has the value 1 and ASPECT_Y has 0, so the order of the names does not match
        /// their numeric order.
        /// </summary>
        ASPECT_X = 1, // width stays constant, height changed to match aspect ratio
        ASPECT_Y = 0, // height stays constant, width changed to match aspect ratio
	}

	public enum BumpMode
	{
		BUMP_FLAT,
		BUMP_NORMAL,
		BUMP_PARALLAX,
		BUMP_RELIEF,
	}

	/// <summary>
	/// Zoom and NoVelocityUpdate share bit 0, so a mask with that bit set reads as both; these
	/// flags are meant for separate contexts and should not be tested against each other.
	/// </summary>
	public enum CameraHandleFlags
	{
		Zoom = 1 << 0,

		Move = 1 << 2,
		Rotate = 1 << 1,
		NoVelocityUpdate = 1 << 0,
		Move_XZ = 1 << 3
	};

	public enum ControllerSlopeSlidingMode
	{
		CSS_NONE,
		CSS_MATERIALS,
		CSS_GRAVITY,
		CSS_FREEZE_XZ,
	}

	public enum DOFMode
	{
		DOF_NONE,
		DOF_ON,
		DOF_HIGH,
	}

	public enum EdgeDetectMode
	{
		EDGE_DETECT_NONE,
		EDGE_DETECT_THIN,
		EDGE_DETECT_FAT,
	}

	public enum EdgeSoftenMode
	{
		EDGE_SOFTEN_NONE,
		EDGE_SOFTEN_NEAR,
		EDGE_SOFTEN_BOTH,
	}

	public enum FOVMode
	{
        /// <summary>
        /// The numeric order here (FOV_Y = 0, FOV_X = 1) is the reverse of the AspectMode naming,
        /// so code must not convert between the two enums by casting.
        /// </summary>
        FOV_Y, // vertical FOV       is constant, FOV_X=adjusted according to aspect ratio   (CS_WIDE)
        FOV_X, // horizontal FOV      is constant, FOV_Y=adjusted according to aspect ratio   (CS_TALL)
        FOV_XY, // horizontal*vertical is constant, FOV_X,FOV_Y adjusted according to aspect ratio (CS_PERFECT)
	}

	public enum ImageMode // image mode                                        to which it can be converted
	{
        IMAGE_2D,              // standard 2D image                            to                       IMAGE_SOFT
        IMAGE_3D,              // 3D image                                     to                       IMAGE_SOFT
        IMAGE_CUBE,            // cube image                                   to                       IMAGE_SOFT
        IMAGE_SOFT,            // standard system memory image                 to IMAGE_2D, IMAGE_3D, IMAGE_CUBE
	}

	public enum ImageType
	{
		IMAGE_NONE,
		IMAGE_B8G8R8A8, IMAGE_R8G8B8A8, /*     4 byte BGRA, RGBA 1:8:8:8:8 , 0xAARRGGBB                              */
		IMAGE_R8G8B8, IMAGE_R8G8, IMAGE_R8, IMAGE_A8, IMAGE_L8, IMAGE_L8A8, /*  3,2,1 byte RGB/RG/R 1:8:8:8, A/L 8            */
		IMAGE_DXT3, IMAGE_DXT5, /*             1 byte/px S3TC 3:1, 4:1                                                 */
		IMAGE_I8, IMAGE_I16, IMAGE_I24, IMAGE_I32, /*    1,2,3,4 byte signed integer                                   */
		IMAGE_F16, IMAGE_F32, /*                 2,4 byte float 1:5:10, 1:8:23                                          */
		IMAGE_F16_2, IMAGE_F32_2, /*             2,4 byte float 1:5:10, 1:8:23   - 2 channels(2 floats per pixel)       */
		IMAGE_F16_3, IMAGE_F32_3, /*             2,4 byte float 1:5:10, 1:8:23   - 3 channels(3 floats per pixel)       */
		IMAGE_F16_4, IMAGE_F32_4, /*             2,4 byte float 1:5:10, 1:8:23   - 4 channels(4 floats per pixel)       */
	}

	/// <summary>
	/// Values are keyboard scan codes, not virtual-key codes; extended keys such as RCtrl, RAlt and
	/// the arrows sit at 0x80 or above.
	/// </summary>
	public enum KeyboardButtons
	{
        /// <summary>
        /// Members are grouped by keyboard row and not by value, so the numbers jump around inside
        /// the enum.
        /// </summary>
        Escape = 0x01,

        F1 = 0x3B, F2 = 0x3C, F3 = 0x3D, F4 = 0x3E, F5 = 0x3F, F6 = 0x40, F7 = 0x41, F8 = 0x42,
        F9 = 0x43, F10 = 0x44, F11 = 0x57, F12 = 0x58,

        D1 = 0x02, D2 = 0x03, D3 = 0x04, D4 = 0x05, D5 = 0x06, D6 = 0x07, D7 = 0x08, D8 = 0x09,
        D9 = 0x0A, D0 = 0x0B, Tilde = 0x29, Equal = 0x0D, Backslash = 0x2B,

        Q = 0x10, W = 0x11, E = 0x12, R = 0x13, T = 0x14, Y = 0x15, U = 0x16, I = 0x17, O = 0x18,
        P = 0x19, LBracket = 0x1A, RBracket = 0x1B,

        A = 0x1E, S = 0x1F, D = 0x20, F = 0x21, G = 0x22, H = 0x23, J = 0x24, K = 0x25, L = 0x26,
        Semicolon = 0x27, Apostrophe = 0x28, Enter = 0x1C,

        Z = 0x2C, X = 0x2D, C = 0x2E, V = 0x2F, B = 0x30, N = 0x31, M = 0x32, Comma = 0x33,
        Dot = 0x34, Slash = 0x35,

        LShift = 0x2A, RShift = 0x36, LCtrl = 0x1D, RCtrl = 0x9D, LAlt = 0x38, RAlt = 0xB8, Space = 0x39,

        LWin = 0xDB, RWin = 0xDC, Menu = 0xDD,

        Backspace = 0x0E, Tab = 0x0F,

        Caps = 0x3A, Num = 0x45, Scroll = 0x46,

        NDivide = 0xB5, NMultiply = 0x37, NSubstract = 0x4A, NAdd = 0x4E, NEnter = 0x9C, NDelete = 0x53,
        N0 = 0x52, N1 = 0x4F, N2 = 0x50, N3 = 0x51, N4 = 0x4B, N5 = 0x4C, N6 = 0x4D, N7 = 0x47, N8 = 0x48, N9 = 0x49,

        Substract = 0x0C,
        Up = 0xC8, Left = 0xCB, Down = 0xD0, Right = 0xCD,
        Insert = 0xD2, Home = 0xC7, PageUp = 0xC9, Delete = 0xD3, End = 0xCF, PageDown = 0xD1,
        Screen = 0xB7,
        Oem_102 = 0x56
	}

	public enum MaterialTechnique
	{
		// these techniques are designed for standard objects
		MTECH_DEFAULT,         // default technique
		MTECH_ALPHA_TEST,      // alpha testing
		MTECH_FUR,             // fur
		// these special techniques are designed strictly for grass objects and will replace Opaque/Alpha techs of objects which use them
		MTECH_GRASS,           // grass blades   - always opaque
		MTECH_LEAF,            // grass leaves   - always opaque
		MTECH_BLEND,           // grass clusters - always transparent
	}

	public enum MeshBaseFlags : int
	{
		/* normals                */
		VTX_NRM = (1 << 1),
		VTX_TNG = (1 << 2),
		/* texture                */
		VTX_TEX0 = (1 << 4),
		VTX_TEX1 = (1 << 5),
		/// <summary>
		/// Bit 31 is the sign bit of an int, so VTX_TEX2, and every combined value that includes
		/// it, is negative.
		/// </summary>
		VTX_TEX2 = (1 << 31),
		VTX_BIN = (1 << 3),
		/// <summary>
		/// Combines bits 4, 5 and 31, so testing for any texture set has to mask with this value
		/// and not compare against a single bit.
		/// </summary>
		VTX_TEX_ALL = (VTX_TEX0 | VTX_TEX1 | VTX_TEX2),
		/* blend info             */
		VTX_HLP = (1 << 28),

		VTX_MATERIAL = (1 << 27),
		VTX_COLOR = (1 << 29),
		VTX_FLAG = (1 << 30),
		/* vertex                 */
		VTX_POS = (1 << 0),
		VTX_BLEND = (1 << 7),
		VTX_MATRIX = (1 << 6),
		VTX_SIZE = (1 << 8),
		VTX_DUP = (1 << 9),
		/* edge                   */
		EDGE_IND = (1 << 10),
		EDGE_ADJ_FACE = (1 << 11),
		EDGE_NRM = (1 << 12),
		EDGE_FLAG = (1 << 13),
		EDGE_ID = (1 << 14),
		QUAD_ID = (1 << 26),
		QUAD_FLAG = (1 << 25),
		QUAD_NRM = (1 << 24),
		QUAD_IND = (1 << 21),
		QUAD_ADJ_FACE = (1 << 22),
		QUAD_ADJ_EDGE = (1 << 23),
		/* triangle               */
		TRI_IND = (1 << 15),
		TRI_ADJ_FACE = (1 << 16),
		TRI_ADJ_EDGE = (1 << 17),
		TRI_NRM = (1 << 18),
		TRI_FLAG = (1 << 19),
		TRI_ID = (1 << 20),
		/// <summary>
		/// Each FACE_ value joins the matching QUAD_ and TRI_ bits, so masking with it catches
		/// either kind of face.
		/// </summary>
		FACE_NRM = (QUAD_NRM | TRI_NRM),

		/* FACES */
		FACE_ID = (QUAD_ID | TRI_ID),

		FACE_FLAG = (QUAD_FLAG | TRI_FLAG),

		FACE_ADJ_EDGE = (QUAD_ADJ_EDGE | TRI_ADJ_EDGE),

		FACE_ADJ_FACE = (QUAD_ADJ_FACE | TRI_ADJ_FACE),

		FACE_IND = (QUAD_IND | TRI_IND),

		/* FLAG */
		ID_ALL = (FACE_ID | EDGE_ID),
		FLAG_ALL = (FACE_FLAG | EDGE_FLAG),
		NRM_ALL = (VTX_NRM | FACE_NRM | EDGE_NRM),
		ADJ_ALL = (FACE_ADJ_EDGE | FACE_ADJ_FACE | EDGE_ADJ_FACE),
		// all faces
		FACE_ALL = (FACE_ID | FACE_FLAG | FACE_NRM | FACE_ADJ_EDGE | FACE_ADJ_FACE | FACE_IND),
		QUAD_ALL = (QUAD_ID | QUAD_FLAG | QUAD_NRM | QUAD_ADJ_EDGE | QUAD_ADJ_FACE | QUAD_IND),
		TRI_ALL = (TRI_ID | TRI_FLAG | TRI_NRM | TRI_ADJ_EDGE | TRI_ADJ_FACE | TRI_IND),
		EDGE_ALL = (EDGE_ID | EDGE_FLAG | EDGE_NRM | EDGE_ADJ_FACE | EDGE_IND),
		// all vertexes
		VTX_ALL = (VTX_POS | VTX_NRM | VTX_TNG | VTX_BIN | VTX_TEX0 | VTX_TEX1 | VTX_TEX2 | VTX_HLP | VTX_BLEND | VTX_MATRIX | VTX_SIZE | VTX_DUP | VTX_FLAG | VTX_MATERIAL | VTX_COLOR),
		/// <summary>
		/// Skinning needs both blend weights and matrix indices, so the two bits are kept together.
		/// </summary>
		VTX_SKIN = (VTX_BLEND | VTX_MATRIX),
	};

	public enum MotionMode
	{
        MOTION_NONE, // no    frame blur
        MOTION_LOW, // low   frame blur
        MOTION_HIGH, // high  frame blur
	}

	public enum ObjAccess
	{
		ACCESS_DEFAULT,
		ACCESS_CONST,
		ACCESS_EMBED,
		ACCESS_GRASS,
	}

	public enum ParamType
	{
		PARAM_BOOL, PARAM_INT, PARAM_FLT, PARAM_STR,
		PARAM_ENUM, PARAM_VEC2, PARAM_VEC, PARAM_VEC4, PARAM_COLOR,
	}

	public enum PhysMaterial
	{
        PHYS_MTRL_ROCK, // Rock                     -> (Dyn=0.8 , Sta=0.9 , Bnc=0.0, Fric=0.0)
        PHYS_MTRL_GRASS, // Grass                    -> (Dyn=0.7 , Sta=0.8 , Bnc=0.1, Fric=0.1)
        PHYS_MTRL_ICE, // Ice                      -> (Dyn=0.05, Sta=0.1 , Bnc=0.1, Fric=0.0)
        PHYS_MTRL_MUD, // Mud                      -> (Dyn=0.7 , Sta=1.74, Bnc=0.0, Fric=0.0)
        PHYS_MTRL_CHR, // Character Movement       -> (Dyn=0.5 , Sta=0.8 , Bnc=0.0, Fric=0.0)
        PHYS_MTRL_CHR_STOP, // Character Stopping       -> (Dyn=0.9 , Sta=0.9 , Bnc=0.0, Fric=0.0)
        /// <summary>
        /// Values 6 to 127 are unused; custom materials are numbered from 128 up to, but not
        /// including, PHYS_MTRL_NUM (256), which leaves 128 custom slots.
        /// </summary>
        PHYS_MTRL_CUSTOM = 128, // Custom Materials Start Here
        PHYS_MTRL_NUM = 256, // Number of Physics Materials
	}

	public enum PhysTimestepMode
	{
        PHYS_TIMESTEP_ROUND, // round    delta   to match 60 steps per second
        PHYS_TIMESTEP_VARIABLE, // variable delta   is used
        /// <summary>
        /// A count and not a mode; it equals 2 and is used only to size or check ranges.
        /// </summary>
        PHYS_TIMESTEP_NUM, // not attainable value, used for value counting purposes
	}

	public enum RenderMode
	{
        RM_SIMPLE,      // simple render mode, fastest, used when scene objects are fully opaque and visible
        RM_EARLY_Z,     // render depth for all opaque objects, so later RM_SIMPLE will be in Direct3D 11 faster, used before RM_SOLID if viewer is set
        RM_SOLID,       // solid                       render mode, outputs color, normal, glow
        RM_SOLID_M,     // solid + motion blur         render mode, outputs color
        RM_AMBIENT,     // ambient                     render mode, outputs color
        RM_OVERLAY,     // overlay                     render mode, outputs color, ignores scene objects order
        RM_OUTLINE,     // outline (edge detect)       render mode, outputs color (see RM_BEHIND)
        RM_BEHIND,      // behind  (depth aware blur)  render mode, outputs color
        RM_FUR,         // fur                         render mode, outputs color
        RM_BLEND,       // blend                       render mode, outputs color
        RM_SHD_MAP,     // shadow map                  render mode SHD_MAP, outputs depth/color
        RM_SHD_STENCIL, // shadow stencil              render mode SHD_STENCIL, outputs stencil
        /// <summary>
        /// An alias equal to RM_SHD_STENCIL, so the modes after it continue numbering from that
        /// shared value; this marks where the shader-backed modes end.
        /// </summary>
        RM_SHADER_NUM = RM_SHD_STENCIL,
        /// <summary>
        /// Numbered one after RM_SHD_STENCIL, since the alias above does not take a value of its
        /// own.
        /// </summary>
        RM_CLOUD,       // cloud                       render mode, outputs color
        RM_WATER,       // water                       render mode, outputs color, normal, ligh
        RM_PALETTE,     // palette render mode, used for renderers where user can place objects manually
        RM_PREPARE,     // prepare render mode, used for engine to determine object visibility
	}

	public enum ShaderModel
	{
		SM_UNKNOWN,
		SM_2,
		SM_3,
		SM_4,
		SM_4_1,
		SM_5
	}

	public enum ShadowMode
	{
		SHD_NONE,
		SHD_MAP,
		SHD_MAP_HW,
		SHD_STENCIL,
	}

	public enum SunRaysMode
	{
		SUN_RAYS_OFF,
		SUN_RAYS_LOW,
		SUN_RAYS_HIGH,
	}

	public enum TextureUsage
	{
		TEX_USE_DISABLE,
		TEX_USE_SINGLE,
		TEX_USE_MULTI,
	}

	public enum WorldMode
	{
		WORLD_STREAM,
		WORLD_FULL,
	}

	public enum AmbientMode
	{
        AMBIENT_FLAT, // fast and simple,    low quality
        AMBIENT_LOW, // standard processing, low quality      (probably sufficient)
        AMBIENT_MED, // standard processing, medium quality   (suitable if object uses strong ambient lights)
        AMBIENT_HIGH, // standard processing, high quality     (suitable for cinematic and movies)
        AMBIENT_ULTRA, // standard processing, extremely high quality
	}
}
