/*
 * Wraps the engine's shared sky object; Atmospheric passes it to the engine.
 */
namespace FenviTro
{
	public class SkyClass
	{
		internal unsafe EE.SkyClass* sky;

		public unsafe SkyClass()
		{
			sky = Native.Sky;
		}

		public unsafe void Atmospheric()
		{
			Native.execSkyAtmospheric(sky);
		}
	}
}
