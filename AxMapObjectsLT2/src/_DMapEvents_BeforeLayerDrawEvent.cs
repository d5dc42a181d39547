/*
 * Carries the index and hDC of a BeforeLayerDraw callback to handlers as public fields.
 */
namespace AxMapObjectsLT2
{
    public class _DMapEvents_BeforeLayerDrawEvent
    {
        public short index;
        public int hDC;

        public _DMapEvents_BeforeLayerDrawEvent(short index, int hDC)
        {
            this.index = index;
            this.hDC = hDC;
        }
    }
}
