using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxMapObjectsLT2;
using MapObjectsLT2;
using MOLTLegend;
using Xunit;

namespace Tests
{
    // The legend on a real AxMap, joined by SetMap as the program joins them.
    public class LegendTests
    {
        readonly string dir = TestShapes.Dir();
        readonly AxMap map = new AxMap { Size = new Size(200, 200) };
        readonly LegendManager legend = new LegendManager();

        public LegendTests()
        {
            // SetMap comes before any AddLayer, so each layer added to the legend also goes onto
            // this map.
            legend.SetMap(map);
        }

        /// <summary>
        /// An item's parts sit inside its first child control and are found by name. An unknown
        /// name gives null, and the caller's cast or use then fails.
        /// </summary>
        static Control Part(LegendItem item, string name)
        {
            return item.Controls[0].Controls[name];
        }

        string[] Titles()
        {
            return Enumerable.Range(0, legend.LegendCount).Select(i => legend[i].Title).ToArray();
        }

        string[] MapNames(AxMap onMap)
        {
            return Enumerable.Range(0, onMap.Layers.Count).Select(i => ((MapLayer)onMap.Layers.Item(i)).Name).ToArray();
        }

        /// <summary>
        /// All the layers load the same polygon file. Name is set first and is kept, since the
        /// layer takes its name from the file only when Name is empty.
        /// </summary>
        void AddNamed(params string[] names)
        {
            string path = TestShapes.Polygons(dir);
            foreach (string name in names)
            {
                MapLayer layer = new MapLayer();
                layer.Name = name;
                layer.File = path;
                Assert.True(legend.AddLayer(ref layer));
            }
        }

        [Fact]
        public void AddLayerAddsATitledItemAndAMapLayerThatSaveAndReadBringBack()
        {
            int changes = 0;
            legend.LayersChanged += lm => changes++;
            string path = TestShapes.Polygons(dir);
            MapLayer layer = legend.AddLayer(path);
            layer.Symbol.Color = (uint)ColorConstants.moOrange;
            layer.Symbol.OutlineColor = (uint)ColorConstants.moNavy;
            legend.AddLayer(TestShapes.Points(dir, 5, 5));

            // No Name was set, so the titles and layer names come from the file names without
            // their extension.
            Assert.Equal(new[] { "parcels", "wells" }, Titles());
            Assert.Equal(new[] { "parcels", "wells" }, MapNames(map));
            // GetMapLayers gives back the same layer objects, in legend order.
            Assert.Equal(new List<MapLayer> { layer, legend[1].MapLayer }, legend.GetMapLayers());
            // LayersChanged fires once per added layer, so two adds give two changes.
            Assert.Equal(2, changes);

            // Saving to text and reading that text into a fresh legend on another map rebuilds the
            // layers with the same file and colours.
            StringWriter saved = new StringWriter();
            legend.Save(saved);
            AxMap otherMap = new AxMap();
            LegendManager other = new LegendManager();
            other.SetMap(otherMap);
            other.Read(new StringReader(saved.ToString()));

            Assert.Equal(2, other.LegendCount);
            Assert.Equal(new[] { "parcels", "wells" }, MapNames(otherMap));
            Assert.Equal(path, other[0].MapLayer.File);
            Assert.Equal((uint)ColorConstants.moOrange, other[0].MapLayer.Symbol.Color);
            Assert.Equal((uint)ColorConstants.moNavy, other[0].MapLayer.Symbol.OutlineColor);
        }

        [Fact]
        public void UncheckingAnItemHidesItsLayer()
        {
            legend.AddLayer(TestShapes.Polygons(dir));

            ((CheckBox)Part(legend[0], "LegCheck")).Checked = false;

            // Setting Checked is enough, with no form shown, for the layer to be hidden at once.
            Assert.False(((MapLayer)map.Layers.Item(0)).Visible);
        }

        [Fact]
        public void PropsOkWritesColourOutlineSizeAndHollowIntoItsSymbol()
        {
            Symbol symbol = new MapObjectsLT2.Symbol();
            LegendItemProps props = new LegendItemProps(ShapeTypeConstants.moShapeTypePolygon);
            props.Symbol = symbol;
            props.Controls["bColor"].BackColor = Color.FromArgb(255, 0, 0);
            props.Controls["bOutlineColor"].BackColor = Color.FromArgb(0, 0, 255);
            props.Controls["txtThickness"].Text = "3";
            ((CheckBox)props.Controls["chkHollow"]).Checked = true;

            TestShapes.Raise(props.Controls["bOK"], "OnClick", EventArgs.Empty);

            // As an OLE_COLOR, the button colour R 255, G 0, B 0 becomes 0x000000FF, and that
            // value is compared against moRed.
            Assert.Equal((uint)ColorConstants.moRed, symbol.Color);
            Assert.Equal((uint)ColorConstants.moBlue, symbol.OutlineColor);
            Assert.Equal(3, symbol.Size);
            // A ticked Hollow box stores Style 1.
            Assert.Equal(1, symbol.Style);
        }

