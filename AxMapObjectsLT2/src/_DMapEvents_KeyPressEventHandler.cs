/*
 * Handler signature for KeyPress; sender is the raising AxMap.
 */
namespace AxMapObjectsLT2
{
    public delegate void _DMapEvents_KeyPressEventHandler(object sender, _DMapEvents_KeyPressEvent e);
}
