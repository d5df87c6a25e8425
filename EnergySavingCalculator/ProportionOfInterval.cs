/*
 * Pairs a double proportion with a SideOfInterval tag of Left, Right or None. The constructor sets
 * both values, properties can change them later, and nothing checks the range of the proportion.
 */
namespace EnergySavingCalculator
{
    public enum SideOfInterval { Left, Right, None};

    public class ProportionOfInterval
    {
        private double proportion;
        private SideOfInterval sideOfInterval;

        public double Proportion
        {
            set { this.proportion = value; }
            get { return this.proportion; }
        }

        public SideOfInterval SideOfInterval
        {
            set { this.sideOfInterval  = value; }
            get { return this.sideOfInterval; }
        }

        public ProportionOfInterval(double proportion, SideOfInterval sideOfInterval) {
            this.proportion = proportion;
            this.sideOfInterval = sideOfInterval;
        }
    }

}
