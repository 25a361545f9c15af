using Welvinex;
using Welvinex.Res;
using System.Security;
using System.Runtime.CompilerServices;



namespace FenviTro
{
    /// <summary>
    /// Wraps a native engine colour by pointer; it owns no memory, so the native colour must
    /// outlive this object.
    /// </summary>
    public class Color
    {
        internal unsafe EE.Color* color;

        internal unsafe Color(EE.Color* col)
        {
            color = col;
        }

        /// <summary>
        /// Allocates a native colour of its own.
        /// </summary>
        public unsafe Color(byte r, byte g, byte b, byte a)
        {
            color = Module1.Color((EE.Color*)EE.@new(4), r, g, b, a);
        }

       
        /// <summary>
        /// Channel bytes sit in R, G, B, A order at offsets 0 to 3; setters keep only the low 8
        /// bits, so 300 is stored as 44.
        /// </summary>
        public unsafe uint A
        {
            get { return (uint) (*((byte*) this.color + 3)); }
            set { *((sbyte*) this.color + 3) = (sbyte) value; }
        }

        public unsafe uint R
        {
            get { return (uint) *((byte*) this.color); }
            set { *((sbyte*) this.color) = (sbyte) value; }
        }

        public unsafe uint G
        {
            get { return (uint) (*((byte*) this.color + 1)); }
            set { *((sbyte*) this.color + 1) = (sbyte) value; }
        }

        public unsafe uint B
        {
            get { return (uint) (*((byte*) this.color + 2)); }
            set { *((sbyte*) this.color + 2) = (sbyte) value; }
        }

    }
}
