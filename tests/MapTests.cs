/*
 * Checks identify, the selection highlight and the map's event wiring on a map that sits on no
 * form. The map is joined to a legend through SetMap. IdentifyAt calls Identify directly with a
 * mouse-up built from pixel coordinates, then returns the theme nodes of its tvThemes tree, whose
 * child nodes name the features found. Drawing is checked by rendering the map into a bitmap and
 * reading single pixels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxMapObjectsLT2;
using MapObjectsLT2;
using MOLTLegend;
using Xunit;

namespace Tests
{
    // Identify, the highlight and the map's events, on a real AxMap 200 pixels square joined to a
    // legend. The parcels' full extent, 0..10 by 0..20, puts North above pixel row 100, South below.
    public class MapTests
    {
        readonly string dir = TestShapes.Dir();
        readonly AxMap map = new AxMap { Size = new Size(200, 200) };
        readonly LegendManager legend = new LegendManager();
        readonly Identify identify = new Identify();

        public MapTests()
        {
            legend.SetMap(map);
        }

        TreeNodeCollection IdentifyAt(int x, int y)
        {
            // The event's arguments are button 1, shift 0, then x and y in pixels.
            identify.IdentifyPoint(map, new _DMapEvents_MouseUpEvent(1, 0, x, y));
            return ((TreeView)identify.Controls["tvThemes"]).Nodes;
        }

        [Fact]
        public void IdentifyListsTheLayerAndNameOfThePolygonClickedAndItsFields()
        {
            legend.AddLayer(TestShapes.Polygons(dir));

            // At 10 pixels per unit, pixel row 50 is map y 20 - 50/10 = 15, which lies inside
            // North (10 to 20). Column 100 is the centre, x 5.
            TreeNodeCollection themes = IdentifyAt(100, 50);

            Assert.Equal("parcels", themes.Cast<TreeNode>().Single().Text);
            Assert.Equal(new[] { "North" }, themes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Raising OnAfterSelect with North's node fills lvResults with that feature's fields:
            // one item per field, with the value in the second subitem.
            TestShapes.Raise(identify.Controls["tvThemes"], "OnAfterSelect", new TreeViewEventArgs(themes[0].Nodes[0]));
            ListView values = (ListView)identify.Controls["lvResults"];
            Assert.Equal(new[] { "NAME=North", "AREA=100" },
                values.Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text));
        }

        [Fact]
        public void IdentifyFindsAPointBesideTheClickAndNothingWhereNothingIs()
        {
            legend.AddLayer(TestShapes.Polygons(dir));
            legend.AddLayer(TestShapes.Points(dir, 2, 2, 8, 18));

            // With the view centred on (5, 10) at 10 pixels per unit, pixel (66, 176) is near map
            // point (1.6, 2.4). That point is inside South and a few pixels from W1 at (2, 2),
            // without being on it.
            TreeNodeCollection themes = IdentifyAt(66, 176);
            Assert.Equal(new[] { "parcels", "wells" }, themes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "W1" }, themes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));

            // Pixel (190, 100) is about x 14, right of both squares and far from both wells, so
            // not even a theme node is added.
            Assert.Empty(IdentifyAt(190, 100));
        }

        [Fact]
        public void SelectedRecordsAreDrawnInYellowAfterTheirLayer()
        {
            // This map is on no MainForm, so AfterLayerDraw is joined to the legend here, the way
            // MainForm joins it.
            map.AfterLayerDraw += (sender, e) => legend.AfterLayerDraw(e);
            MapLayer layer = legend.AddLayer(TestShapes.Polygons(dir));
            // A point-in-polygon search at pixel (100, 50) finds only North's record. Storing it
            // in SelectedRecs is what the after-draw step paints.
            legend[0].SelectedRecs = layer.SearchShape(map.ToMapPoint(100, 50), SearchMethodConstants.moPointInPolygon, "");

            Bitmap drawn = new Bitmap(200, 200);
            map.DrawToBitmap(drawn, new System.Drawing.Rectangle(0, 0, 200, 200));

            // North's centre must come out pure yellow. South's centre at (100, 150) keeps the
            // layer's own symbol colour, which FromOle turns from an OLE colour into ARGB.
            Assert.Equal(Color.FromArgb(255, 255, 0).ToArgb(), drawn.GetPixel(100, 50).ToArgb());
            Assert.Equal(ColorTranslator.FromOle((int)layer.Symbol.Color).ToArgb(), drawn.GetPixel(100, 150).ToArgb());
        }

        [Fact]
        public void TheMapsMouseUpReachesMouseUpEventWithTheMapAsSender()
        {
            object sender = null;
            _DMapEvents_MouseUpEvent args = null;
            map.MouseUpEvent += (s, e) => { sender = s; args = e; };

            // The WinForms right button must arrive as button 2, while x and y pass through
            // unchanged.
            TestShapes.Raise(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 12, 34, 0));

            Assert.Same(map, sender);
            Assert.Equal(new[] { 2, 12, 34 }, new[] { args.button, args.x, args.y });
        }

        [Fact]
        public void DragFilesCopiesTheHandlersDropValidBack()
        {
            map.DragFiles += (s, e) => e.dropValid = true;
            bool dropValid = false;

            // The multicaster is called directly with dropValid by ref, so the handler's setting
            // of e.dropValid has to come back out through that parameter.
            new AxMapEventMulticaster(map).DragFiles(new[] { "a.shp" }, 1, 2, 0, ref dropValid);

            Assert.True(dropValid);
        }
    }
}
