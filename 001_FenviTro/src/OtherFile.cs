using Welvinex;
using Welvinex.Res;
namespace FenviTro
{
    /// <summary>
    /// Holds no state; the constructor does nothing.
    /// </summary>
    public class PakSet
    {
        public PakSet()
        {
            
        }
    }

    /// <summary>
    /// Holds no state or behaviour.
    /// </summary>
    public class Keyboard
    {
        public Keyboard(){}
    }

}
