/*
 * Carries KeyDown's keyCode and shift to handlers; the multicaster copies no field changes back.
 */
namespace AxMapObjectsLT2
{
    public class _DMapEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DMapEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
