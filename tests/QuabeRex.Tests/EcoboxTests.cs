/*
 * Exercises Communication directly against an ECOBOX StandIn, without any form. The detect helper
 * opens the port and runs the connection test. The schedule tests set Intervals and the mode and
 * flag properties on Communication, start the transfer with sendStartByte, and poll until
 * IsSendingIntervalsActive drops back to false. The expected StandIn lines pin down the frame
 * contents and, for forced midnight mode, the order of the single commands sent ahead of the
 * schedule.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Xunit;

namespace QuabeRex.Tests
{
    public class EcoboxTests
    {
        /// <summary>
        /// The detection as the forms do it: test byte, 100 ms, then IsDeviceConnected.
        /// </summary>
        private static bool detect(Communication comm)
        {
            Assert.True(comm.Open(StandIn.PortName, 9600, 8, Parity.None, StopBits.One));
            // The flag is raised before the test byte so the reply counts as detection, and it is
            // lowered after the wait. The 150 ms sleep leaves margin over the forms' 100 ms.
            comm.IsTestingDeviceConnection = true;
            comm.sendTestStartByte();
            Thread.Sleep(150);
            comm.IsTestingDeviceConnection = false;
            return comm.IsDeviceConnected;
        }

        [Fact]
        public void DetectionAnswersConnectedOnlyWhenTheEcoboxAnswers()
        {
            Communication comm = new Communication();
            using (new StandIn("ecobox"))
            {
                Assert.True(detect(comm));
                comm.Close();
            }
            // The same Communication is reopened after Close. A silent ECOBOX must therefore give
            // false, so the earlier true must not carry over.
            using (new StandIn("ecobox --silent"))
            {
                Assert.False(detect(comm));
                comm.Close();
            }
        }

        [Fact]
        public void FixedControlScheduleSentToAllLampsArrivesAsItsFrame()
        {
            using (StandIn standIn = new StandIn("ecobox"))
            {
                Communication comm = new Communication();
                Assert.True(detect(comm));
                // Two intervals: 120 minutes at level 164, then 60 minutes at 255. The logged
                // frame repeats them in this order after the checksum.
                comm.Intervals = new List<Interval> { new Interval(120, 164, SideOfInterval.None), new Interval(60, 255, SideOfInterval.None) };
                comm.IsFixedControlModeActive = true;
                comm.IsBroadcastActive = true;
                // With these three flags true only the frame is expected. The forced-midnight test
                // below leaves them unset and sees adaptivity and schedule id go out first as
                // single commands.
                comm.IsSentIdOfSchedule = true;
                comm.IsSentAdaptivityBeforeMidnight = true;
                comm.IsSentAdaptivityAfterMidnight = true;
                comm.IsSendingIntervalsActive = true;
                comm.sendStartByte();
                // Polls for at most 100 × 50 ms = 5 s. The assert after the loop turns a stuck
                // transfer into a failure instead of a hang.
                for (int i = 0; i < 100 && comm.IsSendingIntervalsActive; i++) Thread.Sleep(50);
                Assert.False(comm.IsSendingIntervalsActive);
                Assert.NotNull(standIn.WaitFor(line => line == "ECOBOX: schedule (fixed, checksum 180) to all lamps: 120 min at 164, 60 min at 255"));
                comm.Close();
            }
        }

        [Fact]
        public void ForcedMidnightScheduleSendsItsStepsOneAfterAnother()
        {
            using (StandIn standIn = new StandIn("ecobox"))
            {
                Communication comm = new Communication();
                Assert.True(detect(comm));
                comm.Intervals = new List<Interval> { new Interval(120, 164, SideOfInterval.Left), new Interval(60, 255, SideOfInterval.Right) };
                comm.IsFixedControlModeActive = false;
                comm.IsForcedMidnightModeActive = true;
                comm.IsBroadcastActive = true;
                comm.AdaptivityBeforeMidnight = 20;
                comm.AdaptivityAfterMidnight = 40;
                comm.IdOfScheduleCode = 7;
                comm.IsSendingIntervalsActive = true;
                comm.sendStartByte();
                for (int i = 0; i < 100 && comm.IsSendingIntervalsActive; i++) Thread.Sleep(50);
                Assert.False(comm.IsSendingIntervalsActive);
                // Comparing the whole filtered list checks both the exact order and that no other
                // ECOBOX line was logged, which WaitFor alone would not. Lengths, levels and
                // checksum match the fixed test; only the sides and the mode differ.
                Assert.Equal(new[] { "ECOBOX: single command: adaptivity before midnight = 20", "ECOBOX: single command: adaptivity after midnight = 40",
                                     "ECOBOX: single command: schedule id = 7", "ECOBOX: schedule (forced midnight, checksum 180) to all lamps: 120 min at 164, 60 min at 255" },
                             standIn.Lines.Where(line => line.StartsWith("ECOBOX: ")));
                comm.Close();
            }
        }
    }
}
