/*
 * Holds the arguments of a DropFiles callback: fileNames, stored as the untyped object received,
 * plus the x and y position.
 */
namespace AxMapObjectsLT2
{
    public class _DMapEvents_DropFilesEvent
    {
        public object fileNames;
        public int x;
        public int y;

        public _DMapEvents_DropFilesEvent(object fileNames, int x, int y)
        {
            this.fileNames = fileNames;
            this.x = x;
            this.y = y;
        }
    }
}
