/*
 * Passes the index of a DrawError callback to handlers.
 */
namespace AxMapObjectsLT2
{
    public class _DMapEvents_DrawErrorEvent
    {
        public short index;

        public _DMapEvents_DrawErrorEvent(short index)
        {
            this.index = index;
        }
    }
}
