/*
 * Writes the small shapefiles the tests load, each set into a fresh temporary folder, using
 * NetTopologySuite's Esri writer. It also supplies two reflection helpers: one raises a control's
 * protected On... method, the other reads a private field. Coordinates are written in plain map
 * units, so the tests can reason in the numbers given here.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;

namespace Tests
{
    // Small shapefiles written for the tests, and the map and legend joined as the program joins them.
    static class TestShapes
    {
        static readonly GeometryFactory Factory = new GeometryFactory();

        public static string Dir()
        {
            // A new folder per call, named by a GUID under welltools-tests, keeps each test's
            // parcels.shp and wells.shp apart. The "N" format gives 32 hex digits with no hyphens.
            string dir = Path.Combine(Path.GetTempPath(), "welltools-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // Two squares 10 wide: NAME South from y 0 to 10, NAME North from y 10 to 20.
        public static string Polygons(string dir, string name = "parcels")
        {
            string path = Path.Combine(dir, name + ".shp");
            // South is written before North, so South is record 0 and North record 1. NAME and
            // AREA become the attribute fields.
            Shapefile.WriteAllFeatures(new[] { Square("South", 0), Square("North", 10) }, path);
            return path;
        }

        static IFeature Square(string name, double y)
        {
            // The ring is closed by repeating its first corner. It runs up, right, then down,
            // which is clockwise, the shapefile order for an outer ring.
            var ring = new[] { new Coordinate(0, y), new Coordinate(0, y + 10), new Coordinate(10, y + 10), new Coordinate(10, y), new Coordinate(0, y) };
            return new Feature(Factory.CreatePolygon(ring), new AttributesTable { { "NAME", name }, { "AREA", 100 } });
        }

        public static string Points(string dir, params double[] xy)
        {
            string path = Path.Combine(dir, "wells.shp");
            // xy holds flat x,y pairs, so Points(dir, 2, 2, 8, 18) writes W1 at (2,2) and W2 at
            // (8,18). The integer division drops an odd trailing value. The file is always
            // wells.shp, so a second call in the same folder overwrites the first.
            var features = new IFeature[xy.Length / 2];
            for (int i = 0; i < features.Length; i++)
                features[i] = new Feature(Factory.CreatePoint(new Coordinate(xy[2 * i], xy[2 * i + 1])), new AttributesTable { { "WELL", "W" + (i + 1) } });
            Shapefile.WriteAllFeatures(features, path);
            return path;
        }

        // Raises a control's own event (OnMouseDown, OnKeyPress...) so that its handlers run as wired.
        public static void Raise(Control control, string method, EventArgs e)
        {
            // The lookup matches the exact runtime type of e. NonPublic is needed because the
            // On... methods are protected. When nothing matches, GetMethod returns null and the
            // Invoke call throws.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        public static T Field<T>(object owner, string name)
        {
            // Only instance fields of the owner's own runtime type are searched. A wrong name
            // makes GetField return null, and the call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
