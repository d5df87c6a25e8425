/*
 * Holds the settings of one schedule: separation lines, interval lines, mode flags, country and
 * adaptivity values, file names and history data. Serializer writes and reads it with
 * BinaryFormatter, which stores the private fields by name, so these fields make up the saved file
 * format. The constructors differ in how they treat the two line lists. One keeps the caller's
 * list objects, while the history constructor fills its own lists with per-item clones. clone
 * builds on the history constructor, so a copy's lists are independent of the source's lists.
 */
using System;
using System.Collections.Generic;

namespace QuabeRex
{
    /// <summary>
    /// BinaryFormatter refuses types without this attribute. It records each private field's name
    /// and type, so renaming or retyping a field changes which saved files can still be loaded into
    /// this class.
    /// </summary>
    [Serializable]
    public class Schedule
    {
        /// <summary>
        /// Starts as an empty list so the history constructor can Add clones straight into it. The
        /// setter replaces the reference without copying, so afterwards the caller and this
        /// schedule share one list.
        /// </summary>
        private List<Line> sepratationLines = new List<Line>();

        public List<Line> SepratationLines
        {
            get
            {
                return sepratationLines;
            }

            set
            {
                sepratationLines = value;
            }
        }

        /// <summary>
        /// Same arrangement as the separation lines: the history constructor appends clones to this
        /// initial list, and the setter shares the caller's list rather than copying it.
        /// </summary>
        private List<IntervalLine> intervalLines = new List<IntervalLine>();

        public List<IntervalLine> IntervalLines
        {
            get
            {
                return intervalLines;
            }

            set
            {
                intervalLines = value;
            }
        }

        private string language;

        public string Language
        {
            get
            {
                return language;
            }

            set
            {
                language = value;
            }
        }

        private bool fixedControlModeActive;

        public bool FixedControlModeActive
        {
            get
            {
                return fixedControlModeActive;
            }

            set
            {
                fixedControlModeActive = value;
            }
        }

        private bool forcedMidnightModeActive;

        public bool ForcedMidnightModeActive
        {
            get
            {
                return forcedMidnightModeActive;
            }

            set
            {
                forcedMidnightModeActive = value;
            }
        }

        private bool switchDim2ModeActive;

        public bool SwitchDim2ModeActive
        {
            get
            {
                return switchDim2ModeActive;
            }

            set
            {
                switchDim2ModeActive = value;
            }
        }

        private bool switchDim3ModeActive;

        public bool SwitchDim3ModeActive
        {
            get
            {
                return switchDim3ModeActive;
            }

            set
            {
                switchDim3ModeActive = value;
            }
        }

        /// <summary>
        /// Both parameterized constructors reset this to 0. clone copies it explicitly because the
        /// history constructor it calls resets it.
        /// </summary>
        private int indexOfSelectedTypeLamp;

        public int IndexOfSelectedTypeLamp
        {
            get
            {
                return indexOfSelectedTypeLamp;
            }

            set
            {
                indexOfSelectedTypeLamp = value;
            }
        }

        private string fileName;

        public string FileName
        {
            get
            {
                return fileName;
            }

            set
            {
                fileName = value;
            }
        }

        /// <summary>
        /// Every constructor starts this at "". clone does not copy it, so a copied schedule always
        /// begins with an empty save name.
        /// </summary>
        private string saveFileName;

        public string SaveFileName
        {
            get
            {
                return saveFileName;
            }

            set
            {
                saveFileName = value;
            }
        }

        /// <summary>
        /// Kept as free text. Nothing here parses or checks it as a time.
        /// </summary>
        private string startHour;

        public string StartHour
        {
            get
            {
                return startHour;
            }

            set
            {
                startHour = value;
            }
        }

        /// <summary>
        /// Only the history constructor takes this and sentScheduleDate. The other constructors
        /// leave 0 and default(DateTime).
        /// </summary>
        private int lampId;

        public int LampId
        {
            get
            {
                return lampId;
            }

            set
            {
                lampId = value;
            }
        }

        private DateTime sentScheduleDate;

        public DateTime SentScheduleDate
        {
            get
            {
                return sentScheduleDate;
            }

            set
            {
                sentScheduleDate = value;
            }
        }

        private int scheduleId;

        public int ScheduleId
        {
            get
            {
                return scheduleId;
            }

            set
            {
                scheduleId = value;
            }
        }

        private string scheduleName;

        public string ScheduleName
        {
            get
            {
                return scheduleName;
            }

            set
            {
                scheduleName = value;
            }
        }

        private string scheduleDescription;

        public string ScheduleDescription
        {
            get
            {
                return scheduleDescription;
            }

            set
            {
                scheduleDescription = value;
            }
        }


        private int countryOffset;

        public int CountryOffset
        {
            get
            {
                return countryOffset;
            }

            set
            {
                countryOffset = value;
            }
        }

        /// <summary>
        /// The initializer runs before every constructor body and none assigns this field, so each
        /// new schedule starts at 27 until it is set. clone copies it explicitly.
        /// </summary>
        private int indexOfCountry = 27;

