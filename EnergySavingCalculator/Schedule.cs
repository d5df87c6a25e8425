/*
 * Holds one schedule's settings as a plain data object: two lists, a language string, two mode
 * flags, a selected lamp index, two file names, a start hour and a country offset. The
 * Serializable attribute lets the runtime's binary formatters write and read the whole object
 * graph, including the items in both lists. The properties return the stored lists themselves, so
 * callers who change them change this object's state directly.
 */
using System;
using System.Collections.Generic;

namespace EnergySavingCalculator
{
    [Serializable]
    public class Schedule
    {
        /// <summary>
        /// Binary serialization records field names, so renaming this field or any other one stops
        /// data written before the rename from loading.
        /// </summary>
        private List<Line> sepratationLines;
        private List<IntervalLine> intervalLines;
        private string language;
        private bool fixedControlModeActive;
        private bool forcedMidnightModeActive;
        private int indexOfSelectedTypeLamp;
        private string fileName;
        private string saveFileName;
        private int startHour;
        private int countryOffset;

        public List<Line> SepratationLines
        {
            set { this.sepratationLines = value; }
            get { return this.sepratationLines; }
        }

        public List<IntervalLine> IntervalLines
        {
            set { this.intervalLines = value; }
            get { return this.intervalLines; }
        }

        public String Language
        {
            set { this.language = value; }
            get { return this.language; }
        }

        public Boolean FixedControlModeActive
        {
            set { this.fixedControlModeActive = value; }
            get { return this.fixedControlModeActive; }
        }

        public Boolean ForcedMidnightModeActive
        {
            set { this.forcedMidnightModeActive = value; }
            get { return this.forcedMidnightModeActive; }
        }

        public int IndexOfSelectedTypeLamp
        {
            set { this.indexOfSelectedTypeLamp = value; }
            get { return this.indexOfSelectedTypeLamp; }
        }

        public String FileName
        {
            set { this.fileName = value; }
            get { return this.fileName; }
        }

        public String SaveFileName
        {
            set { this.saveFileName = value; }
            get { return this.saveFileName; }
        }

        public int StartHour
        {
            set { this.startHour = value; }
            get { return this.startHour; }
        }

        public int CountryOffset
        {
            set { this.countryOffset = value; }
            get { return this.countryOffset; }
        }

        /// <summary>
        /// The list arguments are stored as given, so the caller and this object share them. Both
        /// file names start as empty strings, not null.
        /// </summary>
        public Schedule(List<Line> sepratationLines, List<IntervalLine> intervalLines, string language, bool fixedControlModeActive, bool forcedMidnightModeActive, 
            int indexOfSelectedTypeLamp, int startHour, int countryOffset)
        {
            this.sepratationLines = sepratationLines;
            this.intervalLines = intervalLines;
            this.language = language;
            this.fixedControlModeActive = fixedControlModeActive;
            this.forcedMidnightModeActive = forcedMidnightModeActive;
            this.indexOfSelectedTypeLamp = indexOfSelectedTypeLamp;
            this.fileName = "";
            this.saveFileName = "";
            this.startHour = startHour;
            this.countryOffset = countryOffset;
        }

        /// <summary>
        /// Leaves the lists null, the flags false and the numbers zero. Only the file names become
        /// empty strings, so code that reads a Schedule built this way must check the lists for
        /// null.
        /// </summary>
        public Schedule()
        {
            this.fileName = "";
            this.saveFileName = "";
        }
    }
}
