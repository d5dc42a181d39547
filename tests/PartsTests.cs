/*
 * Checks three helpers on their own. FileParser.GetProperties is run on a short text, and
 * PLSS_Project's IntersectLines and CopyPoint are run on MapObjects points built by At.
 */
using System.Collections;
using System.IO;
using FP;
using MapObjectsLT2;
using welltools_net;
using Xunit;

namespace Tests
{
    public class PartsTests
    {
        [Fact]
        public void GetPropertiesSplitsAtTheFirstColonAndKeepsARepeatedKeysLastValue()
        {
            // The split is at the first colon, so the drive letter's colon stays inside the value.
            // The asserts expect three lines read: File and two Titles give two keys, and Rest,
            // the fourth line, is not among them.
            Hashtable ht = FileParser.GetProperties(new StringReader("File:C:\\maps\\a.shp\nTitle:A\nTitle:B\nRest:x"), 3);

            Assert.Equal("C:\\maps\\a.shp", ht["File"]);
            Assert.Equal("B", ht["Title"]);
            Assert.Equal(2, ht.Count);
        }

        static Point At(double x, double y)
        {
            Point p = new PointClass();
            p.X = x;
            p.Y = y;
            return p;
        }

        [Fact]
        public void IntersectLinesMeetsAtTheCommentsExample()
        {
            // The line y = 0 from (0,0) to (2,0) and the line x = 1 from (1,-1) to (1,1) cross at
            // (1,0). The asserts compare to 9 decimal places.
            Point loc = PLSS_Project.IntersectLines(At(0, 0), At(2, 0), At(1, -1), At(1, 1));

            Assert.Equal(1, loc.X, 9);
            Assert.Equal(0, loc.Y, 9);
        }

        [Fact]
        public void CopyPointIsIndependentOfItsSource()
        {
            Point source = At(3, 4);
            Point copy = PLSS_Project.CopyPoint(source);
            // Moving the source after the copy shows that the copy keeps its own coordinates.
            source.X = 7;

            Assert.NotSame(source, copy);
            Assert.Equal(3, copy.X);
            Assert.Equal(4, copy.Y);
        }
    }
}