        public int IndexOfCountry
        {
            get
            {
                return indexOfCountry;
            }

            set
            {
                indexOfCountry = value;
            }
        }

        /// <summary>
        /// No range is enforced on either adaptivity value. Any int is stored and copied as given.
        /// </summary>
        private int adaptivityBeforeMidnight = 0;

        public int AdaptivityBeforeMidnight
        {
            get
            {
                return adaptivityBeforeMidnight;
            }

            set
            {
                adaptivityBeforeMidnight = value;
            }
        }

        private int adaptivityAfterMidnight = 0;

        public int AdaptivityAfterMidnight
        {
            get
            {
                return adaptivityAfterMidnight;
            }

            set
            {
                adaptivityAfterMidnight = value;
            }
        }


        /// <summary>
        /// The field is is255Mode, while the property is spelled Is255mode. The serialized form
        /// uses the field name.
        /// </summary>
        private bool is255Mode = false;

        public bool Is255mode
        {
            get
            {
                return is255Mode;
            }

            set
            {
                is255Mode = value;
            }
        }

        /// <summary>
        /// Only the two file names are set. language, startHour, scheduleName and
        /// scheduleDescription stay null, numbers stay 0, flags stay false and indexOfCountry stays
        /// 27.
        /// </summary>
        public Schedule()
        {
            fileName = "";
            saveFileName = "";
        }

        /// <summary>
        /// Stores the two list references as given, so later changes to the caller's lists show up
        /// in this schedule, and a null argument leaves the field null. lampId, sentScheduleDate,
        /// the name fields, countryOffset and the dim-switch flags keep their defaults.
        /// </summary>
        public Schedule(List<Line> sepratationLines, List<IntervalLine> intervalLines, string language, bool fixedControlModeActive,
            bool forcedMidnightModeActive, string startHour, int adaptivityBeforeMidnight, int adaptivityAfterMidnight, bool is255Mode)
        {

            this.sepratationLines = sepratationLines;
            this.intervalLines = intervalLines;
            this.language = language;
            this.fixedControlModeActive = fixedControlModeActive;
            this.forcedMidnightModeActive = forcedMidnightModeActive;
            this.indexOfSelectedTypeLamp = 0;
            this.fileName = "";
            this.saveFileName = "";
            this.startHour = startHour;
            this.adaptivityBeforeMidnight = adaptivityBeforeMidnight;
            this.adaptivityAfterMidnight = adaptivityAfterMidnight;
            this.is255Mode = is255Mode;
        }

        // Constructor for the history-list
        public Schedule(List<Line> sepratationLines, List<IntervalLine> intervalLines, string language, bool fixedControlModeActive,
            bool forcedMidnightModeActive, string startHour, string fileName, int lampId, DateTime sentScheduleDate, int adaptivityBeforeMidnight, int adaptivityAfterMidnight, bool is255Mode)
        {
            // Each item is cloned into this schedule's own list, so adding or removing lines in
            // the source lists does not affect it. A null list argument makes foreach throw
            // NullReferenceException before any field is set.
            foreach (Line line1 in sepratationLines)
            {
                this.sepratationLines.Add(line1.clone());
            }

            foreach (IntervalLine line2 in intervalLines)
            {
                this.intervalLines.Add(line2.clone());
            }

            this.language = language;
            this.fixedControlModeActive = fixedControlModeActive;
            this.forcedMidnightModeActive = forcedMidnightModeActive;
            this.indexOfSelectedTypeLamp = 0;
            this.fileName = fileName;
            this.saveFileName = "";
            this.startHour = startHour;
            this.lampId = lampId;
            this.sentScheduleDate = sentScheduleDate;
            this.adaptivityBeforeMidnight = adaptivityBeforeMidnight;
            this.adaptivityAfterMidnight = adaptivityAfterMidnight;
            this.is255Mode = is255Mode;
        }


        // Own clone-function other wise this class will not be cloned correctly
        public Schedule clone()
        {
            // Going through the history constructor rebuilds both lists from item clones. The
            // fields that constructor does not accept are copied afterwards. Example: with 3
            // separation lines in the source, the copy gets 3 new entries, and adding a fourth to
            // the copy leaves the source at 3.
            Schedule copy = new Schedule(this.sepratationLines, this.intervalLines, this.language, this.fixedControlModeActive,
                this.forcedMidnightModeActive, this.startHour, this.fileName, this.lampId, this.sentScheduleDate, this.adaptivityBeforeMidnight, this.adaptivityAfterMidnight, this.is255Mode);
            copy.scheduleName = this.scheduleName;
            copy.scheduleDescription = this.scheduleDescription;
            copy.scheduleId = this.scheduleId;
            copy.countryOffset = this.countryOffset;
            copy.indexOfCountry = this.indexOfCountry;
            copy.switchDim2ModeActive = this.switchDim2ModeActive;
            copy.switchDim3ModeActive = this.switchDim3ModeActive;
            copy.indexOfSelectedTypeLamp = this.indexOfSelectedTypeLamp;
            return copy;
        }




    }
}
