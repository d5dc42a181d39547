using System;

using MapObjectsLT2;

namespace AxMapObjectsLT2
{
    /// <summary>
    /// No class interface is generated, so COM sees this object only through the _DMapEvents sink
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMapEventMulticaster : _DMapEvents
    {
        /// <summary>
        /// Every event is raised on this control and it is also passed as sender, so handlers never
        /// see the multicaster itself.
        /// </summary>
        private AxMap parent;

        /// <summary>
        /// The parent must be non-null; every callback dereferences it without a check.
        /// </summary>
        public AxMapEventMulticaster(AxMap parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each sink method wraps the COM arguments unchanged into a fresh argument object and
        /// forwards it synchronously to the host.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DMapEvents_MouseDownEvent mde
                = new _DMapEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(parent, mde);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DMapEvents_MouseUpEvent mue
                = new _DMapEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, mue);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DMapEvents_MouseMoveEvent mme
                = new _DMapEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(parent, mme);
        }

        public virtual void KeyDown(short keyCode, short shift)
        {
            _DMapEvents_KeyDownEvent kde
                = new _DMapEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(parent, kde);
        }

        public virtual void KeyPress(short keyAscii)
        {
            _DMapEvents_KeyPressEvent kpe
                = new _DMapEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(parent, kpe);
        }

        /// <summary>
        /// Events with no payload are forwarded with a new, empty EventArgs.
        /// </summary>
        public virtual void DrawingCanceled()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDrawingCanceled(parent, e);
        }

        public virtual void BeforeLayerDraw(short index, int hDC)
        {
            _DMapEvents_BeforeLayerDrawEvent blde
                = new _DMapEvents_BeforeLayerDrawEvent(index, hDC);
            this.parent.RaiseOnBeforeLayerDraw(parent, blde);
        }

        public virtual void AfterLayerDraw(short index, bool canceled, int hDC)
        {
            _DMapEvents_AfterLayerDrawEvent alde
                = new _DMapEvents_AfterLayerDrawEvent(index, canceled, hDC);
            this.parent.RaiseOnAfterLayerDraw(parent, alde);
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(parent, e);
        }

        public virtual void DropFiles(object fileNames, int x, int y)
        {
            _DMapEvents_DropFilesEvent dfe
                = new _DMapEvents_DropFilesEvent(fileNames, x, y);
            this.parent.RaiseOnDropFiles(parent, dfe);
        }

        /// <summary>
        /// The drop flag is passed by reference so the host's decision reaches the component.
        /// </summary>
        public virtual void DragFiles(object fileNames, int x, int y, short state, ref bool dropValid)
        {
            // The component's incoming dropValid value seeds the event, so handlers that leave it
            // alone keep the component's default.
            _DMapEvents_DragFilesEvent dfe
                = new _DMapEvents_DragFilesEvent(fileNames, x, y, state, dropValid);
            // Handlers run before the copy-back below; reordering would return the unmodified
            // flag.
            this.parent.RaiseOnDragFiles(parent, dfe);
            // Copy the possibly changed flag back through the ref parameter; without this, setting
            // e.dropValid would have no effect on the drop.
            dropValid = dfe.dropValid;
        }

        public virtual void DrawError(short index)
        {
            _DMapEvents_DrawErrorEvent dee
                = new _DMapEvents_DrawErrorEvent(index);
            this.parent.RaiseOnDrawError(parent, dee);
        }
    }
}
