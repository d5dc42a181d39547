/*
 * Handler signature for MouseMove; e is built from button, shift, x and y.
 */
namespace AxMapObjectsLT2
{
    public delegate void _DMapEvents_MouseMoveEventHandler(object sender, _DMapEvents_MouseMoveEvent e);
}