        [Fact]
        public void PropsShowsTheStyleTakesTheListedOneAndStaysOpenOnASizeThatIsNoNumber()
        {
            Symbol symbol = new MapObjectsLT2.Symbol();
            symbol.Style = (short)LineStyleConstants.moDotLine;
            LegendItemProps props = new LegendItemProps(ShapeTypeConstants.moShapeTypeLine);
            props.Symbol = symbol;
            ComboBox styles = (ComboBox)props.Controls["cmbStyle"];
            Assert.Equal("Dot Line", styles.SelectedItem);

            // The list's indexes are the LineStyleConstants values, so choosing an index chooses
            // that style.
            styles.SelectedIndex = (int)LineStyleConstants.moDashLine;
            TestShapes.Raise(props.Controls["bOK"], "OnClick", EventArgs.Empty);
            Assert.Equal((short)LineStyleConstants.moDashLine, symbol.Style);

            uint color = symbol.Color;
            props.Controls["bColor"].BackColor = Color.FromArgb(255, 0, 0);
            props.Controls["txtThickness"].Text = "wide";
            TestShapes.Raise(props.Controls["bOK"], "OnClick", EventArgs.Empty);
            // A thickness that is no number keeps the dialog open and writes nothing, so the
            // colour chosen in the same attempt is not stored either.
            Assert.Equal(DialogResult.None, props.DialogResult);
            Assert.Equal(color, symbol.Color);
        }

        [Fact]
        public void EscapeRestoresTheTitleAndEnterLeavesTheBoxCommittingTheTypedOne()
        {
            legend.AddLayer(TestShapes.Polygons(dir));
            LegendItem item = legend[0];
            TextBox text = (TextBox)Part(item, "LegText");
            // Focus only works on a control that is shown, so the legend is put on a visible form
            // first.
            Form form = new Form();
            form.Controls.Add(legend);
            form.Show();
            text.Focus();

            TestShapes.Raise(text, "OnDoubleClick", EventArgs.Empty);
            Assert.False(text.ReadOnly);
            text.Text = "Typed";
            TestShapes.Raise(text, "OnKeyPress", new KeyPressEventArgs((char)27));
            Assert.Equal("parcels", text.Text);

            text.Focus();
            TestShapes.Raise(text, "OnDoubleClick", EventArgs.Empty);
            text.Text = "Sections";
            TestShapes.Raise(text, "OnKeyPress", new KeyPressEventArgs((char)13));
            // The commit that Enter starts is only seen once DoEvents has run the pending
            // messages.
            Application.DoEvents();
            Assert.Equal("Sections", item.Title);
            Assert.True(text.ReadOnly);
            form.Close();
        }

        [Fact]
        public void DeletingTheSelectedItemsKeepsTheOthersRenumbered()
        {
            AddNamed("A", "B", "C");
            int changes = 0;
            legend.LayersChanged += lm => changes++;
            // A click on the legend's own area deletes nothing.
            TestShapes.Raise(legend, "OnClick", EventArgs.Empty);
            Assert.Equal(3, legend.LegendCount);
            // New items start selected; a click on a title toggles it.
            foreach (int i in new[] { 0, 2 })
                TestShapes.Raise(Part(legend[i], "LegText"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

            // The first entry of this context menu is the delete command. It removes every
            // selected item in one go and raises a single LayersChanged.
            legend.Controls[0].ContextMenu.MenuItems[0].PerformClick();

            Assert.Equal(new[] { "A", "C" }, Titles());
            // The items left are renumbered from 0 in their new order.
            Assert.Equal(new[] { 0, 1 }, Enumerable.Range(0, 2).Select(i => (int)legend[i].Index));
            Assert.Equal(new[] { "A", "C" }, MapNames(map));
            Assert.Equal(1, changes);
        }

        [Fact]
        public void MoveItemReordersTheLegendAndTheMap()
        {
            AddNamed("A", "B", "C", "D", "E");
            // The item at index 1 goes to index 3: A B C D E becomes A C D B E.
            legend.MoveItem(1, 3);
            Assert.Equal(new[] { "A", "C", "D", "B", "E" }, Titles());
            Assert.Equal(Titles(), MapNames(map));

            // Moving from 3 to 1 twice turns A C D B E into A B C D E and then into A D B C E.
            legend.MoveItem(3, 1);
            legend.MoveItem(3, 1);
            Assert.Equal(new[] { "A", "D", "B", "C", "E" }, Titles());
            Assert.Equal(Titles(), MapNames(map));
        }

        [Fact]
        public void DraggingATitleMovesItByWholeRows()
        {
            AddNamed("A", "B", "C", "D", "E");
            Control title = Part(legend[3], "LegText");
            // Rows are 32 pixels high. A release at y -40 takes D two rows up, to index 1, and a
            // release at y 70 later takes it from index 1 two rows down.
            Assert.Equal(32, legend[3].Height);

            TestShapes.Raise(title, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            TestShapes.Raise(title, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, -40, 0));
            Assert.Equal(new[] { "A", "D", "B", "C", "E" }, Titles());

            title = Part(legend[1], "LegText");
            TestShapes.Raise(title, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            TestShapes.Raise(title, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 70, 0));
            Assert.Equal(new[] { "A", "B", "C", "D", "E" }, Titles());
            Assert.Equal(Titles(), MapNames(map));

            // A drag past the bottom stops at the last row.
            title = Part(legend[2], "LegText");
            TestShapes.Raise(title, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            TestShapes.Raise(title, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 150, 0));
            // A release at y 150 from index 2 would pass the end, so C stops at index 4.
            Assert.Equal(new[] { "A", "B", "D", "E", "C" }, Titles());
        }
    }
}
