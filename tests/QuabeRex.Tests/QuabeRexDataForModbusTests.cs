/*
 * Checks the register words built from intervals: an id, then for each kept group a count followed
 * by length-height pairs.
 */
using System.Collections.Generic;
using Xunit;

namespace QuabeRex.Tests
{
    public class QuabeRexDataForModbusTests
    {
        [Fact]
        public void EachModeKeepsOnlyItsIntervalsAndForcedModeCountsBothSides()
        {
            List<Interval> intervals = new List<Interval>
            {
                new Interval(300, 80, SideOfInterval.None),
                new Interval(200, 60, SideOfInterval.Left),
                new Interval(100, 40, SideOfInterval.Left),
            };
            // With `true`, only the `None` interval is kept: id 65535, count 1, then 300 and 80.
            Assert.Equal(new ushort[] { 65535, 1, 300, 80 }, new QuabeRexDataForModbus(true, intervals, 65535).getDataForModbus());
            // With `false`, there are two left pairs, then a count of 0 for the missing right
            // side; an id of 65536 comes out as 0.
            Assert.Equal(new ushort[] { 0, 2, 200, 60, 100, 40, 0 }, new QuabeRexDataForModbus(false, intervals, 65536).getDataForModbus());
        }
    }
}
