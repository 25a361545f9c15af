/*
 * Wraps a pointer to a native colour struct so that managed code reads and writes its alpha, red,
 * green and blue bytes in place. Any other holder of that pointer sees every change made through
 * these properties.
 */
using Welvinex;
using Welvinex.Res;
using System.Security;
using System.Runtime.CompilerServices;



namespace FenviTro
{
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
            color = Module1.Color((EE.Color*)EE.@new((uint)sizeof(EE.Color)), r, g, b, a);
        }

       
        public unsafe uint A
        {
            get { return color->a; }
            // The cast keeps only the low eight bits, so setting 300 stores 44.
            set { color->a = (byte) value; }
        }

        public unsafe uint R
        {
            get { return color->r; }
            set { color->r = (byte) value; }
        }

        public unsafe uint G
        {
            get { return color->g; }
            set { color->g = (byte) value; }
        }

        public unsafe uint B
        {
            get { return color->b; }
            set { color->b = (byte) value; }
        }

    }
}
