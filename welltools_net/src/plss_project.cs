using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

using MapObjectsLT2;

namespace welltools_net
{
	/// <summary>
	/// Summary description for PLSS_Project.
	/// </summary>
	class PLSS_Project
	{
		public string		currentFileName;				// filename of project file
		private bool		dirty;							// any unsaved changes?
		
		//
		// life = bool
		// Dirty flag.
		public bool Dirty
		{
			get
			{
				return dirty;
			}
			set
			{
				dirty = value;
			}
		}
		//
		// Not supported; always throws.
		// Arguments:
		// Stream a
		// BinaryFormatter bf
		// 
		internal void Serialize(Stream a, BinaryFormatter bf)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		#region statics
		//
		// Intersects 2 lines (defined by their vertices) and returns the intersection pt.
		// 
		// Arguments:
		// Point a, b, start and end vertex of first line
		// Point C, D, start and end vertex of second line
		//
		// Returns:
		// The intersecion Pt
		//

		public static Point IntersectLines(Point a, Point b, Point C, Point D)
		{
			Point		loc;
			double		n, d, r;
	
			loc = new PointClass();

			// d is the cross product of the two direction vectors and is zero when the lines are
			// parallel; double division then yields infinity or NaN rather than throwing. Example:
			// a=(0,0), b=(2,0), C=(1,-1), D=(1,1) gives d=4, n=2, r=0.5, loc=(1,0).
			d = (b.X - a.X)*(D.Y - C.Y) - (b.Y - a.Y)*(D.X - C.X);
			n = (C.X - a.X)*(D.Y - C.Y) - (C.Y - a.Y)*(D.X - C.X);

			r = n/d;
			// r is the fraction along a to b; the lines are treated as unbounded, so r may fall
			// outside 0..1.
			loc.X = a.X + (b.X - a.X)*r;
			loc.Y = a.Y + (b.Y - a.Y)*r;
			return loc;
		}
		//
		// copy a pt
		// arguments:
		// Point pt
		// Returns:
		// The copy
		public static Point CopyPoint(Point pt)
		{
			// Only X and Y are carried over, into a new object independent of pt.
			Point		pt1 = new PointClass();
			pt1.X = pt.X;
			pt1.Y = pt.Y;
			return pt1;
		}
		#endregion
		//
		// life=method
		// Arguments:
		// TextReader fstr			Stream to read from
		public void Read(TextReader fstr)
		{
		}
		//
		// life=method
		// Arguments:
		// TextWriter fstr			Stream to write into
		internal void Save(TextWriter fstr)
		{
		}
	}
}
