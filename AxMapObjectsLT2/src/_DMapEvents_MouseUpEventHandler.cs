/*
 * Handler signature for MouseUp; e is built from button, shift, x and y.
 */
namespace AxMapObjectsLT2
{
    public delegate void _DMapEvents_MouseUpEventHandler(object sender, _DMapEvents_MouseUpEvent e);
}
