/*
 * Handler signature for BeforeLayerDraw; sender is the raising AxMap.
 */
namespace AxMapObjectsLT2
{
    public delegate void _DMapEvents_BeforeLayerDrawEventHandler(object sender, _DMapEvents_BeforeLayerDrawEvent e);
}
