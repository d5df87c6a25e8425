/*
 * Holds the two endpoints of a segment and offers copying and a horizontal shift. The points are
 * protected fields, so subclasses such as IntervalLine can change them directly.
 */
using System;
using System.Drawing;

namespace QuabeRex
{
    [Serializable]
    public class Line
    {
        protected Point startPointOfLine;
        protected Point endPointOfLine;

        public Point StartPointOfLine
        {
            get
            {
                return startPointOfLine;
            }
            set
            {
                startPointOfLine = value;
            }
        }

        public Point EndPointOfLine
        {
            get
            {
                return endPointOfLine;
            }
            set
            {
                endPointOfLine = value;
            }
        }

        public Line(Point startPointOfLine, Point endPointOfLine)
        {
            this.startPointOfLine = startPointOfLine;
            this.endPointOfLine = endPointOfLine;
        }

        /// <summary>
        /// Leaves both endpoints at the default Point, (0, 0).
        /// </summary>
        public Line() { }

        public Line clone()
        {
            return new Line(startPointOfLine, endPointOfLine);
        }

        public void moveLine(int offset)
        {
            // Changing X on the fields works in place, whereas through the properties it would
            // only change a returned copy of the struct; Y stays as it was.
            startPointOfLine.X += offset;
            endPointOfLine.X += offset;
        }
    }
}
