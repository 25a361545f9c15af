namespace FenviTro
{
	/// <summary>
	/// A thin wrapper that holds a raw pointer to a native character, as Ball does.
	/// </summary>
	public unsafe class Chr
	{
		internal EE.Game.Chr* chr;
	}
}
