/*
 * Managed wrapper class holding a raw pointer to a native EE.Ball.
 */
namespace FenviTro
{
	public unsafe class Ball
	{
		internal EE.Ball* ball;
	}
}
