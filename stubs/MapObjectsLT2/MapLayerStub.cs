// Stand-in for the map component's layer object (MapLayer), which can't be had here: it loads a
// shapefile's .shp and .dbf through NetTopologySuite.IO.Esri.Shapefile and searches its shapes.
namespace MapObjectsLT2
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using NetTopologySuite.Geometries;
    using Geo = NetTopologySuite.Geometries;
    using NetTopologySuite.IO.Esri;

    public class MapLayerStub : MapLayer
    {
        private string file;
        internal Envelope Bounds = new Envelope();
        internal string[] FieldNames = new string[0];
        internal List<Geometry> Shapes = new List<Geometry>();
        internal List<object[]> Rows = new List<object[]>();

        public MapLayerStub()
        {
            Symbol = new SymbolClass();
            Symbol.Color = (uint)ColorConstants.moGreen;
            Symbol.OutlineColor = (uint)ColorConstants.moBlack;
            Symbol.Size = 1;
            Visible = true;
        }

        public string Name { get; set; }
        public bool Valid { get; private set; }
        public ShapeTypeConstants ShapeType { get; private set; }
        public Symbol Symbol { get; private set; }
        public bool Visible { get; set; }
        public Rectangle Extent { get { return ToRectangle(Bounds); } }

        /// <summary>
        /// Setting the path loads the shapefile. A missing or unreadable file leaves the layer
        /// empty and Valid false.
        /// </summary>
        public string File
        {
            get { return file; }
            set
            {
                file = value;
                Valid = false;
                Shapes.Clear();
                Rows.Clear();
                try
                {
                    using (var reader = Shapefile.OpenRead(value))
                    {
                        FieldNames = reader.Fields.Select(f => f.Name).ToArray();
                        while (reader.Read())
                        {
                            Shapes.Add(reader.Geometry);
                            Rows.Add(reader.Fields.Select(f => f.Value).ToArray());
                        }
                        Bounds = reader.BoundingBox;
                        if (reader.ShapeType.IsPolygon())
                        {
                            ShapeType = ShapeTypeConstants.moShapeTypePolygon;
                            Symbol.SymbolType = SymbolTypeConstants.moFillSymbol;
                        }
                        else if (reader.ShapeType.IsPolyLine())
                        {
                            ShapeType = ShapeTypeConstants.moShapeTypeLine;
                            Symbol.SymbolType = SymbolTypeConstants.moLineSymbol;
                            Symbol.Color = (uint)ColorConstants.moBlue;
                        }
                        else
                        {
                            ShapeType = reader.ShapeType.IsPoint() ? ShapeTypeConstants.moShapeTypePoint : ShapeTypeConstants.moShapeTypeMultipoint;
                            Symbol.SymbolType = SymbolTypeConstants.moPointSymbol;
                            Symbol.Color = (uint)ColorConstants.moRed;
                            Symbol.Size = 6;
                        }
                    }
                    Valid = true;
                }
                catch (Exception)
                {
                    // Not a readable shapefile: the layer stays invalid, as its caller checks.
                }
                if (string.IsNullOrEmpty(Name))
                    Name = Path.GetFileNameWithoutExtension(value);
            }
        }

        public Recordset SearchShape(object shape, SearchMethodConstants searchMethod, string expression)
        {
            // This stub only searches point-in-polygon and throws for any other method, whereas
            // the map component's layer takes the other SearchMethodConstants too.
            if (searchMethod != SearchMethodConstants.moPointInPolygon)
                throw new NotSupportedException("Only moPointInPolygon is supported.");
            Geometry point = ToGeometry(shape);
            return Search(g => g.Intersects(point), expression);
        }

        public Recordset SearchByDistance(object shape, double distance, string expression)
        {
            Geometry point = ToGeometry(shape);
            return Search(g => g.IsWithinDistance(point, distance), expression);
        }

        /// <summary>
        /// This stub throws for any expression, whereas the component's layer returns the records
        /// that match it.
        /// </summary>
        public Recordset SearchExpression(string expression)
        {
            throw new NotSupportedException();
        }

        private Recordset Search(Func<Geometry, bool> hit, string expression)
        {
            if (!string.IsNullOrEmpty(expression))
                throw new NotSupportedException("Search expressions are not supported.");
            return new RecordsetStub(this, Enumerable.Range(0, Shapes.Count).Where(i => hit(Shapes[i])).ToList());
        }

        internal static Geometry ToGeometry(object shape)
        {
            Point point = (Point)shape;
            return new Geo.Point(point.X, point.Y);
        }

        internal static Rectangle ToRectangle(Envelope bounds)
        {
            Rectangle rect = new RectangleClass();
            if (!bounds.IsNull)
            {
                rect.Left = bounds.MinX;
                rect.Right = bounds.MaxX;
                rect.Bottom = bounds.MinY;
                rect.Top = bounds.MaxY;
            }
            return rect;
        }
    }
}
