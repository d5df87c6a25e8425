namespace QuabeRex
{
    /// <summary>
    /// The complete information about one interval in one day.
    /// </summary>
    public class Interval
    {
        //items
        private int length;
        private int intenzity;
        /// <summary>
        /// This tells whether the interval lies before or after the start time.
        /// </summary>
        private SideOfInterval sideOfInterval;


        /// <summary>
        /// Length in minutes.
        /// </summary>
        public int Length
        {
            // Length is in minutes, so 90 is an hour and a half.
            get { return length; }
            set { length = value; }
        }


        /// <summary>
        /// Intenzity at interval.
        /// </summary>
        public int Intenzity
        {
            get { return intenzity; }
            set { intenzity = value; }
        }

        /// <summary>
        /// Side of interval - sooner than startTime or later.
        /// </summary>
        public SideOfInterval SideOfInterval
        {
            get { return sideOfInterval; }
            set { sideOfInterval = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="length">Length in minute.</param>
        /// <param name="intenzity">Intenzity.</param>
        /// <param name="sideOfInterval">Side of iterval - later or sooner than startTime.</param>
        public Interval(int length, int intenzity, SideOfInterval sideOfInterval)
        {
            // Values are stored as given, with no range check.
            this.length = length;
            this.intenzity = intenzity;
            this.sideOfInterval = sideOfInterval;
        }
    }
}
