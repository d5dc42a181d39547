/*
 * Handler signature for KeyDown; sender is the raising AxMap.
 */
namespace AxMapObjectsLT2
{
    public delegate void _DMapEvents_KeyDownEventHandler(object sender, _DMapEvents_KeyDownEvent e);
}
