/*
 * Wraps the engine's shared physics object; Create passes it to the engine.
 */
namespace FenviTro
{
	public class PhysicsClass
	{
		internal unsafe EE.PhysicsClass* physics;

		public unsafe PhysicsClass()
		{
			physics = Native.Physics;
		}

		public unsafe void Create()
		{
			Native.execPhysicsCreate(physics);
		}
	}
}
