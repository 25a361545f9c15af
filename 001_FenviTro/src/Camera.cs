namespace FenviTro
{
	public class Camera
	{
		internal unsafe EE.Camera* cam;

		public unsafe Camera()
		{
			cam = Native.Cam;
		}

		public unsafe float Dist { get { return cam->dist; } set { cam->dist = value; } }
		public unsafe float Yaw { get { return cam->yaw; } set { cam->yaw = value; } }
		public unsafe float Pitch { get { return cam->pitch; } set { cam->pitch = value; } }
		/// <summary>
		/// The camera's target, over the engine's own vector: changing it moves the target.
		/// </summary>
		public unsafe Vec At { get { return new Vec(&cam->at); } }

		/// <summary>
		/// Applies the mouse as the flags say, keeps Dist within [distMin, distMax] and sets the
		/// view from At, Yaw, Pitch and Dist.
		/// </summary>
		public unsafe void Handle(float distMin, float distMax, CameraHandleFlags flags)
		{
			Native.execCameraHandle(cam, distMin, distMax, (uint)flags);
		}
	}
}
