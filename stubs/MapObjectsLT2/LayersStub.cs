// Stand-in for the map component's layer collection (Layers), which can't be had here: the map's
// layers in drawing order, layer 0 on top; a change repaints the map that owns it.
namespace MapObjectsLT2
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class LayersStub : Layers
    {
        private readonly Control map;
        internal readonly List<MapLayerStub> List = new List<MapLayerStub>();

        internal LayersStub(Control map)
        {
            this.map = map;
        }

        public short Count { get { return (short)List.Count; } }

        public object Item(object index) { return List[Convert.ToInt32(index)]; }
        public object _Item(object Item) { return List[Convert.ToInt32(Item)]; }

        /// <summary>
        /// Appends the layer, below the others.
        /// </summary>
        public bool Add(object layer)
        {
            List.Add((MapLayerStub)layer);
            map.Invalidate();
            return true;
        }

        public void Clear()
        {
            List.Clear();
            map.Invalidate();
        }

        public void Remove(short index) { throw new NotSupportedException(); }
        public void MoveTo(short fromIndex, short toIndex) { throw new NotSupportedException(); }
        public void MoveToTop(short index) { throw new NotSupportedException(); }
        public void MoveToBottom(short index) { throw new NotSupportedException(); }
    }
}
