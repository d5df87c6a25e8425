/*
 * Drives GraphPanel through its protected mouse handlers and public methods. It checks how
 * separators and intervals are added, removed, dragged and clamped, and how intervals are cut for
 * sending to LUMIBOX or ECOBOX. It also checks how the simulation reports level changes, how a
 * schedule survives saving and reopening, and how sunrise, sunset and the night-length view use
 * GPS coordinates. The graph spans x 40 to 1000, one pixel per minute of a 960-minute night with
 * midnight at 520. Height runs from 0 to 300 below y 35, and 150 is a 50 % level.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using EnergySavingCalculator;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuabeRex.Tests
{
    public class GraphPanelTests
    {
        /// <summary>
        /// The panel as QuabeRexForm.initializeGraphPanel sets it up, with the mouse reachable.
        /// </summary>
        private class MousePanel : GraphPanel
        {
            public MousePanel()
            {
                AddSeparationLineRadioButtonChecked = true;
                FixedControlActive = true;
                IntervalLines = null;
                SeparationLines = null;
            }

            /// <summary>
            /// Hides Control.Click with new. It sends a left press and release at one point, which
            /// is what the tools react to.
            /// </summary>
            public new void Click(int x, int y)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }

            /// <summary>
            /// A single move between press and release is enough for a drag, so the panel only ever
            /// sees the end point.
            /// </summary>
            public void Drag(int x1, int y1, int x2, int y2)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
            }
        }

        private static int[] separatorsX(GraphPanel panel)
        {
            // Start x of each separator in list order. The assertions expect the list sorted from
            // left to right.
            return panel.SeparationLines.Select(line => line.StartPointOfLine.X).ToArray();
        }

        [Fact]
        public void NewForcedMidnightScheduleHasItsMidnightSeparatorAndTwoIntervals()
        {
            MousePanel panel = new MousePanel();
            panel.createNewForcedMidnightSchedule();
            // Borders at 40 and 1000 plus midnight at 520. The interval before midnight is Left,
            // the one after is Right, and both start at height 0.
            Assert.Equal(new[] { 40, 520, 1000 }, separatorsX(panel));
            Assert.Equal(new[] { SideOfInterval.Left, SideOfInterval.Right }, panel.IntervalLines.Select(i => i.SideOfInterval).ToArray());
            Assert.All(panel.IntervalLines, i => Assert.Equal(0, i.HeightOfReducedIntenzity));
        }

        [Fact]
        public void ClickAddsASeparatorAndTheDeleteToolJoinsItBackButKeepsMidnight()
        {
            MousePanel panel = new MousePanel();
            panel.createNewForcedMidnightSchedule();
            panel.Click(280, 100);
            Assert.Equal(new[] { 40, 280, 520, 1000 }, separatorsX(panel));
            Assert.Equal(3, panel.IntervalLines.Count);
            Assert.False(panel.IsNewScheduletWithoutChanges);

            panel.AddSeparationLineRadioButtonChecked = false;
            panel.RemoveSeparationLineRadioButtonChecked = true;
            // The delete tool still hits the separator at 280 from one pixel off. The click at 520
            // leaves midnight standing, and the rejoined interval runs 41–519.
            panel.Click(281, 100);
            panel.Click(520, 100);
            Assert.Equal(new[] { 40, 520, 1000 }, separatorsX(panel));
            Assert.Equal(41, panel.IntervalLines[0].StartPointOfLine.X);
            Assert.Equal(519, panel.IntervalLines[0].EndPointOfLine.X);
        }

        [Fact]
        public void LevelDragStaysWithinTheGraphAndSeparatorDragWithinItsNeighbours()
        {
            MousePanel panel = new MousePanel();
            panel.createNewFixedControlSchedule();
            panel.Click(400, 100);
            panel.AddSeparationLineRadioButtonChecked = false;
            panel.EditIntervalsRadioButtonChecked = true;
            // Dragging a level from y 35 to 125 sets height 90. Dragging to y 900 is clamped to
            // 300, the bottom of the graph at 335.
            panel.Drag(200, 35, 200, 125);
            Assert.Equal(90, panel.IntervalLines[0].HeightOfReducedIntenzity);
            panel.Drag(600, 35, 600, 900);
            Assert.Equal(300, panel.IntervalLines[1].HeightOfReducedIntenzity);
            // A separator dragged far to the right stops at 996, leaving the interval 997–999
            // before the 1000 border.
            panel.Drag(400, 100, 2000, 100);
            Assert.Equal(996, panel.SeparationLines[1].StartPointOfLine.X);
            Assert.Equal(997, panel.IntervalLines[1].StartPointOfLine.X);
        }

        [Fact]
        public void SideAtItsIntervalCapRefusesASplitAndAMoveThatWouldPassIt()
        {
            MousePanel panel = new MousePanel();
            panel.createNewForcedMidnightSchedule();
            // Clicks at 55, 70 and 100 split the Left side into four intervals of about 15, 15, 30
            // and 420 minutes. The click at 480 is refused, since the side is already at its cap.
            foreach (int x in new[] { 55, 70, 100, 480 }) panel.Click(x, 100);
            Assert.Equal(new[] { 40, 55, 70, 100, 520, 1000 }, separatorsX(panel));
            Assert.Equal(new[] { 54, 69, 99, 519 }, panel.IntervalLines.Take(4).Select(i => i.EndPointOfLine.X));

            // As a schedule file over the cap holds it: 15/15/30/380/40 minutes before midnight.
            panel.SeparationLines.Insert(4, new Line(new Point(480, 35), new Point(480, 335)));
            // The fifth Left interval is inserted by hand to reach a state that clicks cannot
            // produce.
            panel.IntervalLines[3].EndPointOfLine = new Point(479, 35);
            panel.IntervalLines.Insert(4, new IntervalLine(new Point(481, 35), new Point(519, 35), 0, SideOfInterval.Left));
            panel.AddSeparationLineRadioButtonChecked = false;
            panel.EditIntervalsRadioButtonChecked = true;
            // With five intervals on the side, moving the separator at 100 to 110 is refused and
            // every line stays put.
            panel.Drag(100, 100, 110, 100);
            Assert.Equal(new[] { 40, 55, 70, 100, 480, 520, 1000 }, separatorsX(panel));
            Assert.Equal(99, panel.IntervalLines[2].EndPointOfLine.X);
            Assert.Equal(101, panel.IntervalLines[3].StartPointOfLine.X);
        }

        [Fact]
        public void IntervalsForSendingAreLeftThenRightAndEcoboxPiecesStayWithin240Minutes()
        {
            MousePanel panel = new MousePanel();
            panel.createNewForcedMidnightSchedule();
            panel.AddSeparationLineRadioButtonChecked = false;
            panel.EditIntervalsRadioButtonChecked = true;
            // Dragging the Right interval's level to y 185 gives height 150, a 50 % level.
            panel.Drag(700, 35, 700, 185);

            // true gives one interval per line, with intensity in percent.
            List<Interval> lumibox = panel.getIntervalsForSendingToPanther(true);
            Assert.Equal(new[] { SideOfInterval.Left, SideOfInterval.Right }, lumibox.Select(i => i.SideOfInterval).ToArray());
            Assert.Equal(new[] { 480, 480 }, lumibox.Select(i => i.Length).ToArray());
            Assert.Equal(new[] { 100, 50 }, lumibox.Select(i => i.Intenzity).ToArray());

            // false cuts each 480-minute interval into two 240-minute pieces. It uses levels 255
            // and 149 where the LUMIBOX form has 100 and 50, and each piece keeps its side.
            List<Interval> ecobox = panel.getIntervalsForSendingToPanther(false);
            Assert.Equal(new[] { 240, 240, 240, 240 }, ecobox.Select(i => i.Length).ToArray());
            Assert.Equal(new[] { 255, 255, 149, 149 }, ecobox.Select(i => i.Intenzity).ToArray());
            Assert.Equal(new[] { SideOfInterval.Left, SideOfInterval.Left, SideOfInterval.Right, SideOfInterval.Right }, ecobox.Select(i => i.SideOfInterval).ToArray());
        }

        [Fact]
        public void SimulationRaisesIntensityChangedOnlyWhenTheLevelChanges()
        {
            MousePanel panel = new MousePanel();
            panel.createNewFixedControlSchedule();
            // Splits the fixed schedule at 520, and only the second half is dimmed, so the
            // expected events are 100, 50 and then 100 again.
            panel.Click(520, 100);
            panel.IntervalLines[1].HeightOfReducedIntenzity = 150;
            List<int> levels = new List<int>();
            // The handler resumes the simulation after recording each level.
            panel.IntensityChanged += () => { levels.Add(panel.ActualIntenzityInRealSimulation); panel.continueInSimulation(); };
            panel.setIntervalOfPlaying(1);
            panel.startSimulation(60);
            // Pumps messages for up to 400 × 5 ms so the simulation can raise its events on this
            // thread, and stops after three of them.
            for (int i = 0; i < 400 && levels.Count < 3; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
            panel.stopSimulation();
            Assert.Equal(new[] { 100, 50, 100 }, levels.Take(3).ToArray());
        }

        [Fact]
        public void SavedAndReopenedScheduleHasTheSameLines()
        {
            MousePanel panel = new MousePanel();
            panel.createNewForcedMidnightSchedule();
            panel.Click(300, 100);
            // 255 mode and adaptivity 40 are set before createScheduleForSaving, and the reopened
            // schedule must carry both.
            panel.use255Mode(true);
            panel.adaptivityBeforeMidnightChanged(40);
            panel.createScheduleForSaving();
            string file = Path.Combine(Path.GetTempPath(), "quaberex-test.ecsa");
            new Serializer("English", "QuabeRex 3").serializeSchedule(file, panel.Schedule);

            MousePanel reopened = new MousePanel();
            // openSchedule rebuilds the lines from Schedule, so Schedule has to be assigned first.
            reopened.Schedule = new Serializer("English", "QuabeRex 3").deSerializeSchedule(file);
            reopened.openSchedule();
            Assert.Equal(separatorsX(panel), separatorsX(reopened));
            Assert.Equal(panel.IntervalLines.Select(i => i.SideOfInterval), reopened.IntervalLines.Select(i => i.SideOfInterval));
            Assert.True(reopened.Schedule.Is255mode);
            Assert.Equal(40, reopened.Schedule.AdaptivityBeforeMidnight);
            // A forced-midnight schedule reopens with fixed control off, although MousePanel
            // starts with it on.
            Assert.False(reopened.FixedControlActive);
        }

        [Fact]
        public void SunsetAndSunriseFollowThePlaceAndTheSeason()
        {
            GPSCoordinates bratislava = new GPSCoordinates(48, 8, 0, 17, 7, 0, 60.0, "Central Europe Standard Time", "EUR", 0.2);
            // Each window is 20 minutes wide, around the expected times on the longest and
            // shortest days.
            Assert.InRange(bratislava.getSunrise(new DateTime(2026, 6, 21)).TimeOfDay, new TimeSpan(3, 40, 0), new TimeSpan(4, 0, 0));
            Assert.InRange(bratislava.getSunset(new DateTime(2026, 6, 21)).TimeOfDay, new TimeSpan(19, 45, 0), new TimeSpan(20, 5, 0));
            Assert.InRange(bratislava.getSunrise(new DateTime(2026, 12, 21)).TimeOfDay, new TimeSpan(7, 30, 0), new TimeSpan(7, 50, 0));
            Assert.InRange(bratislava.getSunset(new DateTime(2026, 12, 21)).TimeOfDay, new TimeSpan(15, 50, 0), new TimeSpan(16, 10, 0));
        }

        [Fact]
        public void EffectOfNightLengthsMovesSeparatorsByTheAdaptivity()
        {
            GPSCoordinates bratislava = new GPSCoordinates(48, 8, 0, 17, 7, 0, 60.0, "Central Europe Standard Time", "EUR", 0.2);
            int shortestNight = int.MaxValue;
            // Walks every night of the current year, from one day's sunset to the next day's
            // sunrise, to find the shortest night in minutes.
            for (DateTime day = new DateTime(DateTime.Now.Year, 1, 1); day.Year == DateTime.Now.Year; day = day.AddDays(1))
                shortestNight = Math.Min(shortestNight, (int)(bratislava.getSunrise(day.AddDays(1)) - bratislava.getSunset(day)).TotalMinutes);

            MousePanel panel = new MousePanel();
            // Larger than the 1000 × 335 graph so that the bitmap holds every drawn column and
            // row.
            panel.Size = new Size(1150, 483);
            panel.createNewForcedMidnightSchedule();
            panel.Click(280, 100);
            // The separator at 280 lies 240 minutes, a quarter, into the 960-minute night, and
            // adaptivity 100 is the value the expected x below is worked out for.
            panel.adaptivityBeforeMidnightChanged(100);
            panel.setGps(bratislava);
            panel.recalculateOperationTimes();
            panel.ShowEffectOfNightsLengths = true;
            Bitmap bitmap = new Bitmap(panel.Width, panel.Height);
            panel.DrawToBitmap(bitmap, new Rectangle(0, 0, panel.Width, panel.Height));

            // In the shortest night the separator keeps its quarter of the night, which now
            // starts 240 minutes (its share of 960) after the night's own start.
            int expectedX = 520 - shortestNight / 2 + (int)(shortestNight * 0.25);
            // Worked example: for a shortest night of 480 minutes, expectedX = 520 − 240 + 120 =
            // 400. That column must contain this line colour, and the column 20 px to the right
            // must not.
            Color line = Color.FromArgb(230, 80, 80);
            // Scans rows 40 to 329, inside the 35–335 graph.
            Assert.Contains(Enumerable.Range(40, 290).Select(y => bitmap.GetPixel(expectedX, y).ToArgb()), argb => argb == line.ToArgb());
            Assert.DoesNotContain(Enumerable.Range(40, 290).Select(y => bitmap.GetPixel(expectedX + 20, y).ToArgb()), argb => argb == line.ToArgb());
        }
    }
}
