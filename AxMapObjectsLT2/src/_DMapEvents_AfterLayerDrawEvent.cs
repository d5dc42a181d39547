/*
 * Holds the arguments of the AfterLayerDraw callback as public fields, which the constructor fills
 * once before they are passed to handlers.
 */
namespace AxMapObjectsLT2
{
    public class _DMapEvents_AfterLayerDrawEvent
    {
        public short index;
        public bool canceled;
        public int hDC;

        public _DMapEvents_AfterLayerDrawEvent(short index, bool canceled, int hDC)
        {
            this.index = index;
            this.canceled = canceled;
            this.hDC = hDC;
        }
    }
}
