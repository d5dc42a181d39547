/*
 * Handler signature for DropFiles; sender is the raising AxMap.
 */
namespace AxMapObjectsLT2
{
    public delegate void _DMapEvents_DropFilesEventHandler(object sender, _DMapEvents_DropFilesEvent e);
}
