/*
 * Holds the arguments of a DragFiles callback, passed to handlers as public fields.
 */
namespace AxMapObjectsLT2
{
    public class _DMapEvents_DragFilesEvent
    {
        public object fileNames;
        public int x;
        public int y;
        public short state;
        /// <summary>
        /// The only event field read back: its value after the handlers run becomes the caller's
        /// ref result.
        /// </summary>
        public bool dropValid;

        public _DMapEvents_DragFilesEvent(object fileNames, int x, int y, short state, bool dropValid)
        {
            this.fileNames = fileNames;
            this.x = x;
            this.y = y;
            this.state = state;
            this.dropValid = dropValid;
        }
    }
}
