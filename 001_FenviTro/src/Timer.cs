namespace FenviTro
{
	public class Timer
	{
		internal unsafe EE.Timer* timer;

		public unsafe Timer()
		{
			timer = Native.Time;
		}

		/// <summary>
		/// Frames counted over the last second.
		/// </summary>
		public unsafe int FPS { get { return timer->fps; } }
	}
}
