/*
 * Line segment that also carries a reduced-intensity height and a side-of-interval tag, with a
 * clone method that copies all four values into a new instance.
 */
using System;
using System.Drawing;

namespace EnergySavingCalculator
{
	[Serializable]
	public class IntervalLine: Line
	{
		protected int heightOfReducedIntenzity;
		private SideOfInterval sideOfInterval;
		
		public int HeightOfReducedIntenzity {
			get {
				return heightOfReducedIntenzity;
			}
			set {
				heightOfReducedIntenzity = value;
			}
		}
		
		public SideOfInterval SideOfInterval {
			get {
				return sideOfInterval;
			}
			set {
				sideOfInterval = value;
			}
		}
		
		/// <summary>
		/// The base constructor already stores both points, so the two point assignments below
		/// store the same values a second time.
		/// </summary>
		public IntervalLine (Point startPointOfLine, Point endPointOfLine, int heightOfReducedIntenzity, SideOfInterval sideOfInterval) : base (startPointOfLine, endPointOfLine)
		{
			this.startPointOfLine           = startPointOfLine;
			this.endPointOfLine             = endPointOfLine;
			this.heightOfReducedIntenzity   = heightOfReducedIntenzity;
			this.sideOfInterval             = sideOfInterval;
		}
		
		/// <summary>
		/// Both points are value types, so moving the clone's points leaves this line unchanged.
		/// </summary>
		public IntervalLine   clone()
		{
			return new IntervalLine(this.startPointOfLine, this.endPointOfLine, this.heightOfReducedIntenzity, this.sideOfInterval);
		}
	}
}
