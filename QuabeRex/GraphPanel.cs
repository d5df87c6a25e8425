/*
 * Draws a night's dimming schedule as rectangles on a fixed pixel grid, lets the mouse edit it,
 * converts it into interval lists for the lamps and plays it back with a moving line. The mouse
 * handlers change separationLines and intervalLines in place. Each split or move is checked with
 * realIntervalCount against the current mode's cap and undone when it goes over. The schedule
 * methods create, load or snapshot those lists, and openSchedule shares them with the Schedule
 * object. During playback, playingTimer_Tick stops the timer and raises IntensityChanged whenever
 * a level must be sent; the handler's call to continueInSimulation restarts it. isEditingLocked
 * keeps the mouse from editing while sending or playing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EnergySavingCalculator;

namespace QuabeRex {
    /// <summary>
    /// Raised with no arguments. The handler reads ActualIntenzityInRealSimulation or
    /// CodeForActualIntenzityInRealSimulation and must call continueInSimulation, or playback stays
    /// halted.
    /// </summary>
    public delegate void IntensityChangedEventHandler();

    /// <summary>
    /// The main window's schedule editor. The geometry is the energy-saving calculator's: the
    /// plot spans leftX..rightX = 960 px for 16 hours, so 1 px is one minute, and topY..bottomY =
    /// 300 px, so 3 px are one percent. An interval's height is the reduced part measured down
    /// from topY, so height 0 is full light. Separator i is the left border of interval i, and
    /// both lists are kept sorted by X.
    /// </summary>
    public class GraphPanel : Panel {
        // SETTINGS
        private int leftX = 40;
        private int topY = 35;
        private int rightX = 1000;
        private int bottomY = 335;
        /// <summary>
        /// With width 1, separationLineWidth / 2 is 0, so a new separator at X ends the left
        /// interval at X - 1 and starts the right one at X + 1.
        /// </summary>
        private int separationLineWidth = 1;
        /// <summary>
        /// Hit tests accept ±2 px (half of this value). New and moved separators must keep at least
        /// 4 px, i.e. 4 minutes, from interval ends and neighbouring separators.
        /// </summary>
        private int separationLinesChangingSensitivity = 4;
        /// <summary>
        /// Caps on realIntervalCount: 10 for the None side in fixed control, 5 for each side in
        /// forced midnight.
        /// </summary>
        private int maxNumberOfIntervalsInFixedControl = 10;
        private int maxNumberOfIntervalsInForcedMidnight = 5;
        /// <summary>
        /// Set in the constructor to (1000 - 40) / 2 + 40 = 520, which is 480 px, or 8 hours, after
        /// the left border.
        /// </summary>
        private int forcedMidnightSeparationLineX;

        // OBJECTS
        private List<Line> separationLines;
        /// <summary>
        /// intervalLines[i] lies between separationLines[i] and separationLines[i + 1], so there is
        /// always one interval fewer than separators, the two borders included.
        /// </summary>
        private List<IntervalLine> intervalLines;
        private Schedule schedule = new Schedule();

        // MOUSE
        private int mouse_x = -1;
        private int mouse_y = -1;
        /// <summary>
        /// The dragged separator and interval are held by reference from mouse down to mouse up;
        /// the separator's index is looked up again on every move.
        /// </summary>
        private Line changingSeparatorLine;
        private IntervalLine changingIntesityLineInterval;

        // MODES
        private bool fixedControlModeActive = true;
        private bool forcedMidnightModeActive = false;
        private bool addSeparationLineRadioButtonChecked = true;
        private bool editIntervalsRadioButtonChecked = false;
        private bool removeSeparationLineRadioButtonChecked = false;
        /// <summary>
        /// Cleared by any edit and set again by creating, opening or snapshotting for saving;
        /// use255Mode leaves it alone while the language is being changed.
        /// </summary>
        private bool isNewScheduletWithoutChanges = true;
        private bool isOpenedSimulationMode = false;
        private bool isSendingData = false;
        private bool isChangingLanguage = false;
        private bool isPrinting = false;
        /// <summary>
        /// When set, levels run 0..255 and are sent as they are; otherwise they are percents,
        /// mapped through codesForIntenzity for the ECOBOX route.
        /// </summary>
        private bool is255Mode = false;
        private string applicationName = "QuabeRex 3";

        // LANGUAGES
        private string language = "Slovak";
        private Languages languageClass = new Languages();
        private PopUpWindow popUpWindow;

        // COUNTRY AND NIGHT LENGTHS
        private int countryTimeOffset = 0;
        private GPSCoordinates gps;
        /// <summary>
        /// Both are minutes, filled by recalculateOperationTimes; a longest night of 0 means they
        /// are not yet calculated, and OnPaint then skips the overlay.
        /// </summary>
        private int shortestNightInMinutes = 0;
        private int longestNightInMinutes = 0;
        private bool showEffectOfNightsLengths = false;

        // SIMULATION
        private Timer playingTimer = new Timer();
        /// <summary>
        /// Pixels, and so minutes, that the playing line moves per tick.
        /// </summary>
        private int stepOfPlaying = 15;
        /// <summary>
        /// -1 before the first tick, which therefore lands on step - 1, e.g. 14 with the default
        /// step of 15.
        /// </summary>
        private int positionOfPlayingLineX = -1;
        private bool isStoppedPlaying = true;
        private bool isPausedPlaying = false;
        /// <summary>
        /// -1 matches no level, so the first tick always raises IntensityChanged.
        /// </summary>
        private int actualIntenzityInRealSimulation = -1;
        private int codeForActualIntenzityInRealSimulation = 0;
        /// <summary>
        /// Indexed by percent, 0..100.
        /// </summary>
        private int[] codesForIntenzity = new int[101];
        private Communication comm;
        private PictureBox loadingPictureBox;

        // COLORS
        private string fontString = "Arial";
        private Color graphGridColor = Color.FromArgb(60, 60, 60);
        private Color intenzityColor = Color.FromArgb(33, 150, 243);
        private Color reducedIntenzityColor = Color.FromArgb(215, 235, 255);
        private Color playingLineColor = Color.FromArgb(255, 120, 0);
        private Color effectOfNightsLengthsColor = Color.FromArgb(230, 80, 80);

        public event IntensityChangedEventHandler IntensityChanged;

        public List<Line> SeparationLines {
            get { return separationLines; }
            set { separationLines = value; }
        }
        public List<IntervalLine> IntervalLines {
            get { return intervalLines; }
            set { intervalLines = value; }
        }
        public Schedule Schedule {
            get { return schedule; }
            set { schedule = value; }
        }
        public bool IsNewScheduletWithoutChanges {
            get { return isNewScheduletWithoutChanges; }
            set { isNewScheduletWithoutChanges = value; }
        }
        public bool FixedControlActive {
            get { return fixedControlModeActive; }
            set { fixedControlModeActive = value; }
        }
        public bool ForcedMidnightRadioButtonChecked {
            get { return forcedMidnightModeActive; }
            set { forcedMidnightModeActive = value; }
        }
        public bool AddSeparationLineRadioButtonChecked {
            get { return addSeparationLineRadioButtonChecked; }
            set { addSeparationLineRadioButtonChecked = value; }
        }
        public bool EditIntervalsRadioButtonChecked {
            get { return editIntervalsRadioButtonChecked; }
            set { editIntervalsRadioButtonChecked = value; }
        }
        public bool RemoveSeparationLineRadioButtonChecked {
            get { return removeSeparationLineRadioButtonChecked; }
            set { removeSeparationLineRadioButtonChecked = value; }
        }
        public bool IsOpenedSimulationMode {
            get { return isOpenedSimulationMode; }
            set { isOpenedSimulationMode = value; }
        }
        public bool IsSendingData {
            get { return isSendingData; }
            set { isSendingData = value; }
        }
        public bool IsChangingLanguage {
            get { return isChangingLanguage; }
            set { isChangingLanguage = value; }
        }
        public bool IsPrinting {
            get { return isPrinting; }
            set { isPrinting = value; }
        }
        public string ApplicationName {
            get { return applicationName; }
            set { applicationName = value; }
        }
        public int CountryTimeOffset {
            get { return countryTimeOffset; }
            set { countryTimeOffset = value; }
        }
        public bool ShowEffectOfNightsLengths {
            get { return showEffectOfNightsLengths; }
            set { showEffectOfNightsLengths = value; }
        }
        public int ActualIntenzityInRealSimulation {
            get { return actualIntenzityInRealSimulation; }
        }
        public int CodeForActualIntenzityInRealSimulation {
            get { return codeForActualIntenzityInRealSimulation; }
        }
        public Communication Comm {
            get { return comm; }
            set { comm = value; }
        }

        public GraphPanel() {
            this.DoubleBuffered = true;
            forcedMidnightSeparationLineX = (rightX - leftX) / 2 + leftX;
            // At 300 ms and 15 px per tick, the line crosses the 960 px in 64 ticks, about 19.2 s,
            // not counting the waits while a level is sent.
            playingTimer.Interval = 300;
            playingTimer.Tick += playingTimer_Tick;
            makeCodesForIntensity();

            loadingPictureBox = new PictureBox();
            loadingPictureBox.Image = Properties.Resources.loading;
            loadingPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            loadingPictureBox.BackColor = Color.Transparent;
            // Top-right corner inside the plot, at (960, 40).
            loadingPictureBox.Location = new Point(rightX - 40, topY + 5);
            loadingPictureBox.Visible = false;
            this.Controls.Add(loadingPictureBox);
        }

        /// <summary>
        /// The ECOBOX intensity codes: 1..55 % give every third code from 2 to 164, 56..100 %
        /// the odd codes from 167 to 255, and 0 % gives 0, the same table Communication builds.
        /// </summary>
        private void makeCodesForIntensity() {
            // The two loops write 55 and 45 codes, so codeIndex ends at 101 and indexes 1..100 are
            // all filled, while index 0 keeps its default 0.
            int codeIndex = 1;
            for (int code = 1; code <= 165; code += 3) {
                codesForIntenzity[codeIndex++] = code + 1;
            }
            for (int code = 167; code <= 255; code += 2) {
                codesForIntenzity[codeIndex++] = code;
            }
        }

        public void applyLanguage(string language) {
            this.language = language;
            this.Invalidate();
        }

        /// <summary>
        /// Also marks the schedule as changed, unless this runs as part of a language switch.
        /// </summary>
        public void use255Mode(bool is255Mode) {
            this.is255Mode = is255Mode;
            schedule.Is255mode = is255Mode;
            if (!isChangingLanguage) isNewScheduletWithoutChanges = false;
            this.Invalidate();
        }

        public void disposePopUp() {
            if (popUpWindow != null) {
                this.Controls.Remove(popUpWindow);
                popUpWindow.Dispose();
                popUpWindow = null;
            }
        }

        private void showPopUp(string text) {
            disposePopUp();
            popUpWindow = new PopUpWindow(new string[] { text }, 1, Color.White, Color.FromArgb(255, 230, 200));
            // The popup sits just above the mouse, shifted as needed to stay inside the panel;
            // only one exists at a time because the previous one is disposed first.
            popUpWindow.Location = new Point(Math.Max(0, Math.Min(mouse_x, Width - popUpWindow.Width)), Math.Max(0, mouse_y - popUpWindow.Height - 5));
            this.Controls.Add(popUpWindow);
        }

        //--------------------------------------------     INTERVALS     --------------------------------------------

        /// <summary>
        /// Percent of light of a height: 0 px is 100 %, 300 px is 0 %.
        /// </summary>
        private int calculateRealIntenzity(int heightOfReducedIntensity) {
            // Integer division truncates: a height of 100 gives (300 - 100) / 3 = 66, not 67.
            return (bottomY - topY - heightOfReducedIntensity) / ((bottomY - topY) / 100);
        }

        /// <summary>
        /// The level of a height as the lamps get it: percent, or 0..255 in 255 mode.
        /// </summary>
        private int calculateLevel(int heightOfReducedIntensity) {
            // In 255 mode the value is rounded instead: a height of 100 gives 200 × 255 / 300 =
            // 170, and a height of 1 gives 254.15, so 254.
            if (is255Mode) return (int)Math.Round((bottomY - topY - heightOfReducedIntensity) * 255.0 / (bottomY - topY));
            return calculateRealIntenzity(heightOfReducedIntensity);
        }

        /// <summary>
        /// Minutes between the two separators around the interval.
        /// </summary>
        private int calculateRealInterval(Line interval) {
            // Intervals stop 1 px short of each separator, hence the + 2: the single full-width
            // interval from 41 to 999 gives 999 - 41 + 2 = 960.
            return interval.EndPointOfLine.X - interval.StartPointOfLine.X + 2;
        }

        /// <summary>
        /// Returns -1 on a separator pixel or outside the plot, since intervals exclude the
        /// separators' pixels.
        /// </summary>
        private int getIntervalNumber(int mouseCoursorX) {
            for (int i = 0; i < intervalLines.Count; i++) {
                if (intervalLines[i].StartPointOfLine.X <= mouseCoursorX && mouseCoursorX <= intervalLines[i].EndPointOfLine.X) return i;
            }
            return -1;
        }

        /// <summary>
        /// The inner separator within the sensitivity of X, or -1; the borders are never found.
        /// </summary>
        private int getSeparationLineNumber(int mouseCoursorX) {
            for (int i = 1; i < separationLines.Count - 1; i++) {
                if (Math.Abs(separationLines[i].StartPointOfLine.X - mouseCoursorX) <= separationLinesChangingSensitivity / 2) return i;
            }
            return -1;
        }

        /// <summary>
        /// Intervals of a side as the ECOBOX counts them: each full or begun 240 minutes is one.
        /// </summary>
        private int realIntervalCount(SideOfInterval sideOfInterval) {
            int count = 0;
            foreach (IntervalLine intervalLine in intervalLines) {
                // A ceiling division by 240: 480 minutes count as 2 and 481 as 3.
                if (intervalLine.SideOfInterval == sideOfInterval) count += (calculateRealInterval(intervalLine) + 239) / 240;
            }
            return count;
        }

        private int maxNumberOfIntervals() {
            return fixedControlModeActive ? maxNumberOfIntervalsInFixedControl : maxNumberOfIntervalsInForcedMidnight;
        }

        /// <summary>
        /// New list objects are made rather than the old ones cleared, so a Schedule still holding
        /// the old lists by reference keeps them unchanged. The result is one None interval over
        /// the whole night at full light.
        /// </summary>
        private void clearIntervalsAndSeparationLines() {
            intervalLines = new List<IntervalLine>();
            separationLines = new List<Line>();
            separationLines.Add(new Line(new Point(leftX, topY), new Point(leftX, bottomY)));
            separationLines.Add(new Line(new Point(rightX, topY), new Point(rightX, bottomY)));
            intervalLines.Add(new IntervalLine(new Point(leftX + 1, topY), new Point(rightX - 1, topY), 0, SideOfInterval.None));
        }

        /// <summary>
        /// Splits the interval under X into two with its level and puts a separator at X. Refused
        /// on a separator, and when the side would then hold more intervals than the ECOBOX takes.
        /// </summary>
        private bool addSeparationLineAndMakeIntervals(int mouseCoursorX) {
            int indexOfOldInterval = getIntervalNumber(mouseCoursorX);
            // Refused when X is on a separator or within 4 px of the interval's ends.
            if (indexOfOldInterval < 0 || mouseCoursorX - intervalLines[indexOfOldInterval].StartPointOfLine.X < separationLinesChangingSensitivity
                || intervalLines[indexOfOldInterval].EndPointOfLine.X - mouseCoursorX < separationLinesChangingSensitivity) return false;
            IntervalLine oldInterval = intervalLines[indexOfOldInterval];
            SideOfInterval side = oldInterval.SideOfInterval;
            separationLines.Add(new Line(new Point(mouseCoursorX, topY), new Point(mouseCoursorX, bottomY)));
            // After sorting, the new separator sits at index indexOfOldInterval + 1, the left
            // border of the new right interval, which is why the rollback removes that index.
            separationLines.Sort((l1, l2) => l1.StartPointOfLine.X.CompareTo(l2.StartPointOfLine.X));
            intervalLines[indexOfOldInterval] = new IntervalLine(oldInterval.StartPointOfLine, new Point(mouseCoursorX - separationLineWidth / 2 - 1, topY), oldInterval.HeightOfReducedIntenzity, side);
            intervalLines.Insert(indexOfOldInterval + 1, new IntervalLine(new Point(mouseCoursorX + separationLineWidth / 2 + 1, topY), oldInterval.EndPointOfLine, oldInterval.HeightOfReducedIntenzity, side));
            // A split can raise the count by more than one: one None interval of 960 minutes
            // counts 4, but split into 300 and 660 it counts 2 + 3 = 5.
            if (realIntervalCount(side) > maxNumberOfIntervals()) {
                separationLines.RemoveAt(indexOfOldInterval + 1);
                intervalLines.RemoveAt(indexOfOldInterval + 1);
                // The original object is put back, so its ends and level are exactly as before.
                intervalLines[indexOfOldInterval] = oldInterval;
                showPopUp(languageClass.getMessageForMaximumNumberOfIntervalsText(language, maxNumberOfIntervals()));
                return false;
            }
            isNewScheduletWithoutChanges = false;
            return true;
        }

        /// <summary>
        /// Joins the two intervals around inner separator i; the joined one keeps the left level.
        /// The midnight separator stays in forced-midnight mode.
        /// </summary>
        private bool removeSeparationLineAndJoinIntervals(int indexOfSeparationLine) {
            // Index 0 and the last index are the borders and cannot be removed.
            if (indexOfSeparationLine < 1 || indexOfSeparationLine >= separationLines.Count - 1) return false;
            if (forcedMidnightModeActive && separationLines[indexOfSeparationLine].StartPointOfLine.X == forcedMidnightSeparationLineX) return false;
            IntervalLine left = intervalLines[indexOfSeparationLine - 1];
            IntervalLine right = intervalLines[indexOfSeparationLine];
            // Both neighbours share a side, since the midnight separator between the two sides
            // cannot be removed.
            intervalLines[indexOfSeparationLine - 1] = new IntervalLine(left.StartPointOfLine, right.EndPointOfLine, left.HeightOfReducedIntenzity, left.SideOfInterval);
            intervalLines.RemoveAt(indexOfSeparationLine);
            separationLines.RemoveAt(indexOfSeparationLine);
            isNewScheduletWithoutChanges = false;
            return true;
        }

        /// <summary>
        /// Moves separator i to X, between its neighbours and on its own side of midnight; a move
        /// that leaves its side over the interval cap is refused and everything stays as it was.
        /// </summary>
        private void changeSeparationLinePosition(int indexOfLine, int x) {
            int min = separationLines[indexOfLine - 1].StartPointOfLine.X + separationLinesChangingSensitivity;
            int max = separationLines[indexOfLine + 1].StartPointOfLine.X - separationLinesChangingSensitivity;
            // With neighbours at 100 and 200, X is clamped to 104..196. In forced midnight the
            // midnight separator can be one of the neighbours, so no separator crosses it.
            x = Math.Max(min, Math.Min(max, x));
            int oldX = separationLines[indexOfLine].StartPointOfLine.X;
            // Ends saved so a refused move can be rolled back.
            Point oldEnd = intervalLines[indexOfLine - 1].EndPointOfLine, oldStart = intervalLines[indexOfLine].StartPointOfLine;
            separationLines[indexOfLine].StartPointOfLine = new Point(x, topY);
            separationLines[indexOfLine].EndPointOfLine = new Point(x, bottomY);
            // The IntervalLine objects are changed in place, so references such as
            // changingIntesityLineInterval stay valid.
            intervalLines[indexOfLine - 1].EndPointOfLine = new Point(x - 1, topY);
            intervalLines[indexOfLine].StartPointOfLine = new Point(x + 1, topY);
            // Only the right interval's side is checked; both intervals around a draggable
            // separator share a side, because the midnight separator itself cannot be dragged.
            if (realIntervalCount(intervalLines[indexOfLine].SideOfInterval) > maxNumberOfIntervals()) {
                showPopUp(languageClass.getMessageForMaximumNumberOfRealIntervalsText(language));
                separationLines[indexOfLine].StartPointOfLine = new Point(oldX, topY);
                separationLines[indexOfLine].EndPointOfLine = new Point(oldX, bottomY);
                intervalLines[indexOfLine - 1].EndPointOfLine = oldEnd;
                intervalLines[indexOfLine].StartPointOfLine = oldStart;
                return;
            }
            isNewScheduletWithoutChanges = false;
        }

        private void changeIntensity(IntervalLine intervalLine, int y) {
            // Clamped to 0..300: dragging above the plot gives full light, and dragging below it
            // gives 0 %.
            intervalLine.HeightOfReducedIntenzity = Math.Max(0, Math.Min(bottomY - topY, y - topY));
            isNewScheduletWithoutChanges = false;
        }

        /// <summary>
        /// The intervals for the lamps, made anew on each call, with their lengths in minutes and
        /// their levels: percent for the LUMIBOX SLM, the intensity code for the ECOBOX, 0..255 in
        /// 255 mode. The ECOBOX takes a length as one byte, so its pieces stay within 240
        /// minutes. Fixed control gives None items, forced midnight the Left then the Right ones.
        /// </summary>
        public List<Interval> getIntervalsForSendingToPanther(bool isForLumibox) {
            List<Interval> intervals = new List<Interval>();
            // The side order puts forced midnight's Left items before its Right ones; within a
            // side, list order follows X.
            foreach (SideOfInterval side in new SideOfInterval[] { SideOfInterval.None, SideOfInterval.Left, SideOfInterval.Right }) {
                foreach (IntervalLine intervalLine in intervalLines) {
                    if (intervalLine.SideOfInterval != side) continue;
                    int level = calculateLevel(intervalLine.HeightOfReducedIntenzity);
                    // The level is a percent 0..100 here, a valid index into the code table.
                    if (!isForLumibox && !is255Mode) level = codesForIntenzity[level];
                    int length = calculateRealInterval(intervalLine);
                    // ECOBOX example: 500 minutes become 240, 240 and 20, and 480 become 240 and
                    // 240, never leaving an empty piece; the Modbus route gets 500 in one item.
                    while (!isForLumibox && length > 240) {
                        intervals.Add(new Interval(240, level, side));
                        length -= 240;
                    }
                    intervals.Add(new Interval(length, level, side));
                }
            }
            return intervals;
        }

        //--------------------------------------------     SCHEDULE     --------------------------------------------

        public void createNewFixedControlSchedule() {
            fixedControlModeActive = true;
            forcedMidnightModeActive = false;
            clearIntervalsAndSeparationLines();
            schedule = new Schedule();
            schedule.StartHour = "0";
            schedule.CountryOffset = countryTimeOffset;
            schedule.Is255mode = is255Mode;
            isNewScheduletWithoutChanges = true;
            disposePopUp();
            this.Invalidate();
        }

        /// <summary>
        /// A separator at midnight, one Left interval before it and one Right after, both at full
        /// light; the scale starts at 16:00.
        /// </summary>
        public void createNewForcedMidnightSchedule() {
            forcedMidnightModeActive = true;
            fixedControlModeActive = false;
            clearIntervalsAndSeparationLines();
            // Inserted between the two borders. The default None interval is dropped and replaced
            // by Left 41..519 and Right 521..999, each 480 minutes.
            separationLines.Insert(1, new Line(new Point(forcedMidnightSeparationLineX, topY), new Point(forcedMidnightSeparationLineX, bottomY)));
            intervalLines.Clear();
            intervalLines.Add(new IntervalLine(new Point(leftX + 1, topY), new Point(forcedMidnightSeparationLineX - 1, topY), 0, SideOfInterval.Left));
            intervalLines.Add(new IntervalLine(new Point(forcedMidnightSeparationLineX + 1, topY), new Point(rightX - 1, topY), 0, SideOfInterval.Right));
            schedule = new Schedule();
            schedule.StartHour = "16";
            schedule.CountryOffset = countryTimeOffset;
            schedule.Is255mode = is255Mode;
            isNewScheduletWithoutChanges = true;
            disposePopUp();
            this.Invalidate();
        }

        /// <summary>
        /// The Schedule to save takes the panel's lists, modes and settings; the file names stay.
        /// </summary>
        public void createScheduleForSaving() {
            // The start hour follows the mode, "0" for fixed control and "16" for forced midnight;
            // the adaptivities come from the current Schedule.
            Schedule newSchedule = new Schedule(separationLines, intervalLines, language, fixedControlModeActive, forcedMidnightModeActive,
                fixedControlModeActive ? "0" : "16", schedule.AdaptivityBeforeMidnight, schedule.AdaptivityAfterMidnight, is255Mode);
            newSchedule.FileName = schedule.FileName;
            newSchedule.SaveFileName = schedule.SaveFileName;
            newSchedule.CountryOffset = countryTimeOffset;
            newSchedule.IndexOfCountry = schedule.IndexOfCountry;
            schedule = newSchedule;
            isNewScheduletWithoutChanges = true;
        }

        /// <summary>
        /// Shows Schedule: its lists are taken by reference, with its modes and 255 mode.
        /// </summary>
        public void openSchedule() {
            // The language is not taken from the schedule. A schedule whose lists are null leaves
            // the panel showing only the scale, and isEditingLocked then blocks all mouse editing.
            separationLines = schedule.SepratationLines;
            intervalLines = schedule.IntervalLines;
            fixedControlModeActive = schedule.FixedControlModeActive;
            forcedMidnightModeActive = schedule.ForcedMidnightModeActive;
            is255Mode = schedule.Is255mode;
            // A CountryTimeOffset set before this call is replaced by the schedule's own offset.
            countryTimeOffset = schedule.CountryOffset;
            isNewScheduletWithoutChanges = true;
            disposePopUp();
            this.Invalidate();
        }

        /// <summary>
        /// A copy of the current schedule for the history of sent schedules and the evidence.
        /// </summary>
        public Schedule getScheduleForSavingHistory(string scheduleName, int lampId) {
            // Unlike createScheduleForSaving, this leaves the panel's own schedule and change flag
            // untouched, and it adds the name, lamp ID and current time.
            Schedule historySchedule = new Schedule(separationLines, intervalLines, language, fixedControlModeActive, forcedMidnightModeActive,
                fixedControlModeActive ? "0" : "16", scheduleName, lampId, DateTime.Now, schedule.AdaptivityBeforeMidnight, schedule.AdaptivityAfterMidnight, is255Mode);
            historySchedule.CountryOffset = countryTimeOffset;
            historySchedule.IndexOfCountry = schedule.IndexOfCountry;
            return historySchedule;
        }

        public void adaptivityBeforeMidnightChanged(int percent) {
            schedule.AdaptivityBeforeMidnight = percent;
            // Repaints so the night-length overlay follows the new adaptivity.
            this.Invalidate();
        }

        public void adaptivityAfterMidnightChanged(int percent) {
            schedule.AdaptivityAfterMidnight = percent;
            this.Invalidate();
        }

        //--------------------------------------------     NIGHT LENGTHS     --------------------------------------------

        public void setGps(GPSCoordinates gps) {
            this.gps = gps;
        }

        /// <summary>
        /// The shortest and the longest night of the year at the chosen place, from sunset to the
        /// next sunrise.
        /// </summary>
        public void recalculateOperationTimes() {
            // Without a place, the stored lengths stay as they were.
            if (gps == null) return;
            // Starting at int.MaxValue and 0 lets the first night set both.
            shortestNightInMinutes = int.MaxValue;
            longestNightInMinutes = 0;
            DateTime day = new DateTime(DateTime.Now.Year, 1, 1);
            for (int i = 0; i < 365; i++, day = day.AddDays(1)) {
                // 365 nights from 1 January of the current year, each truncated to whole minutes.
                int night = (int)(gps.getSunrise(day.AddDays(1)) - gps.getSunset(day)).TotalMinutes;
                shortestNightInMinutes = Math.Min(shortestNightInMinutes, night);
                longestNightInMinutes = Math.Max(longestNightInMinutes, night);
            }
            this.Invalidate();
        }

        /// <summary>
        /// Separators of a forced-midnight schedule as the lamps place them in a night of the
        /// given length: the night is centred on midnight, each separator keeps its share of the
        /// 960 minutes, and the adaptivity of its side says how far it follows the night (0 %:
        /// not at all, 100 %: fully).
        /// </summary>
        private List<int> getSeparationLinesForNightLength(int nightInMinutes) {
            List<int> positions = new List<int>();
            // Centring on midnight: a 600-minute night gives offsets 520 - 300 = 220 and 520 + 300
            // = 820.
            int leftOffset = forcedMidnightSeparationLineX - nightInMinutes / 2;
            int rightOffset = forcedMidnightSeparationLineX + nightInMinutes / 2;
            int shareOfNight = 0;
            for (int i = 0; i < intervalLines.Count; i++) {
                shareOfNight += calculateRealInterval(intervalLines[i]);
                double adaptivity = (intervalLines[i].SideOfInterval == SideOfInterval.Left ? schedule.AdaptivityBeforeMidnight : schedule.AdaptivityAfterMidnight) / 100.0;
                // With 100 % adaptivity the ends become 220 and 820; with 0 % they stay at 40 and
                // 1000; with 50 % they are 40 + 90 = 130 and 1000 - 90 = 910.
                int newLeftX = leftX + (int)((leftOffset - leftX) * adaptivity);
                int newRightX = rightX - (int)((rightX - rightOffset) * adaptivity);
                // Each separator keeps its share of the night. After the first 480 minutes the
                // share is 480/960, so at 100 % it lands at 220 + 600 × 0.5 = 520, midnight.
                positions.Add(newLeftX + (int)((newRightX - newLeftX) * (shareOfNight / (double)(rightX - leftX))));
                // The night's start is inserted in front, using the first interval's adaptivity,
                // so the positions line up with separationLines, borders included; the last
                // position is the end, since its share is 960/960.
                if (i == 0) positions.Insert(0, newLeftX);
            }
            return positions;
        }

        //--------------------------------------------     SIMULATION     --------------------------------------------

        public void setStepOfPlaying(int minutes) {
            stepOfPlaying = minutes;
        }

        public void setIntervalOfPlaying(int ms) {
            // Kept at least 1, as the timer needs a positive interval.
            playingTimer.Interval = Math.Max(1, ms);
        }

        public void startSimulation(int step) {
            stepOfPlaying = step;
            // Both are reset so the first tick raises IntensityChanged even when the level equals
            // the one from a previous run.
            positionOfPlayingLineX = -1;
            actualIntenzityInRealSimulation = -1;
            isStoppedPlaying = false;
            isPausedPlaying = false;
            playingTimer.Start();
            this.Invalidate();
        }

        public void stopSimulation() {
            playingTimer.Stop();
            isStoppedPlaying = true;
            isPausedPlaying = false;
            positionOfPlayingLineX = -1;
            // Hides the loading icon in case playback stopped while a level was being sent.
            hideLoadingIconDuringSettingInterval();
            this.Invalidate();
        }

        public void playPauseSimulationButton() {
            // Has no effect when playback is stopped.
            if (isStoppedPlaying) return;
            isPausedPlaying = !isPausedPlaying;
            if (isPausedPlaying) playingTimer.Stop();
            else playingTimer.Start();
        }

        /// <summary>
        /// Called once the lamps took the level raised by IntensityChanged.
        /// </summary>
        public void continueInSimulation() {
            hideLoadingIconDuringSettingInterval();
            // A stop or pause during the send keeps the timer off.
            if (!isStoppedPlaying && !isPausedPlaying) playingTimer.Start();
        }

        /// <summary>
        /// Moves the playing line by one step. When the level under it changes, or the ECOBOX
        /// asks for it again (RealSimulationIntenzity -1), the timer waits and IntensityChanged
        /// sends it; continueInSimulation goes on.
        /// </summary>
        private void playingTimer_Tick(object sender, EventArgs e) {
            positionOfPlayingLineX += stepOfPlaying;
            // After passing 960 the line wraps to 0: with step 15 it goes 944, 959, then 974,
            // which becomes 0.
            if (positionOfPlayingLineX < 0 || positionOfPlayingLineX > rightX - leftX) positionOfPlayingLineX = 0;
            int index = getIntervalNumber(positionOfPlayingLineX + leftX);
            // On a separator pixel the first lookup fails, so the pixel to its right is tried; at
            // position 960, the right border, both fail and the last interval is used.
            if (index < 0) index = getIntervalNumber(positionOfPlayingLineX + leftX + 1);
            if (index < 0) index = intervalLines.Count - 1;
            int height = intervalLines[index].HeightOfReducedIntenzity;
            int level = calculateLevel(height);
            // Both forms are kept; in 255 mode the code is the level itself.
            codeForActualIntenzityInRealSimulation = is255Mode ? level : codesForIntenzity[level];
            this.Invalidate();
            // A value of -1 from the Communication object forces a resend on every tick while it
            // stays -1.
            if (level != actualIntenzityInRealSimulation || (comm != null && comm.RealSimulationIntenzity == -1)) {
                actualIntenzityInRealSimulation = level;
                playingTimer.Stop();
                // Without a handler, playback continues at once.
                if (IntensityChanged != null) IntensityChanged();
                else continueInSimulation();
            }
        }

        public void showLoadingIconDuringSettingInterval() {
            loadingPictureBox.Visible = true;
            // Refresh paints the icon immediately rather than at the next paint.
            loadingPictureBox.Refresh();
        }

        public void hideLoadingIconDuringSettingInterval() {
            loadingPictureBox.Visible = false;
        }

        //--------------------------------------------     MOUSE     --------------------------------------------

        private bool isEditingLocked() {
            // Paused playback allows editing; running playback does not.
            return isSendingData || intervalLines == null || (!isStoppedPlaying && !isPausedPlaying);
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            mouse_x = e.X;
            mouse_y = e.Y;
            // Coordinates are stored first, so the crosshair and popup follow the mouse even when
            // the click is ignored; only the left button within the plot's height edits.
            if (isEditingLocked() || e.Button != MouseButtons.Left || e.Y < topY || e.Y > bottomY) return;
            disposePopUp();
            // Precedence: remove mode removes; otherwise a draggable separator under the mouse
            // starts a drag; otherwise edit mode sets the interval's level; otherwise add mode
            // splits. So in add mode a click on a separator drags it instead of adding one.
            int indexOfLine = getSeparationLineNumber(e.X);
            if (removeSeparationLineRadioButtonChecked) {
                if (indexOfLine > 0) removeSeparationLineAndJoinIntervals(indexOfLine);
            }
            else if (indexOfLine > 0 && !(forcedMidnightModeActive && separationLines[indexOfLine].StartPointOfLine.X == forcedMidnightSeparationLineX)) {
                changingSeparatorLine = separationLines[indexOfLine];
            }
            else if (editIntervalsRadioButtonChecked) {
                int indexOfInterval = getIntervalNumber(e.X);
                if (indexOfInterval >= 0) {
                    changingIntesityLineInterval = intervalLines[indexOfInterval];
                    changeIntensity(changingIntesityLineInterval, e.Y);
                }
            }
            else if (addSeparationLineRadioButtonChecked) {
                addSeparationLineAndMakeIntervals(e.X);
            }
            this.Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            mouse_x = e.X;
            mouse_y = e.Y;
            if (isEditingLocked()) return;
            if (changingSeparatorLine != null) {
                // Looked up by reference, since the list index is not stored.
                changeSeparationLinePosition(separationLines.IndexOf(changingSeparatorLine), e.X);
            }
            else if (changingIntesityLineInterval != null) {
                changeIntensity(changingIntesityLineInterval, e.Y);
            }
            // The split cursor shows over every inner separator, the fixed midnight one included.
            this.Cursor = getSeparationLineNumber(e.X) > 0 && e.Y >= topY && e.Y <= bottomY ? Cursors.VSplit : Cursors.Arrow;
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            // Ends any drag.
            changingSeparatorLine = null;
            changingIntesityLineInterval = null;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
            mouse_x = -1;
            mouse_y = -1;
            this.Cursor = Cursors.Arrow;
            this.Invalidate();
        }

        //--------------------------------------------     GRAPHICS     --------------------------------------------

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            // Printing gives a white background and leaves out the playing line and the crosshair.
            if (isPrinting) g.Clear(Color.White);
            // The whole plot is first painted in the full-light colour; each interval's reduced
            // part is painted over it from the top.
            using (Brush backgroundBrush = new SolidBrush(intenzityColor)) {
                g.FillRectangle(backgroundBrush, leftX, topY, rightX - leftX, bottomY - topY);
            }
            // Without lists, only the frame and the scale are drawn.
            if (intervalLines == null || separationLines == null) {
                drawScale(g);
                return;
            }
            drawRectangles(g);
            drawLines(g);
            // The overlay needs forced-midnight mode, a place and calculated night lengths; it
            // draws the separators for the shortest and the longest night.
            if (showEffectOfNightsLengths && forcedMidnightModeActive && gps != null && longestNightInMinutes > 0) {
                drawEffectOfNightsLengths(g, shortestNightInMinutes);
                drawEffectOfNightsLengths(g, longestNightInMinutes);
            }
            drawScale(g);
            if (!isPrinting) {
                if (!isStoppedPlaying && positionOfPlayingLineX >= 0) {
                    using (Pen playingLinePen = new Pen(playingLineColor, 2)) {
                        g.DrawLine(playingLinePen, leftX + positionOfPlayingLineX, topY, leftX + positionOfPlayingLineX, bottomY);
                    }
                }
                if (mouse_x >= leftX && mouse_x <= rightX && mouse_y >= topY && mouse_y <= bottomY) {
                    using (Pen cursorPen = new Pen(Color.FromArgb(120, 0, 0, 0), 1)) {
                        cursorPen.DashPattern = new float[] { 4, 4 };
                        g.DrawLine(cursorPen, mouse_x, topY, mouse_x, bottomY);
                        g.DrawLine(cursorPen, leftX, mouse_y, rightX, mouse_y);
                    }
                }
            }
        }

        private void drawRectangles(Graphics g) {
            using (Brush reducedIntenzityBrush = new SolidBrush(reducedIntenzityColor))
            using (Brush textBrush = new SolidBrush(graphGridColor))
            using (Font drawFont = new Font(fontString, 9, FontStyle.Bold)) {
                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;
                foreach (IntervalLine intervalLine in intervalLines) {
                    int width = intervalLine.EndPointOfLine.X - intervalLine.StartPointOfLine.X + 1;
                    g.FillRectangle(reducedIntenzityBrush, intervalLine.StartPointOfLine.X, topY, width, intervalLine.HeightOfReducedIntenzity);
                    string text = calculateLevel(intervalLine.HeightOfReducedIntenzity) + (is255Mode ? "" : "%");
                    // The label sits just below the reduced part, but at least 16 px above the
                    // bottom, so a 0 % interval's label stays inside the plot.
                    int y = Math.Min(bottomY - 16, topY + intervalLine.HeightOfReducedIntenzity + 2);
                    g.DrawString(text, drawFont, textBrush, intervalLine.StartPointOfLine.X + width / 2, y, drawFormat);
                }
            }
        }

        private void drawLines(Graphics g) {
            using (Pen separationLinePen = new Pen(Color.White, separationLineWidth))
            using (Pen midnightPen = new Pen(graphGridColor, 2)) {
                // The borders are skipped here; the scale's frame draws them.
                for (int i = 1; i < separationLines.Count - 1; i++) {
                    int x = separationLines[i].StartPointOfLine.X;
                    g.DrawLine(forcedMidnightModeActive && x == forcedMidnightSeparationLineX ? midnightPen : separationLinePen, x, topY, x, bottomY);
                }
            }
        }

        private void drawEffectOfNightsLengths(Graphics g, int nightInMinutes) {
            List<int> positions = getSeparationLinesForNightLength(nightInMinutes);
            using (Pen effectPen = new Pen(effectOfNightsLengthsColor, 1)) {
                effectPen.DashPattern = new float[] { 6, 3 };
                foreach (int x in positions) {
                    // Positions outside the plot are skipped.
                    if (x >= leftX && x <= rightX) g.DrawLine(effectPen, x, topY, x, bottomY);
                }
            }
        }

        /// <summary>
        /// Hour ticks every 60 px with quarter-hour ticks between. In forced-midnight mode the
        /// labels start at 16:00 and are shifted by the country's offset; fixed control counts
        /// hours from switching on.
        /// </summary>
        private void drawScale(Graphics g) {
            using (Pen scalePen = new Pen(graphGridColor, 2))
            using (Pen thinPen = new Pen(graphGridColor, 1))
            using (Brush textBrush = new SolidBrush(graphGridColor))
            using (Font drawFont = new Font(fontString, 10, FontStyle.Regular)) {
                StringFormat centerFormat = new StringFormat();
                centerFormat.Alignment = StringAlignment.Center;
                StringFormat farFormat = new StringFormat();
                farFormat.Alignment = StringAlignment.Far;
                g.DrawRectangle(scalePen, leftX, topY, rightX - leftX, bottomY - topY);
                // The offset is in minutes: with an offset of 60 the left border is minute 1020,
                // so its label reads 17:00. Fixed control starts at minute 0.
                int startMinutes = forcedMidnightModeActive ? 16 * 60 + countryTimeOffset : 0;
                for (int x = leftX; x <= rightX; x++) {
                    int minute = startMinutes + x - leftX;
                    // The double modulo keeps the remainder in range for negative minute values.
                    if (((minute % 60) + 60) % 60 == 0) {
                        g.DrawLine(scalePen, x, bottomY, x, bottomY - 10);
                        int hour = (((minute / 60) % 24) + 24) % 24;
                        // Fixed-control labels run from 0h to 16h.
                        g.DrawString(forcedMidnightModeActive ? hour + ":00" : (minute / 60) + "h", drawFont, textBrush, x, bottomY + 2, centerFormat);
                    }
                    else if (((minute % 15) + 15) % 15 == 0) {
                        g.DrawLine(thinPen, x, bottomY, x, bottomY - 5);
                    }
                }
                for (int i = 0; i <= 10; i++) {
                    // Ten steps of 30 px, each 10 % of the height.
                    int y = topY + i * (bottomY - topY) / 10;
                    g.DrawLine(scalePen, leftX, y, leftX + 10, y);
                    // Integer arithmetic: in 255 mode the second mark reads 9 × 255 / 10 = 229.
                    string text = is255Mode ? ((10 - i) * 255 / 10).ToString() : (100 - i * 10) + "%";
                    g.DrawString(text, drawFont, textBrush, leftX - 1, y - 8, farFormat);
                }
            }
        }
    }
}
