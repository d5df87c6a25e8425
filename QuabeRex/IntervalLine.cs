/*
 * Represents a horizontal segment that also carries a reduced-intensity height and a side value.
 * Width is derived from the endpoint X values plus a fixed 2. The two width setters solve that
 * formula for one endpoint while the other stays fixed, so Width then reads back the value set.
 * moveIntervalLine shifts both ends equally, leaving Width unchanged.
 */
using System;
using System.Drawing;

namespace QuabeRex
{
    [Serializable]
    public class IntervalLine : Line
    {
        protected int heightOfReducedIntenzity;
        SideOfInterval sideOfInterval;

        public int HeightOfReducedIntenzity
        {
            get { return heightOfReducedIntenzity; }
            set { heightOfReducedIntenzity = value; }
        }

        public SideOfInterval SideOfInterval
        {
            get { return sideOfInterval; }
            set { sideOfInterval = value; }
        }

        public int Width
        {
            // Example: start X 10 and end X 20 give a width of 12.
            get { return endPointOfLine.X - startPointOfLine.X + 2; }
        }

        public IntervalLine(Point startPointOfLine, Point endPointOfLine, int heightOfReducedIntenzity, SideOfInterval sideOfInterval)
            : base(startPointOfLine, endPointOfLine)
        {
            this.startPointOfLine = startPointOfLine;
            this.endPointOfLine = endPointOfLine;
            this.heightOfReducedIntenzity = heightOfReducedIntenzity;
            this.sideOfInterval = sideOfInterval;
        }

        public IntervalLine clone()
        {
            return new IntervalLine(startPointOfLine, endPointOfLine, heightOfReducedIntenzity, sideOfInterval);
        }

        public void moveIntervalLine(int offset)
        {
            startPointOfLine.X += offset;
            endPointOfLine.X += offset;           
        }

        public void setWidthFromRightSide(int value)
        {
            // Keeps the end fixed, so a value of 12 with end X 20 puts start X at 10.
            startPointOfLine = new Point(endPointOfLine.X - value + 2, startPointOfLine.Y);
        }

        public void setWidthFromLeftSide(int value)
        {
            // Keeps the start fixed and solves the same formula for end X; Y values are kept.
            endPointOfLine = new Point(startPointOfLine.X + value - 2, endPointOfLine.Y);
        }
    }
}
