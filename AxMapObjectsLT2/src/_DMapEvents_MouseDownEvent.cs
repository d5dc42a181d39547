namespace AxMapObjectsLT2
{
    /// <summary>
    /// Arguments for MouseDown: the VB button and shift codes and the position in pixels.
    /// </summary>
    public class _DMapEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DMapEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
