/*
 * Handler signature for AfterLayerDraw; sender is the AxMap that raised it.
 */
namespace AxMapObjectsLT2
{
    public delegate void _DMapEvents_AfterLayerDrawEventHandler(object sender, _DMapEvents_AfterLayerDrawEvent e);
}
