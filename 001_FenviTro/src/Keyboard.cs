namespace FenviTro
{
    public class Keyboard
    {
        internal unsafe EE.Keyboard* kb;

        public unsafe Keyboard(){ kb = Native.Kb; }

        /// <summary>
        /// True in the frame the key went down.
        /// </summary>
        public unsafe bool IsPushed(KeyboardButtons key) { return Module1.isHit(kb, (EE.KB_BUTTON)key); }
    }
}
