namespace FenviTro
{
	/// <summary>
	/// The engine's sun, which is an astro.
	/// </summary>
	public class SunClass : Astro
	{
		public unsafe SunClass()
			: base(Native.Sun)
		{
		}
	}
}
