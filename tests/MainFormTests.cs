/*
 * Tests the main window end to end, as the program builds it. Each test makes a MainForm and finds
 * its single legend and single map among its controls. It adds the parcels shapefile through the
 * legend and shows the form. Then it drives the form through a raised mouse-up, or through saving
 * a project file, changing the legend and opening the file again. The fields are set up again for
 * every test, because xUnit makes a new instance for each test.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxMapObjectsLT2;
using MOLTLegend;
using welltools_net;
using Xunit;

namespace Tests
{
    // The main window, made as Main makes it, with the parcels added through its legend.
    public class MainFormTests
    {
        readonly string dir = TestShapes.Dir();
        readonly MainForm form = new MainForm();
        readonly LegendManager legend;
        readonly AxMap map;

        public MainFormTests()
        {
            // Single throws when the form holds no LegendManager or more than one, so a changed
            // layout fails here first.
            legend = form.Controls.OfType<LegendManager>().Single();
            map = form.Controls.OfType<AxMap>().Single();
            legend.AddLayer(TestShapes.Polygons(dir));
            // Showing the form creates the controls' window handles before the tests drive them.
            form.Show();
        }

        [Fact]
        public void AMouseUpOnAPolygonPutsItsNameInTheIdentifyWindow()
        {
            // A quarter down the middle of the map lies inside North, the upper square.
            TestShapes.Raise(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, map.ClientSize.Width / 2, map.ClientSize.Height / 4, 0));

            // The identify window is reached by reflection, through the legend's non-public
            // frmIdentify field.
            Identify identify = TestShapes.Field<Identify>(legend, "frmIdentify");
            TreeNode theme = ((TreeView)identify.Controls["tvThemes"]).Nodes[0];
            Assert.Equal("North", theme.Nodes[0].Text);
            Assert.True(identify.Visible);
            identify.Close();
            form.Close();
        }

        [Fact]
        public void OpenBringsBackTheSavedLegendInPlaceOfTheCurrentOne()
        {
            string file = Path.Combine(dir, "project.txt");
            form.SaveProject(file);
            // A points layer added after the save makes the live legend differ from the saved one.
            // One legend entry and one map layer, titled parcels, then show the open replaced the
            // legend rather than adding to it.
            legend.AddLayer(TestShapes.Points(dir, 1, 1));

            form.OpenProject(file);

            Assert.Equal("parcels", legend[0].Title);
            Assert.Equal(1, legend.LegendCount);
            Assert.Equal(1, map.Layers.Count);
            form.Close();
        }
    }
}
