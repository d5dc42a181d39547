namespace AxMapObjectsLT2
{
    /// <summary>
    /// The .NET control of the map. It derives from the map control's stand-in, hands that control
    /// an AxMapEventMulticaster as its event sink, and raises here, with itself as sender, each
    /// event that the multicaster passes on.
    /// </summary>
    public class AxMap : MapObjectsLT2.MapControlStub
    {
        public AxMap()
        {
            // The multicaster is handed this control so it can call the internal RaiseOn methods
            // below; without this sink none of these events is raised.
            this.EventSink = new AxMapEventMulticaster(this);
        }

        public event _DMapEvents_MouseDownEventHandler MouseDownEvent;

        /// <summary>
        /// Called from the event sink with the sender it passes on. With no handler attached the
        /// event is dropped, and every RaiseOn method below follows the same pattern.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DMapEvents_MouseDownEvent e)
        {
            if (this.MouseDownEvent != null)
                this.MouseDownEvent(sender, e);
        }

        public event _DMapEvents_MouseUpEventHandler MouseUpEvent;

        internal void RaiseOnMouseUpEvent(object sender, _DMapEvents_MouseUpEvent e)
        {
            if (this.MouseUpEvent != null)
                this.MouseUpEvent(sender, e);
        }

        public event _DMapEvents_MouseMoveEventHandler MouseMoveEvent;

        internal void RaiseOnMouseMoveEvent(object sender, _DMapEvents_MouseMoveEvent e)
        {
            if (this.MouseMoveEvent != null)
                this.MouseMoveEvent(sender, e);
        }

        public event _DMapEvents_KeyDownEventHandler KeyDownEvent;

        internal void RaiseOnKeyDownEvent(object sender, _DMapEvents_KeyDownEvent e)
        {
            if (this.KeyDownEvent != null)
                this.KeyDownEvent(sender, e);
        }

        public event _DMapEvents_KeyPressEventHandler KeyPressEvent;

        internal void RaiseOnKeyPressEvent(object sender, _DMapEvents_KeyPressEvent e)
        {
            if (this.KeyPressEvent != null)
                this.KeyPressEvent(sender, e);
        }

        public event System.EventHandler DrawingCanceled;

        /// <summary>
        /// DrawingCanceled and the click events carry no data of their own, so they use plain
        /// EventHandler and EventArgs.
        /// </summary>
        internal void RaiseOnDrawingCanceled(object sender, System.EventArgs e)
        {
            if (this.DrawingCanceled != null)
                this.DrawingCanceled(sender, e);
        }

        public event _DMapEvents_BeforeLayerDrawEventHandler BeforeLayerDraw;

        internal void RaiseOnBeforeLayerDraw(object sender, _DMapEvents_BeforeLayerDrawEvent e)
        {
            if (this.BeforeLayerDraw != null)
                this.BeforeLayerDraw(sender, e);
        }

        public event _DMapEvents_AfterLayerDrawEventHandler AfterLayerDraw;

        internal void RaiseOnAfterLayerDraw(object sender, _DMapEvents_AfterLayerDrawEvent e)
        {
            if (this.AfterLayerDraw != null)
                this.AfterLayerDraw(sender, e);
        }

        public event System.EventHandler ClickEvent;

        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if (this.ClickEvent != null)
                this.ClickEvent(sender, e);
        }

        public event System.EventHandler DblClick;

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (this.DblClick != null)
                this.DblClick(sender, e);
        }

        public event _DMapEvents_DropFilesEventHandler DropFiles;

        internal void RaiseOnDropFiles(object sender, _DMapEvents_DropFilesEvent e)
        {
            if (this.DropFiles != null)
                this.DropFiles(sender, e);
        }

        public event _DMapEvents_DragFilesEventHandler DragFiles;

        internal void RaiseOnDragFiles(object sender, _DMapEvents_DragFilesEvent e)
        {
            if (this.DragFiles != null)
                this.DragFiles(sender, e);
        }

        public event _DMapEvents_DrawErrorEventHandler DrawError;

        internal void RaiseOnDrawError(object sender, _DMapEvents_DrawErrorEvent e)
        {
            if (this.DrawError != null)
                this.DrawError(sender, e);
        }
    }
}
