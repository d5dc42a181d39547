/*
 * Handler signature for DragFiles; a handler sets e.dropValid to answer the caller.
 */
namespace AxMapObjectsLT2
{
    public delegate void _DMapEvents_DragFilesEventHandler(object sender, _DMapEvents_DragFilesEvent e);
}
