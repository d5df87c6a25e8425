/*
 * Serializable pair of endpoints; the parameterless constructor leaves both at (0,0), and clone
 * builds a new Line from the same two points.
 */
using System;
using System.Drawing;

namespace EnergySavingCalculator
{
	[Serializable]
	public class Line
	{
		protected Point startPointOfLine;
		protected Point endPointOfLine;
		
		public Point StartPointOfLine {
			get {
				return startPointOfLine;
			}
			set {
				startPointOfLine = value;
			}
		}
		public Point EndPointOfLine {
			get {
				return endPointOfLine;
			}
			set {
				endPointOfLine = value;
			}
		}
		
		public Line (Point startPointOfLine, Point endPointOfLine)
		{
			this.startPointOfLine           = startPointOfLine;
			this.endPointOfLine             = endPointOfLine;
		}
		
		public Line()
		{
		}
		
		/// <summary>
		/// Returns a new object, so reassigning its points does not alter this line.
		/// </summary>
		public Line   clone()
		{
			return new Line(this.startPointOfLine, this.endPointOfLine);
		}
	}
}
