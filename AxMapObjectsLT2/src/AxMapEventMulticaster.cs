/*
 * Receives the map's _DMapEvents callbacks and raises each one on the owning AxMap. Each callback
 * packs its arguments into the matching _DMapEvents_*Event object, or a plain EventArgs when it
 * has none. It then calls the corresponding RaiseOn method with the AxMap itself as sender.
 * DragFiles is the only two-way call: the handlers' verdict in dropValid is copied back to the
 * caller's ref argument.
 */
using System;

using MapObjectsLT2;

namespace AxMapObjectsLT2
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so callers reach this
    /// object only through the interfaces it implements, such as _DMapEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMapEventMulticaster : _DMapEvents
    {
        /// <summary>
        /// The owning control, used both as the target of every RaiseOn call and as the sender
        /// passed with it.
        /// </summary>
        private AxMap parent;

        public AxMapEventMulticaster(AxMap parent)
        {
            this.parent = parent;
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseDownEvent(parent, new _DMapEvents_MouseDownEvent(button, shift, x, y));
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseUpEvent(parent, new _DMapEvents_MouseUpEvent(button, shift, x, y));
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseMoveEvent(parent, new _DMapEvents_MouseMoveEvent(button, shift, x, y));
        }

        public virtual void KeyDown(short keyCode, short shift)
        {
            this.parent.RaiseOnKeyDownEvent(parent, new _DMapEvents_KeyDownEvent(keyCode, shift));
        }

        public virtual void KeyPress(short keyAscii)
        {
            this.parent.RaiseOnKeyPressEvent(parent, new _DMapEvents_KeyPressEvent(keyAscii));
        }

        public virtual void DrawingCanceled()
        {
            this.parent.RaiseOnDrawingCanceled(parent, new System.EventArgs());
        }

        public virtual void BeforeLayerDraw(short index, int hDC)
        {
            this.parent.RaiseOnBeforeLayerDraw(parent, new _DMapEvents_BeforeLayerDrawEvent(index, hDC));
        }

        public virtual void AfterLayerDraw(short index, bool canceled, int hDC)
        {
            this.parent.RaiseOnAfterLayerDraw(parent, new _DMapEvents_AfterLayerDrawEvent(index, canceled, hDC));
        }

        public virtual void Click()
        {
            this.parent.RaiseOnClickEvent(parent, new System.EventArgs());
        }

        public virtual void DblClick()
        {
            this.parent.RaiseOnDblClick(parent, new System.EventArgs());
        }

        public virtual void DropFiles(object fileNames, int x, int y)
        {
            this.parent.RaiseOnDropFiles(parent, new _DMapEvents_DropFilesEvent(fileNames, x, y));
        }

        public virtual void DragFiles(object fileNames, int x, int y, short state, ref bool dropValid)
        {
            _DMapEvents_DragFilesEvent dfe
                = new _DMapEvents_DragFilesEvent(fileNames, x, y, state, dropValid);
            this.parent.RaiseOnDragFiles(parent, dfe);
            // Copies the flag back after the handlers run; without this step a handler's change to
            // e.dropValid would never reach the caller. Example: false comes in, a handler sets it
            // to true, and true goes out.
            dropValid = dfe.dropValid;
        }

        public virtual void DrawError(short index)
        {
            this.parent.RaiseOnDrawError(parent, new _DMapEvents_DrawErrorEvent(index));
        }
    }
}
