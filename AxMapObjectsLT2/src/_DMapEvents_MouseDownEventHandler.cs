/*
 * Handler signature for MouseDown; e is built from button, shift, x and y.
 */
namespace AxMapObjectsLT2
{
    public delegate void _DMapEvents_MouseDownEventHandler(object sender, _DMapEvents_MouseDownEvent e);
}
