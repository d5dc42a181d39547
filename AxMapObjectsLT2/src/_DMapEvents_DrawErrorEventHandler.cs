/*
 * Handler signature for DrawError; sender is the raising AxMap.
 */
namespace AxMapObjectsLT2
{
    public delegate void _DMapEvents_DrawErrorEventHandler(object sender, _DMapEvents_DrawErrorEvent e);
}
