/*
 * Carries the keyAscii of a KeyPress callback to handlers.
 */
namespace AxMapObjectsLT2
{
    public class _DMapEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DMapEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
}
