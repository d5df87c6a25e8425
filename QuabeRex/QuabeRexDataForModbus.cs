using System;
using System.Collections.Generic;
using System.Linq;

namespace QuabeRex
{
    /// <summary>
    /// Sorts the intervals by mode and lamp side, then flattens them into Modbus registers. The
    /// sequence number comes first, then a count-prefixed list of length and intensity pairs.
    /// </summary>
    public class QuabeRexDataForModbus
    {
        /// <summary>
        /// seznam zadanych intervalu pro pevny rezim
        /// </summary>
        public List<Interval> FixedModeIntervals
        {
            get { return fixedModeIntervals; }
            set { fixedModeIntervals = value; }
        }

        /// <summary>
        /// seznam zadanych intervalu pro vynuceny rezim pro lampy umistene pred vychoziho bodem (na obrazovce jsou zobrazeny zleva)
        /// </summary>
        public List<Interval> ForcedModeIntervalsBefore
        {
            get { return forcedModeIntervalsBefore; }
            set { forcedModeIntervalsBefore = value; }
        }

        /// <summary>
        /// seznam zadanych intervalu pro vynuceny rezim pro lampy umistene za vychozim bodem (na obrazovce jsou zobrazeny zprava)
        /// </summary>
        public List<Interval> ForcedModeIntervalsAfter
        {
            get { return forcedModeIntervalsAfter; }
            set { forcedModeIntervalsAfter = value; }
        }

        private bool isFixedControl = false;  //true - pro lampy pouzity pevny rezim, false jinak
        private ushort sequenceID = 0;

        private List<Interval> fixedModeIntervals = new List<Interval>();
        private List<Interval> forcedModeIntervalsBefore = new List<Interval>();
        private List<Interval> forcedModeIntervalsAfter = new List<Interval>();


        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="isFixedControl">true - pro lampy pouzity pevny rezim, false jinak</param>
        /// <param name="intervals">seznam zadanych intervalu</param>
        public QuabeRexDataForModbus(bool isFixedControl, List<Interval> intervals, int sequenceID)
        {
            this.isFixedControl = isFixedControl;
            // The cast keeps only the low 16 bits, so a sequence number above 65535 wraps around:
            // for example, 65536 becomes 0 and 65537 becomes 1.
            this.sequenceID = (ushort)sequenceID;

            // In fixed mode, only intervals with side None are kept. In forced mode, only Left and
            // Right intervals are kept. Any interval that matches neither rule is dropped.
            if (this.isFixedControl)
            {
                foreach (Interval interval in intervals)
                {
                    if (interval.SideOfInterval == SideOfInterval.None)
                    {
                        fixedModeIntervals.Add(interval);
                    }
                }
            }
            else
            {
                foreach (Interval interval in intervals)
                {
                    if (interval.SideOfInterval == SideOfInterval.Left)
                    {
                        // Intervals keep the order they have in the input list.
                        forcedModeIntervalsBefore.Add(interval);
                    }
                }

                foreach (Interval interval in intervals)
                {
                    if (interval.SideOfInterval == SideOfInterval.Right)
                    {
                        forcedModeIntervalsAfter.Add(interval);
                    }
                }
            }
        }


        /// <summary>
        /// Dopini data pro odeslani pres protokol modbus.
        /// </summary>
        public ushort[] getDataForModbus()
        {
            List<ushort> data = new List<ushort>();

            data.Add(sequenceID);

            if (isFixedControl)
            {
                // There are 1 + 2·n registers after the sequence number. For example, two
                // intervals give [seq, 2, len1, int1, len2, int2].
                data.Add((ushort)fixedModeIntervals.Count);
                foreach (Interval interval in fixedModeIntervals)
                {
                    // Length and intensity are cast to ushort, so values outside 0..65535 wrap
                    // instead of failing.
                    data.Add((ushort)interval.Length);
                    data.Add((ushort)interval.Intenzity);
                }
            }
            else
            {
                // The Before and After lists each carry their own count, so an empty list still
                // takes up one register holding 0. For example, one Left and no Right intervals
                // give [seq, 1, len, int, 0].
                data.Add((ushort)forcedModeIntervalsBefore.Count);
                foreach (Interval interval in forcedModeIntervalsBefore)
                {
                    data.Add((ushort)interval.Length);
                    data.Add((ushort)interval.Intenzity);
                }

                data.Add((ushort)forcedModeIntervalsAfter.Count);
                foreach (Interval interval in forcedModeIntervalsAfter)
                {
                    data.Add((ushort)interval.Length);
                    data.Add((ushort)interval.Intenzity);
                }
            }

            return data.ToArray();
        }

    }
}
