/*
 * Draws and edits a daily intensity schedule as a graph of intervals split by vertical separation
 * lines, with a 12-column table below that shows and edits the same data. separationLines and
 * intervalLines are the shared state, kept in step so that separator k lies between interval k - 1
 * and k. Adding, moving, joining and table edits all change that pair, and most public entry
 * points end with Invalidate so OnPaint redraws and recomputes the average. Fixed control has one
 * run of intervals, while forced midnight splits Left and Right intervals at a centre line, each
 * side with its own limits. For the sunrise/sunset view,
 * rememberOriginalIntervalsAndSeparationLines must run first so the adapt methods can restore
 * those copies and rescale them, and a timer-driven playing line reports the level under it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;


namespace EnergySavingCalculator {
    /// <summary>
    /// All geometry is in panel pixels with one horizontal pixel per minute: the graph runs from
    /// leftX 40 to rightX 1000, 960 px for numberOfHoursInSchedule 16 hours, and the vertical span
    /// bottomY - topY is 300 px, so one percent of intensity is 3 px. Many formulas use the integer
    /// division (bottomY - topY) / 100, so a span that is not a multiple of 100 would truncate that
    /// per-percent step.
    /// </summary>
    public class GraphPanel : Panel {
		// SYSTEM SETTINGS
		private string messageBoxApplicationName = "EnergySavingCalculator";

		// CHANGING
		private MouseEventArgs mouse;
        /// <summary>
        /// Last pointer position: drawRectangles skips clamping the interval under it, and
        /// changeSeparationLinePosition uses mouse_x as the new separator X.
        /// </summary>
        private int mouse_x = 0;
        private int mouse_y = 0;

		// SETTINGS
        private Rectangle scheduleAreaRectangle;
        private int leftX = 40;
        /// <summary>
        /// leftOffset and rightOffset bound the part of the day that is counted in the average and
        /// left unshaded by drawRectangleForDay; they equal leftX and rightX until
        /// setOffsetsForSettingAndRisingSun narrows them.
        /// </summary>
        private int leftOffset = 0;
        private int topY = 35;
        private int rightX = 1000;
        private int rightOffset = 0;
        private int bottomY = 335;

        /// <summary>
        /// The average bar sits 25 px right of the graph and is 45 px wide.
        /// </summary>
        private int averageValueOffset = 25;
        private int averageValueWidth = 45;

        /// <summary>
        /// restrictionOfIntenzity is the minimum lit level as a pixel height (percent times 3);
        /// heights above (bottomY - topY) - restrictionOfIntenzity are rejected by
        /// isCorrectIntensity. realRestrictionOfIntenzity holds the same limit in percent.
        /// </summary>
        private int restrictionOfIntenzity = 0;
        private int realRestrictionOfIntenzity = 0;
        private int restrictionOfIntenzityComboBoxSelectedIndex = 0;
        /// <summary>
        /// Limits checked against realIntervalCount: at most 10 counted intervals in fixed control
        /// and 5 per side in forced midnight, where an interval longer than 240 minutes counts once
        /// per started 4 hours.
        /// </summary>
        private int maxNumberOfIntervalsInFixedControl = 10;
        private int maxNumberOfIntervalsInForcedMidnight = 5;
        /// <summary>
        /// separationLineWidth / 2 is 0 in integer division, so neighbouring intervals end and
        /// start exactly 1 px either side of a separator.
        /// </summary>
        private int separationLineWidth = 1;
        /// <summary>
        /// separationLinesChangingSensitivity is the minimum pixel gap kept between a table-edited
        /// separator and its neighbours; half of it widens each end in the two-argument
        /// calculateRealInterval.
        /// </summary>
        private int separationLinesChangingSensitivity = 4;
        private int intensityChangingSensitivity = 4;

        // OBJECTS
        private List<Line> separationLines = new List<Line>();
        /// <summary>
        /// Invariant kept by every edit: separationLines is sorted by X with the graph borders
        /// first and last, intervalLines is sorted by start X with one entry fewer, and interval k
        /// lies between separator k and k + 1 with a 1 px gap on each side.
        /// </summary>
        private List<IntervalLine> intervalLines = new List<IntervalLine>();
        /// <summary>
        /// Clones taken by rememberOriginalIntervalsAndSeparationLines; the adapt methods copy from
        /// them on every call, so repeated rescaling does not build on an earlier result.
        /// </summary>
        private List<Line> separationLinesOriginal = new List<Line>();
        private List<IntervalLine> intervalLinesOriginal = new List<IntervalLine>();
        /// <summary>
        /// Cumulative share of the 960-minute day reached at the end of each interval, filled
        /// together with the originals.
        /// </summary>
        private List<ProportionOfInterval> proportions = new List<ProportionOfInterval>();

		// LINES
		private Line changingSeparatorLine;
        private Line tmpLineSeparator;
        private IntervalLine changingIntesityLineInterval;
        private IntervalLine tmpLineInterval;
        private Line removingLine;

        private bool movingSeparators = false;
        private bool movingIntenzity = false;
        private bool startMovingIntenzity = false;
        private bool startMovingSeparators = false;

        private bool outOfGraph = true;
        private SideOfInterval actualSideOfInterval;
        /// <summary>
        /// X of the centre line, 520 with the default edges; intervals left of it get Side Left and
        /// the rest Side Right.
        /// </summary>
        private int forcedMidnightSeparationLineX;
        private bool isPossibleToAddSeparationLine = true;

        // AVERAGE VALUE
        private double numberOfHoursInSchedule = 16;
        /// <summary>
        /// Hour at the graph's left edge used in the table's time labels: 0 in fixed control and 16
        /// in forced midnight.
        /// </summary>
        private int startHour = 0;
        /// <summary>
        /// averageValueOfIntensity is the average as a pixel height for the bar and
        /// realAverageValueOfIntensity the same average in percent, 100 until the first
        /// calculation.
        /// </summary>
        private int averageValueOfIntensity = 0;
        private double realAverageValueOfIntensity = 100.0;

        // POP UP MESSAGE
        private bool showPopUpForRestrictionOfIntenzityTest = false;
        private int indexOfIntervalForPopup = 0;

        // LANGUAGES
        private string language = "Slovak";
        private Languages languageClass;

        // SIMULATION
        private int playingIntensity = 0;
        private bool isShownSunRiseSet = false;
        /// <summary>
        /// positionOfPlayingLineX is the playing line's offset from leftX in pixels (minutes),
        /// indexOfIntervalDuringPlaying the interval it last crossed, and isStoppedPlaying
        /// separates stopped from paused.
        /// </summary>
        private int positionOfPlayingLineX;
        private int indexOfIntervalDuringPlaying;
        private bool isStoppedPlaying = true;
        private int stepOfPlaying = 0;

        // COLORS
        private Color separationLineColor = Color.White;
        private string fontString = "Arial";
        private Color dataGridViewHeaderColor = SystemColors.Control;
        private Color graphGridColor = Color.FromArgb(60, 60, 60);
        private Color intenzityColor = Color.FromArgb(33, 150, 243);
        private Color reducedIntenzityColor = Color.FromArgb(215, 235, 255);
        private Color reducedIntenzityColor2 = Color.FromArgb(165, 210, 250);
        private Color playingLineColor = Color.FromArgb(255, 190, 190, 190);

        // SCHEDULE
        private string scheduleName;
        private Schedule schedule;
        private bool fixedControlModeActive;
        private bool forcedMidnightModeActive;
        private bool switchDimModeActive;
        private bool switchDim2ModeActive;
        private bool switchDim3ModeActive;
        private bool addSeparationLineRadioButtonChecked;
        private bool editIntervalsRadioButtonChecked;
        private bool isPossibleToRemoveSeparationLine = false;
        private bool popUpForMaxOfRealIntervalsTest2 = false;
        private bool popUpForMaxOfRealIntervalsTest1 = true;
        private bool isNewScheduletWithoutChanges = true;
        private bool isOpenedSimulationMode = false;

        // REDUCED INTENSITY
        private int[] codesForIntenzity = new int[101];
        private int codeForActualIntenzityInRealSimulation = 0;

        // HARDWARE
        private bool isSendingDataToPanther = false;

        // CONTROLS
        private DataGridView graphValuesDataGridView;
        private Timer popUpTimer;
        private PictureBox ballastPictureBox;
        private PictureBox loadingPictureBox;
        private ContextMenuStrip removeSeparationLineContextMenuStrip;
        private ToolStripMenuItem removeSLMenuItem;
        private Button fictionButton;
        private bool isHandCursorOnPicture = false;

        // SUN RISE - SET
        private int twilightDuration = 15;
        private int dawnDuration = 15;
        private bool isSunRiseSetSimulating = false;
        /// <summary>
        /// Minutes added to every time label and, in forced midnight, to the phase of the hour
        /// ticks in drawScale; it can be negative.
        /// </summary>
        private int scaleOffset = 0;
        private int startHourForcedMidnight = 16;
        private bool showRealMidnightDuringSunRiseSetSimulation = false;
        private int countryOffset = 0;

        // POWER
        private double powerInput = 0;
        private double priceForOnekWh = 0;

        // OTHERS
        private string oldValueOfStartHourCombobox = "16:00";
        private bool isShowingSunRiseSetBorders = false;
        private bool showMidnightSeparationLine = true;
        /// <summary>
        /// Weights by which the adapt methods pull the schedule edges toward leftOffset and
        /// rightOffset: 0 leaves them at the graph borders and 1 moves them fully onto the offsets.
        /// </summary>
        private double sunRiseSetKoeficient = 0;
        private double sunRiseSetKoeficientBeforeMidnight = 0;
        private double sunRiseSetKoeficientAfterMidnight = 0;
        private bool isChangingLanguage = false;


        public string MessageBoxApplicationName {
            get { return messageBoxApplicationName; }
            set { messageBoxApplicationName = value; }
        }
        public List<Line> SeparationLines {
            get { return separationLines; }
            set { separationLines = value; }
        }
        public List<IntervalLine> IntervalLines {
            get { return intervalLines; }
            set { intervalLines = value; }
        }
        public List<Line> SeparationLinesOriginal {
            get { return separationLinesOriginal; }
            set { separationLinesOriginal = value; }
        }
        public List<IntervalLine> IntervalLinesOriginal {
            get { return intervalLinesOriginal; }
            set { intervalLinesOriginal = value; }
        }
        public bool IsShownSunRiseSet {
            get { return isShownSunRiseSet; }
            set { isShownSunRiseSet = value; }
        }
        public Schedule Schedule {
            get { return schedule; }
            set { schedule = value; }
        }
        public bool IsNewScheduletWithoutChanges {
            get { return isNewScheduletWithoutChanges; }
            set { isNewScheduletWithoutChanges = value; }
        }
        public bool FixedControlRadioButtonChecked {
            get { return fixedControlModeActive; }
            set { fixedControlModeActive = value; }
        }
        public bool ForcedMidnightRadioButtonChecked {
            get { return forcedMidnightModeActive; }
            set { forcedMidnightModeActive = value; }
        }
        public bool SwitchDimModeActive {
            get { return switchDimModeActive; }
            set { switchDimModeActive = value; }
        }
        public bool SwitchDim2ModeActive {
            get { return switchDim2ModeActive; }
            set { switchDim2ModeActive = value; }
        }
        public bool SwitchDim3ModeActive {
            get { return switchDim3ModeActive; }
            set { switchDim3ModeActive = value; }
        }
        public bool AddSeparationLineRadioButtonChecked {
            get { return addSeparationLineRadioButtonChecked; }
            set { addSeparationLineRadioButtonChecked = value; }
        }
        public bool EditIntervalsRadioButtonChecked {
            get { return editIntervalsRadioButtonChecked; }
            set { editIntervalsRadioButtonChecked = value; }
        }
        public bool IsOpenedSimulationMode {
            get { return isOpenedSimulationMode; }
            set { isOpenedSimulationMode = value; }
        }
        public int CodeForActualIntenzityInRealSimulation {
            get { return codeForActualIntenzityInRealSimulation; }
            set { codeForActualIntenzityInRealSimulation = value; }
        }
        public bool IsSendingDataToPanther {
            get { return isSendingDataToPanther; }
            set { isSendingDataToPanther = value; }
        }
        public bool IsHandCursorOnPicture {
            get { return isHandCursorOnPicture; }
            set { isHandCursorOnPicture = value; }
        }
        public int TwilightDuration {
            get { return twilightDuration; }
            set { twilightDuration = value; }
        }
        public int DawnDuration {
            get { return dawnDuration; }
            set { dawnDuration = value; }
        }
        public bool IsSunRiseSetSimulating {
            get { return isSunRiseSetSimulating; }
            set { isSunRiseSetSimulating = value; }
        }
        public bool ShowRealMidnightDuringSunRiseSetSimulation {
            get { return showRealMidnightDuringSunRiseSetSimulation; }
            set { showRealMidnightDuringSunRiseSetSimulation = value; }
        }
        public double PowerInput {
            get { return powerInput; }
            set { powerInput = value; }
        }
        public double PriceForOnekWh {
            get { return priceForOnekWh; }
            set { priceForOnekWh = value; }
        }
        public bool IsShowingSunRiseSetBorders {
            get { return isShowingSunRiseSetBorders; }
            set { isShowingSunRiseSetBorders = value; }
        }
        public double SunRiseSetKoeficient {
            get { return sunRiseSetKoeficient; }
            set { sunRiseSetKoeficient = value; }
        }
        public double SunRiseSetKoeficientBeforeMidnight {
            get { return sunRiseSetKoeficientBeforeMidnight; }
            set { sunRiseSetKoeficientBeforeMidnight = value; }
        }
        public double SunRiseSetKoeficientAfterMidnight {
            get { return sunRiseSetKoeficientAfterMidnight; }
            set { sunRiseSetKoeficientAfterMidnight = value; }
        }
        public bool IsChangingLanguage {
            get { return isChangingLanguage; }
            set { isChangingLanguage = value; }
        }
        public int CountryOffset {
            get { return countryOffset; }
            set { countryOffset = value; }
        }


        /// <summary>
        /// Sets up geometry, helper controls and an empty fixed-control schedule with the add-line
        /// tool chosen. The graph rectangle and centre X are computed from the default edges here,
        /// before any mode change can shift them.
        /// </summary>
        public GraphPanel() {

            this.DoubleBuffered = true;

            scheduleAreaRectangle = new Rectangle(leftX, topY, rightX - leftX, bottomY - topY);
            forcedMidnightSeparationLineX = (rightX - leftX) / 2 + leftX;
            // Offsets start at the borders, so no night band is drawn and the average covers the
            // whole day.
            leftOffset = leftX;
            rightOffset = rightX;

            languageClass = new Languages();
            schedule = new Schedule();

            initializeDataGridView();
            initializeFictionButton();
            initializeRemoveSeparationLineContextMenuStrip();
            // Leaves one full-width interval at height 0, fully lit, between the two border lines.
            clearIntervalsAndSeparationLines();
            popUpTimer = new Timer();

            fixedControlModeActive = true;
            addSeparationLineRadioButtonChecked = true;
            isNewScheduletWithoutChanges = true;
        }

        /// <summary>
        /// Places the value table 25 px below the graph and wires its edit, selection and paint
        /// handlers; its columns and rows are built later by createTable.
        /// </summary>
        private void initializeDataGridView() {
            graphValuesDataGridView = new DataGridView();
            this.Controls.Add(graphValuesDataGridView);
            graphValuesDataGridView.AllowUserToAddRows = false;
            graphValuesDataGridView.AllowUserToDeleteRows = false;
            graphValuesDataGridView.AllowUserToResizeColumns = false;
            graphValuesDataGridView.AllowUserToResizeRows = false;
            graphValuesDataGridView.RowHeadersVisible = false;
            graphValuesDataGridView.TabStop = false;
            graphValuesDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            graphValuesDataGridView.EnableHeadersVisualStyles = false;

            graphValuesDataGridView.Location = new System.Drawing.Point(39, bottomY + 25);
            graphValuesDataGridView.Name = "graphValuesDataGridView";
            graphValuesDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            graphValuesDataGridView.Size = new System.Drawing.Size(914, 112);
            graphValuesDataGridView.TabIndex = 14;

            graphValuesDataGridView.CellEndEdit += graphValuesDataGridView_CellEndEdit;
            graphValuesDataGridView.SelectionChanged += graphValuesDataGridView_SelectionChanged;
            graphValuesDataGridView.Paint += dataGridView1_Paint;
        }

        /// <summary>
        /// Builds a one-item context menu whose item runs removeSeparationLine, which removes
        /// whichever line is stored in removingLine.
        /// </summary>
        private void initializeRemoveSeparationLineContextMenuStrip() {
            removeSeparationLineContextMenuStrip = new ContextMenuStrip();
            removeSLMenuItem = new ToolStripMenuItem();

            removeSeparationLineContextMenuStrip.Items.AddRange(new ToolStripItem[] { removeSLMenuItem });
            removeSeparationLineContextMenuStrip.Name = "removeSeparationLineContextMenuStrip";
            removeSeparationLineContextMenuStrip.Size = new System.Drawing.Size(151, 26);

            removeSLMenuItem.Name = "removeSLMenuItem";
            removeSLMenuItem.Size = new System.Drawing.Size(150, 22);
            removeSLMenuItem.Text = "Odstráň čiaru";
            removeSLMenuItem.Click += new System.EventHandler(removeSeparationLine);
        }

        private void initializeFictionButton() { // This button is here because of problem with lastselectedcells in dataGridView. This button without TabStop = false gets focus when clicked to dataGridView. 
            fictionButton = new Button();
            fictionButton.Location = new System.Drawing.Point(60, this.bottomY);
            fictionButton.Name = "fictionButton";
            fictionButton.Size = new System.Drawing.Size(1, 1);
            fictionButton.TabIndex = 30;
            fictionButton.Text = "";
            fictionButton.TabStop = false;
            fictionButton.UseVisualStyleBackColor = true;
            this.Controls.Add(fictionButton);
        }

        /// <summary>
        /// Only stores the language key; labels are fetched through languageClass with it during
        /// the next paint and the next updateTable.
        /// </summary>
        public void applyLanguage(string language) {
            this.language = language;
        }

        /// <summary>
        /// Splits the interval under mouseCoursorX in two at that X and inserts a separator there.
        /// The old interval's index is looked up before the list changes and the halves are
        /// appended at the end, so that index still points at the old interval when it is removed.
        /// The X must fall inside an interval, since getIntervalNumber returns -1 on a separator
        /// pixel. Example: the full interval 41..999 split at 300 gives 41..299 and 301..999, both
        /// with the old height.
        /// </summary>
        private void addSeparationLineAndMakeIntervals(int mouseCoursorX) {

            Point lineTopPoint = new Point(mouseCoursorX, topY);
            Point lineDownPoint = new Point(mouseCoursorX, bottomY);
            Line tmpSeparationLine = new Line(lineTopPoint, lineDownPoint);
            separationLines.Add(tmpSeparationLine);
            separationLines.Sort((l1, l2) => l1.StartPointOfLine.X.CompareTo(l2.StartPointOfLine.X));

            // Create two new Intervals
            int indexOfOldInterval = getIntervalNumber(mouseCoursorX);
            // With separationLineWidth 1 both halves stop 1 px short of the new separator, keeping
            // the gap rule.
            Point point1 = new Point(mouseCoursorX - separationLineWidth / 2 - 1, topY);
            Point point2 = new Point(mouseCoursorX + separationLineWidth / 2 + 1, topY);

            if (fixedControlModeActive) {
                intervalLines.Add(new IntervalLine(intervalLines[indexOfOldInterval].StartPointOfLine,
                                                   point1,
                                                   intervalLines[indexOfOldInterval].HeightOfReducedIntenzity,
                                                   SideOfInterval.None));

                intervalLines.Add(new IntervalLine(point2,
                                                   intervalLines[indexOfOldInterval].EndPointOfLine,
                                                   intervalLines[indexOfOldInterval].HeightOfReducedIntenzity,
                                                   SideOfInterval.None));
            }
            else if (forcedMidnightModeActive) {
                // In forced midnight both halves get Left when the X is left of the centre line
                // and Right otherwise.
                if (mouseCoursorX < forcedMidnightSeparationLineX) {
                    intervalLines.Add(new IntervalLine(intervalLines[indexOfOldInterval].StartPointOfLine,
                                                       point1,
                                                       intervalLines[indexOfOldInterval].HeightOfReducedIntenzity,
                                                       SideOfInterval.Left));

                    intervalLines.Add(new IntervalLine(point2,
                                                       intervalLines[indexOfOldInterval].EndPointOfLine,
                                                       intervalLines[indexOfOldInterval].HeightOfReducedIntenzity,
                                                       SideOfInterval.Left));
                }
                else {
                    intervalLines.Add(new IntervalLine(intervalLines[indexOfOldInterval].StartPointOfLine,
                                                       point1,
                                                       intervalLines[indexOfOldInterval].HeightOfReducedIntenzity,
                                                       SideOfInterval.Right));

                    intervalLines.Add(new IntervalLine(point2,
                                                       intervalLines[indexOfOldInterval].EndPointOfLine,
                                                       intervalLines[indexOfOldInterval].HeightOfReducedIntenzity,
                                                       SideOfInterval.Right));
                }
            }

            // Remove old intervals
            intervalLines.Remove(intervalLines[indexOfOldInterval]);

            // Sort new intervals
            intervalLines.Sort((l1, l2) => l1.StartPointOfLine.X.CompareTo(l2.StartPointOfLine.X));

            isNewScheduletWithoutChanges = false;
        }

        /// <summary>
        /// Merges the two intervals on either side of the inner separator at exactly mouseCoursorX
        /// into one spanning the neighbouring separators, keeping the left interval's height. The
        /// new interval is appended before the removals, so two removals at index - 1 drop the left
        /// interval and then the right one that slides into its place. The outer borders are never
        /// found by getSeparationLineNumber, so they cannot be joined across.
        /// </summary>
        private void removeSeparationLineAndJoinIntervals(int mouseCoursorX) {
            int indexOfSeparationLine = getSeparationLineNumber(mouseCoursorX);
            int indexOfInterval = getIntervalNumber(mouseCoursorX);
            int intenzityOfIntervalAfterJoin = intervalLines[indexOfSeparationLine - 1].HeightOfReducedIntenzity;
                             
            // The joined interval runs from 1 px right of the previous separator to 1 px left of
            // the next one, e.g. separators at 200, 300 and 500 give 201..499.
            Point startOfNewLine = new Point(separationLines[indexOfSeparationLine - 1].StartPointOfLine.X + separationLineWidth / 2 + 1, topY);
            Point endOfNewLine = new Point(separationLines[indexOfSeparationLine + 1].StartPointOfLine.X - separationLineWidth / 2 - 1, topY);

            if (fixedControlModeActive) {     
                IntervalLine newIL = new IntervalLine(startOfNewLine, endOfNewLine, intenzityOfIntervalAfterJoin, SideOfInterval.None);
                intervalLines.Add(newIL);
            }
            else if (forcedMidnightModeActive) {
                // At an X equal to the centre line this test is false, so a join made there is
                // labelled Right.
                if (mouseCoursorX < forcedMidnightSeparationLineX) {
                    IntervalLine newIL = new IntervalLine(startOfNewLine, endOfNewLine, intenzityOfIntervalAfterJoin, SideOfInterval.Left);
                    intervalLines.Add(newIL);
                }
                else {
                    IntervalLine newIL = new IntervalLine(startOfNewLine, endOfNewLine, intenzityOfIntervalAfterJoin, SideOfInterval.Right);
                    intervalLines.Add(newIL);
                }
            }

            intervalLines.Remove(intervalLines[indexOfSeparationLine - 1]);
            intervalLines.Remove(intervalLines[indexOfSeparationLine - 1]);
            separationLines.Remove(separationLines[indexOfSeparationLine]);

            intervalLines.Sort((l1, l2) => l1.StartPointOfLine.X.CompareTo(l2.StartPointOfLine.X));
        }

        /// <summary>
        /// True only when the given side already has at least 1 and fewer than
        /// maxNumberOfIntervalsInForcedMidnight (5) intervals in the list; it counts list entries,
        /// not 4-hour chunks.
        /// </summary>
        private bool checkMaxNumberOfIntervals(SideOfInterval sideOfInterval) {
            int numOfIntervalsInOneSide = 0;
            foreach (IntervalLine line in intervalLines) {
                if(line.SideOfInterval == sideOfInterval) {
                    numOfIntervalsInOneSide++;
                }
            }
            
            if(numOfIntervalsInOneSide > 0 && numOfIntervalsInOneSide < maxNumberOfIntervalsInForcedMidnight) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves inner separator indexOfLine to mouseX and sets the end of interval indexOfLine - 1
        /// and the start of interval indexOfLine 1 px either side. It relies on the separator and
        /// interval index pairing and does not re-sort, so mouseX must stay between the
        /// neighbouring separators.
        /// </summary>
        private void changeSeparationLineAndAdjacentIntervalsXPosition(int indexOfLine, int mouseX, Line changingSeparatorLine) {
            separationLines[indexOfLine].StartPointOfLine = new Point(mouseX, topY);
            separationLines[indexOfLine].EndPointOfLine = new Point(mouseX, bottomY);
            intervalLines[indexOfLine - 1].EndPointOfLine = new Point(mouseX - 1, bottomY);
            intervalLines[indexOfLine].StartPointOfLine = new Point(mouseX + 1, topY);
        }

        /// <summary>
        /// One drag step for the separator held in changingSeparatorLine: it is swapped for a new
        /// line at mouse_x, the neighbours of slot indexOfLine are adjusted, and realIntervalCount
        /// for the side is checked against 10 (None) or 5 (Left or Right). Over the limit, the old
        /// line and old edges are put back; otherwise the new line becomes changingSeparatorLine,
        /// so the next call replaces it.
        /// </summary>
        private void changeSeparationLinePosition(int indexOfLine, SideOfInterval sideOfInterval) {
            separationLines.Remove(changingSeparatorLine);
            Line tmpSeparatorLine = new Line(new Point(mouse_x, topY), new Point(mouse_x, bottomY));
            separationLines.Add(tmpSeparatorLine);
            separationLines.Sort((l1, l2) => l1.StartPointOfLine.X.CompareTo(l2.StartPointOfLine.X));
            intervalLines[indexOfLine - 1].EndPointOfLine = new Point(mouse_x - 1, bottomY);
            intervalLines[indexOfLine].StartPointOfLine = new Point(mouse_x + 1, topY);

            int maxIntervals = maxNumberOfIntervalsInFixedControl;

            switch (sideOfInterval) {
                case SideOfInterval.None:
                    maxIntervals = maxNumberOfIntervalsInFixedControl;
                    break;
                case SideOfInterval.Left:
                    maxIntervals = maxNumberOfIntervalsInForcedMidnight;
                    break;
                case SideOfInterval.Right:
                    maxIntervals = maxNumberOfIntervalsInForcedMidnight;
                    break;
                default:
                    break;
            }

            if (realIntervalCount(sideOfInterval) > maxIntervals) {
                // The two flags make only the first rejection in a row record
                // indexOfIntervalForPopup; both stay false until an accepted move sets
                // popUpForMaxOfRealIntervalsTest1 back to true.
                if (popUpForMaxOfRealIntervalsTest1) popUpForMaxOfRealIntervalsTest2 = true;
                separationLines.Remove(tmpSeparatorLine);
                separationLines.Add(changingSeparatorLine);
                separationLines.Sort((l1, l2) => l1.StartPointOfLine.X.CompareTo(l2.StartPointOfLine.X));
                intervalLines[indexOfLine - 1].EndPointOfLine = new Point(changingSeparatorLine.StartPointOfLine.X - 1, bottomY);
                intervalLines[indexOfLine].StartPointOfLine = new Point(changingSeparatorLine.StartPointOfLine.X + 1, topY);
                if (popUpForMaxOfRealIntervalsTest2) {
                    indexOfIntervalForPopup = indexOfLine;
                    popUpForMaxOfRealIntervalsTest2 = false;
                    popUpForMaxOfRealIntervalsTest1 = false;
                }

            }
            else {
                changingSeparatorLine = tmpSeparatorLine;
                popUpForMaxOfRealIntervalsTest2 = false;
                popUpForMaxOfRealIntervalsTest1 = true;
            }
        }

        /// <summary>
        /// Classifies a reduced-level height against the 300 px span: 1 for 0..(300 - restriction),
        /// 0 above 295, 2 when negative and -1 otherwise. The first test wins, so with restriction
        /// 0 any height up to 300 returns 1. Example with restriction 90 px: 80 gives 1, 250 gives
        /// -1, 298 gives 0 and -4 gives 2.
        /// </summary>
        private int isCorrectIntensity(int height) {
            if (height >= 0 && height <= (bottomY - topY) - restrictionOfIntenzity) {    // correct
                return 1;
            }
            else if (height > (bottomY - topY) - 5) {                                 // high - <100%
                return 0;
            }
            else if (height < 0) {                                                              // <0%
                return 2;
            }
            return -1;                                                                          // high - >limit
        }

        /// <summary>
        /// Index of the first interval whose inclusive X range contains the point, or -1 for
        /// separator pixels and points outside every interval.
        /// </summary>
        private int getIntervalNumber(int mouseCoursorX) {
            for (int i = 0; i < intervalLines.Count; i++) {
                if (intervalLines[i].StartPointOfLine.X <= mouseCoursorX && mouseCoursorX <= intervalLines[i].EndPointOfLine.X) return i;
            }
            return -1;
        }

        /// <summary>
        /// Index of the inner separator at exactly this X; the borders at index 0 and Count - 1 are
        /// skipped, so they give -1.
        /// </summary>
        private int getSeparationLineNumber(int mouseCoursorX) {
            for (int i = 1; i < separationLines.Count - 1; i++) {
                if (separationLines[i].StartPointOfLine.X == mouseCoursorX) return i;
            }
            return -1;
        }

        /// <summary>
        /// Converts a reduced-level height to the lit percentage as (300 - h) / 3 in integer
        /// division, e.g. h 90 gives 70 and h 100 gives 66.
        /// </summary>
        private int calculateRealIntenzity(int heightOfReducedIntensity) {
            return (bottomY - topY - heightOfReducedIntensity) / ((bottomY - topY) / 100);
        }

        /// <summary>
        /// Length in minutes of an interval, taking back the 1 px gap on each side so adjacent
        /// intervals add up to the full 960 minutes. Example: 41..499 gives (499 - 40 + 1) - (41 -
        /// 40 - 1) = 460, and 501..999 gives 960 - 460 = 500.
        /// </summary>
        private double calculateRealInterval(Line interval) {
            double[] positionInRealIntervalLenght = new double[2];
            positionInRealIntervalLenght[0] = (interval.StartPointOfLine.X - leftX - 1) * (60.0 * numberOfHoursInSchedule / (rightX - leftX));
            positionInRealIntervalLenght[1] = (interval.EndPointOfLine.X - leftX + 1) * (60.0 * numberOfHoursInSchedule / (rightX - leftX));
            return positionInRealIntervalLenght[1] - positionInRealIntervalLenght[0];
        }

        /// <summary>
        /// Replaces both lists with new ones holding only the two border lines and one interval
        /// 41..999 at height 0 with Side None; references obtained earlier through the properties
        /// still point at the old lists.
        /// </summary>
        private void clearIntervalsAndSeparationLines() {
            intervalLines = new List<IntervalLine>();
            separationLines = new List<Line>();
            separationLines.Add(new Line(new Point(leftX, topY), new Point(leftX, bottomY)));
            separationLines.Add(new Line(new Point(rightX, topY), new Point(rightX, bottomY)));
            intervalLines.Add(new IntervalLine(new Point(leftX + 1, topY), new Point(rightX - 1, topY), 0, SideOfInterval.None));
        }

        /// <summary>
        /// Counts intervals of the given side as the limits see them: up to 240 minutes counts 1,
        /// longer counts once per started 240 minutes, e.g. 480 gives 2 and 600 gives 3. In fixed
        /// control the last interval is left out of the loop and then added as exactly 1 whatever
        /// its length; in forced midnight every interval of the side is measured. With neither mode
        /// flag set the result is 0.
        /// </summary>
        private int realIntervalCount(SideOfInterval sideOfInterval) {
            int realIntervalCount = 0;
            if (fixedControlModeActive) {
                for (int i = 0; i < intervalLines.Count - 1; i++) {
                    IntervalLine tmpIntervalLine = intervalLines[i];
                    if (sideOfInterval == tmpIntervalLine.SideOfInterval) {
                        double intervalInMins = calculateRealInterval(tmpIntervalLine);
                        if (intervalInMins > 240) {
                            if (intervalInMins % 240 == 0) {
                                realIntervalCount += (int)intervalInMins / 240;
                            }
                            else {
                                realIntervalCount += (int)intervalInMins / 240 + 1;
                            }
                        }
                        else {
                            realIntervalCount++;
                        }
                    }
                }
                realIntervalCount++;
            }
            else if (forcedMidnightModeActive) {
                foreach (IntervalLine tmpIntervalLine in intervalLines) {
                    if (sideOfInterval == tmpIntervalLine.SideOfInterval) {
                        double intervalInMins = calculateRealInterval(tmpIntervalLine);
                        if (intervalInMins > 240) {
                            if (intervalInMins % 240 == 0) {
                                realIntervalCount += (int)intervalInMins / 240;
                            }
                            else {
                                realIntervalCount += (int)intervalInMins / 240 + 1;
                            }
                        }
                        else {
                            realIntervalCount++;
                        }
                    }
                }
            }
            return realIntervalCount;
        }



        /// <summary>
        /// Acts only while paused (isShownSunRiseSet false, isStoppedPlaying false) and only for
        /// the interval under the playing line, refreshing the output code and the shown level
        /// after that interval's height changed.
        /// </summary>
        private void setUpActualIntensityDuringPause(int indexOfInterval) {
            if (!isShownSunRiseSet && !isStoppedPlaying) {
                if (indexOfIntervalDuringPlaying == indexOfInterval) {
                    int heightOfReducedIntensity = intervalLines[indexOfInterval].HeightOfReducedIntenzity;
                    codeForActualIntenzityInRealSimulation = codesForIntenzity[calculateRealIntenzity(heightOfReducedIntensity)];
                    playingIntensity = 100 - intervalLines[indexOfInterval].HeightOfReducedIntenzity / ((bottomY - topY) / 100);
                }
            }
        }

        /// <summary>
        /// Same formula as calculateRealIntenzity: lit percentage from a reduced-level height.
        /// </summary>
        private int calculateRealReducedIntenzity(int heightOfReducedIntensity) {
            return (bottomY - topY - heightOfReducedIntensity) / ((bottomY - topY) / 100);
        }

        /// <summary>
        /// Minutes between two X positions, used for interval parts clipped by leftOffset or
        /// rightOffset; each end is widened by separationLinesChangingSensitivity / 2, which is 2
        /// px. Example: 500 to 999 gives (999 - 40 + 2) - (500 - 40 - 2) = 503.
        /// </summary>
        private double calculateRealInterval(int startPointOfLineX, int endPointOfLine) {
            double[] positionInRealIntervalLenght = new double[2];
            positionInRealIntervalLenght[0] = (startPointOfLineX - leftX - separationLinesChangingSensitivity / 2) * (60.0 * numberOfHoursInSchedule / (rightX - leftX));
            positionInRealIntervalLenght[1] = (endPointOfLine - leftX + separationLinesChangingSensitivity / 2) * (60.0 * numberOfHoursInSchedule / (rightX - leftX));
            return positionInRealIntervalLenght[1] - positionInRealIntervalLenght[0];
        }

        /// <summary>
        /// Time-weighted mean lit percentage over the window leftOffset..rightOffset. Each interval
        /// adds its length times its lit percentage: whole when inside, clipped by the two-argument
        /// calculateRealInterval when it crosses one or both window edges, and nothing when fully
        /// outside. Example: 480 minutes at 100% and 480 at 50% give 75, so the bar height becomes
        /// 75 * 3 = 225. While either offset sits exactly on a checked separator, the previous
        /// values stay.
        /// </summary>
        public void calculateAverageValueOfIntenzityDuringYearSimulation() {
            double valueForAverageCounting = 0.0;
            double totalTime = 0.0;
            if (!isPositionOfOffsetInSeparationLine(leftOffset) && !isPositionOfOffsetInSeparationLine(rightOffset)) {
                for (int i = 0; i < intervalLines.Count; i++) {
                    int leftBorderOfLine = intervalLines[i].StartPointOfLine.X;
                    int rightBorderOfLine = intervalLines[i].EndPointOfLine.X;
                    if (leftBorderOfLine >= leftOffset && rightBorderOfLine <= rightOffset) {
                        double realLenght = calculateRealInterval(intervalLines[i]);
                        int realHeight = calculateRealReducedIntenzity(intervalLines[i].HeightOfReducedIntenzity);
                        totalTime += realLenght;
                        valueForAverageCounting += realLenght * realHeight;
                    }
                    else if (leftBorderOfLine < leftOffset && rightBorderOfLine >= leftOffset && rightBorderOfLine <= rightOffset) {
                        double realLenght = calculateRealInterval(leftOffset, rightBorderOfLine);
                        int realHeight = calculateRealReducedIntenzity(intervalLines[i].HeightOfReducedIntenzity);
                        totalTime += realLenght;
                        valueForAverageCounting += realLenght * realHeight;
                    }
                    else if (leftBorderOfLine >= leftOffset && leftBorderOfLine <= rightOffset && rightBorderOfLine > rightOffset) {
                        double realLenght = calculateRealInterval(leftBorderOfLine, rightOffset);
                        int realHeight = calculateRealReducedIntenzity(intervalLines[i].HeightOfReducedIntenzity);
                        totalTime += realLenght;
                        valueForAverageCounting += realLenght * realHeight;
                    }
                    else if (leftBorderOfLine < leftOffset && rightBorderOfLine > rightOffset) {
                        double realLenght = calculateRealInterval(leftOffset, rightOffset);
                        int realHeight = calculateRealReducedIntenzity(intervalLines[i].HeightOfReducedIntenzity);
                        totalTime += realLenght;
                        valueForAverageCounting += realLenght * realHeight;
                    }
                }
                try {
                    // The percentage is truncated to an int before scaling by 3 px for the bar,
                    // while realAverageValueOfIntensity keeps the fraction for the table.
                    double averageValue = Convert.ToDouble(valueForAverageCounting / totalTime);
                    averageValueOfIntensity = (int)averageValue;
                    realAverageValueOfIntensity = averageValue; 
                    averageValueOfIntensity = Convert.ToInt32(averageValueOfIntensity * ((bottomY - topY) / 100));
                }
                catch (Exception exp) { }
            }
        }

        /// <summary>
        /// Average as a fraction, e.g. 75.0 gives 0.75; before the first calculation it is 1.0.
        /// </summary>
        public double getRealAverageValueOfIntensity() {
            return realAverageValueOfIntensity/100.0;
        } 

        /// <summary>
        /// True when X matches a separator at index 1 through Count - 3; the first and the last two
        /// lines are not checked.
        /// </summary>
        private bool isPositionOfOffsetInSeparationLine(int xPosition) {
            for (int i = 1; i < separationLines.Count - 2; i++) {
                if (separationLines[i].StartPointOfLine.X == xPosition) return true;
            }
            return false;
        }

        /// <summary>
        /// Narrows the counted window to the dark part of the day and rescales the schedule into
        /// it; equal sunrise and sunset clock times show a message box instead. In forced midnight
        /// the night, widened by dawnDuration and twilightDuration, is centred on the centre line
        /// at one pixel per minute. In fixed control the right offset comes from the sunrise -
        /// sunset span and labels start at the hour after sunset plus twilight. Both branches
        /// restore and rescale the originals, so rememberOriginalIntervalsAndSeparationLines must
        /// have run.
        /// </summary>
        public void setOffsetsForSettingAndRisingSun(DateTime sunset, DateTime sunrise) {
            if (sunrise.Hour != sunset.Hour || sunrise.Minute != sunset.Minute) {
                if (forcedMidnightModeActive) {
                    startHour = 16;

                    sunrise = sunrise.AddMinutes(-dawnDuration);
                    sunset = sunset.AddMinutes(twilightDuration);

                    TimeSpan polarNightBorders = sunrise - sunset;
                    int polarNightInMinutes = (int)polarNightBorders.TotalMinutes;
                    // The twilight and dawn terms cancel, so the offsets are the centre X minus
                    // and plus half the widened night in minutes. Example: centre 520 and a
                    // 600-minute night give 220 and 820.
                    leftOffset = forcedMidnightSeparationLineX + twilightDuration - polarNightInMinutes / 2 - twilightDuration;
                    rightOffset = forcedMidnightSeparationLineX - dawnDuration + polarNightInMinutes / 2 + dawnDuration;
                    if (showRealMidnightDuringSunRiseSetSimulation) {
                        DateTime tmpSunset = sunset;
                        tmpSunset = tmpSunset.AddMinutes(polarNightInMinutes / 2);
                        // Minutes from the start of sunrise's calendar day to the middle of the
                        // night; negative when that middle falls before midnight of that day.
                        scaleOffset = (int)(tmpSunset - sunrise.Date).TotalMinutes;
                    }
                    else {
                        scaleOffset = countryOffset;
                    }

                    // A single interval is rescaled by the fixed-control routine, more intervals
                    // by the per-side routine.
                    if (intervalLines.Count < 2)
                        adaptIntervalsAndSeparationLinesForFixedControl();
                    else adaptIntervalsAndSeparationLinesForForcedMidnight();
                   
                    this.Invalidate();
                }
                else if (fixedControlModeActive) {
                    scaleOffset = 0;
                    TimeSpan polarDayBorders = sunrise - sunset;
                    // The offset is counted in minutes from leftX, e.g. sunrise - sunset of 720
                    // minutes with dawn and twilight of 15 each gives 40 + 690 = 730.
                    rightOffset = (int)(leftX + polarDayBorders.TotalMinutes - dawnDuration - twilightDuration);

                    int newRightX = rightX - (int)((rightX - rightOffset) * sunRiseSetKoeficient);
                    DateTime helpSunset = sunset.AddMinutes(twilightDuration);
                    // startHour is the hour after sunset plus twilight and scaleOffset its
                    // minutes, so 17:45 gives startHour 18 and scaleOffset 45 for the labels in
                    // updateTable.
                    startHour = helpSunset.Hour + 1;
                    scaleOffset = helpSunset.Minute;

                    adaptIntervalsAndSeparationLinesForFixedControl();
                    this.Invalidate();
                }
            }
            else MessageBox.Show(this, "Vychod a zapad v tejto zemepisnej sirke aktualne neexistuje.", messageBoxApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Leaves the sunrise/sunset view: the window returns to the full graph, labels lose their
        /// offset, the table is enabled again and startHour goes back to the mode's default of 0 or
        /// 16. Interval and separator positions are left as they are;
        /// setOriginalIntervalsAndSeparationLines restores those.
        /// </summary>
        public void resetValuesAfterHidingSunRiseSetMode() {
            int heltInt = leftOffset;
            leftOffset = leftX;
            rightOffset = rightX;
            scaleOffset = 0;
            isShowingSunRiseSetBorders = false;
            graphValuesDataGridView.Enabled = true;
            if (fixedControlModeActive) {
                startHour = 0;
            }
            else {
                startHour = 16;
            }
            this.Invalidate();
        }

        /// <summary>
        /// Running total of each interval's minutes over 960, paired with its side. Example:
        /// intervals of 240, 360 and 360 minutes give 0.25, 0.625 and 1.0; entry i - 1 is then
        /// where separator i sits as a share of the day.
        /// </summary>
        private void calculatePercentageProportionsOfIntervals() {
            proportions.Clear();
            foreach (IntervalLine interval in intervalLines) {
                proportions.Add(new ProportionOfInterval((calculateRealInterval(interval) / 960.0), interval.SideOfInterval));
                if (proportions.Count > 1) {
                    proportions[proportions.Count - 1].Proportion += proportions[proportions.Count - 2].Proportion;
                }
            }
        }

        /// <summary>
        /// Clones both lists into the originals and recomputes the proportions from the current
        /// layout; the adapt methods rely on the two matching.
        /// </summary>
        public void rememberOriginalIntervalsAndSeparationLines() {
            separationLinesOriginal.Clear();
            intervalLinesOriginal.Clear();
            foreach (Line separationLine in separationLines) {
                separationLinesOriginal.Add(separationLine.clone());
            }
            foreach (IntervalLine intervalLine in intervalLines) {
                intervalLinesOriginal.Add(intervalLine.clone());
            }
            calculatePercentageProportionsOfIntervals();
        }

        /// <summary>
        /// Refills the live lists, keeping the same list objects, with fresh clones of the
        /// originals, so the originals stay untouched across repeated adaptation.
        /// </summary>
        public void setOriginalIntervalsAndSeparationLines() {
            separationLines.Clear();
            intervalLines.Clear();
            foreach (Line separationLine in separationLinesOriginal) {
                separationLines.Add(separationLine.clone());
            }
            foreach (IntervalLine intervalLine in intervalLinesOriginal) {
                intervalLines.Add(intervalLine.clone());
            }
        }

        /// <summary>
        /// Restores the originals and lays the separators out again over a shortened day. The
        /// usable length runs from leftX moved by (leftOffset - leftX) times the coefficient to
        /// rightX pulled in by (rightX - rightOffset) times it; each inner separator goes to leftX
        /// plus that length times its cumulative proportion, and the right border and last interval
        /// end move to the new right edge. Example: coefficient 1 with offsets 40 and 640 gives 600
        /// px, so proportion 0.5 lands on 340.
        /// </summary>
        private void adaptIntervalsAndSeparationLinesForFixedControl() {
            setOriginalIntervalsAndSeparationLines();
            int scaleLength;
            int newLeftX = leftX + (int)((leftOffset - leftX) * sunRiseSetKoeficient);
            int newRightX = rightX - (int)((rightX - rightOffset) * sunRiseSetKoeficient);
            scaleLength = newRightX - newLeftX;

            for (int i = 1; i < separationLines.Count - 1; i++) {
                changeSeparationLineAndAdjacentIntervalsXPosition(i, (leftX + (int)(scaleLength * proportions[i - 1].Proportion)), separationLines[i]);
            }

            separationLines[separationLines.Count - 1].StartPointOfLine = new Point(newRightX, separationLines[separationLines.Count - 1].StartPointOfLine.Y);
            separationLines[separationLines.Count - 1].EndPointOfLine = new Point(newRightX, separationLines[separationLines.Count - 1].EndPointOfLine.Y);
            intervalLines[intervalLines.Count - 1].EndPointOfLine = new Point(newRightX - 1, intervalLines[intervalLines.Count - 1].EndPointOfLine.Y);
        }

        /// <summary>
        /// Like the fixed-control version, but each separator takes its coefficient from the side
        /// of the interval to its left: Left uses the before-midnight factor, Right the
        /// after-midnight one, anything else the general one. The left border follows the window
        /// computed for separator 1 and the right border the window of the last separator.
        /// </summary>
        private void adaptIntervalsAndSeparationLinesForForcedMidnight() {
            setOriginalIntervalsAndSeparationLines();
            int scaleLength;
            double polePropiner;
            int afterMidnightLeftX = 0;
            int afterMidnightRightX = 0;
            for (int i = 1; i < separationLines.Count - 1; i++) {
                polePropiner = sunRiseSetKoeficient;
                if (proportions[i - 1].SideOfInterval == SideOfInterval.Left) polePropiner = sunRiseSetKoeficientBeforeMidnight;
                else if (proportions[i - 1].SideOfInterval == SideOfInterval.Right) polePropiner = sunRiseSetKoeficientAfterMidnight;

                afterMidnightLeftX = leftX + (int)((leftOffset - leftX) * polePropiner);
                afterMidnightRightX = rightX - (int)((rightX - rightOffset) * polePropiner);
                scaleLength = afterMidnightRightX - afterMidnightLeftX;
                
                changeSeparationLineAndAdjacentIntervalsXPosition(i, (afterMidnightLeftX + (int)(scaleLength * proportions[i - 1].Proportion)), separationLines[i]);
                if (i == 1) {
                    separationLines[0].StartPointOfLine = new Point(afterMidnightLeftX, separationLines[0].StartPointOfLine.Y);
                    separationLines[0].EndPointOfLine = new Point(afterMidnightLeftX, separationLines[0].EndPointOfLine.Y);
                    intervalLines[0].StartPointOfLine = new Point(afterMidnightLeftX + 1, intervalLines[0].StartPointOfLine.Y);
                }
            }

            separationLines[separationLines.Count - 1].StartPointOfLine = new Point(afterMidnightRightX, separationLines[separationLines.Count - 1].StartPointOfLine.Y);
            separationLines[separationLines.Count - 1].EndPointOfLine = new Point(afterMidnightRightX, separationLines[separationLines.Count - 1].EndPointOfLine.Y);
            intervalLines[intervalLines.Count - 1].EndPointOfLine = new Point(afterMidnightRightX - 1, intervalLines[intervalLines.Count - 1].EndPointOfLine.Y);
        }


        //--------------------------------------------     GRAPHICS     --------------------------------------------

        private void drawRectangles(PaintEventArgs e) {
            // Per interval, clamps the height to the allowed range and paints the reduced part as
            // a band from the top of the graph down by its height, leaving the background below as
            // the lit part. Clamping is skipped for the interval under the cursor inside the
            // graph; otherwise it runs when the edit tool is chosen, and again when the stored
            // mouse event has no button pressed. A -1 result snaps to the restriction limit and
            // records that interval for the popup.
            foreach (IntervalLine intervalLine in intervalLines) {
                // opravenie hodnoty nastavenej na hornej tabulke
                if (mouse_y <= bottomY && mouse_x >= intervalLine.StartPointOfLine.X && mouse_x <= intervalLine.EndPointOfLine.X) { }
                else if (editIntervalsRadioButtonChecked) {
                    switch (isCorrectIntensity(intervalLine.HeightOfReducedIntenzity)) {
                        case 0:
                            intervalLine.HeightOfReducedIntenzity = bottomY - topY;
                            break;
                        case -1:
                            intervalLine.HeightOfReducedIntenzity = bottomY - topY - restrictionOfIntenzity;
                            showPopUpForRestrictionOfIntenzityTest = true;
                            indexOfIntervalForPopup = intervalLines.IndexOf(intervalLine);
                            break;
                        case 2:
                            intervalLine.HeightOfReducedIntenzity = 0;
                            break;
                        default:
                            break;
                    }
                }
                if (mouse != null) {
                    if (mouse.Button == System.Windows.Forms.MouseButtons.None) {
                        switch (isCorrectIntensity(intervalLine.HeightOfReducedIntenzity)) {
                            case 0:
                                intervalLine.HeightOfReducedIntenzity = bottomY - topY;
                                break;
                            case -1:
                                intervalLine.HeightOfReducedIntenzity = bottomY - topY - restrictionOfIntenzity;
                                showPopUpForRestrictionOfIntenzityTest = true;
                                indexOfIntervalForPopup = intervalLines.IndexOf(intervalLine);
                                break;
                            case 2:
                                intervalLine.HeightOfReducedIntenzity = 0;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // vykreslenie podsvietenej oblasti
                if (intervalLine.EndPointOfLine.X > leftX && intervalLine.StartPointOfLine.X < rightX) {
                    int newStartPositionX = intervalLine.StartPointOfLine.X;
                    if (intervalLine.StartPointOfLine.X < leftX) newStartPositionX = leftX + 1;
                    int newEndPositionX = intervalLine.EndPointOfLine.X;
                    if (intervalLine.EndPointOfLine.X > rightX) newEndPositionX = rightX - 1;
                    Rectangle r = new Rectangle(newStartPositionX, intervalLine.StartPointOfLine.Y, newEndPositionX - newStartPositionX, intervalLine.HeightOfReducedIntenzity);
                    using (Brush reducedIntenzityBrush = new SolidBrush(reducedIntenzityColor)) {
                        e.Graphics.FillRectangle(reducedIntenzityBrush, r);
                    }

                    // dorysovanie 2px lini oddelujucich ich od modrej plochy
                    int y = intervalLine.StartPointOfLine.Y + intervalLine.HeightOfReducedIntenzity;
                    using (Pen twopx = new Pen(reducedIntenzityColor, 1f)) {
                        e.Graphics.DrawLine(twopx, new Point(newStartPositionX, y), new Point(newEndPositionX, y));
                    }
                    using (Pen twopx = new Pen(intenzityColor, 1f)) {
                        e.Graphics.DrawLine(twopx, new Point(newStartPositionX, y - 1), new Point(newEndPositionX, y - 1));
                    }
                }
            }
        }

        /// <summary>
        /// Draws the average bar right of the graph: the lower averageValueOfIntensity pixels in
        /// the lit colour, the rest above in the reduced colour, a frame and a localized short
        /// label 18 px above. Example: a height of 225 fills the lit part from y 110 to 335.
        /// </summary>
        private void drawAverageValueOfIntenzity(PaintEventArgs e) {
            using (Pen averagePen = new Pen(graphGridColor, 2)) {
                e.Graphics.DrawLine(averagePen, new Point(rightX + averageValueOffset, topY), new Point(rightX + averageValueOffset, bottomY));
                e.Graphics.DrawLine(averagePen, new Point(rightX + averageValueOffset + averageValueWidth, topY), new Point(rightX + averageValueOffset + averageValueWidth, bottomY));
                Rectangle averageRectangle = new Rectangle(rightX + averageValueOffset, topY + (bottomY - topY - averageValueOfIntensity), averageValueWidth, averageValueOfIntensity);
                using (Brush averageBrush = new SolidBrush(intenzityColor)) {
                    e.Graphics.FillRectangle(averageBrush, averageRectangle);
                }
                averageRectangle = new Rectangle(rightX + averageValueOffset, topY, averageValueWidth, bottomY - topY - averageValueOfIntensity);
                using (Brush averageBrush = new SolidBrush(reducedIntenzityColor)) {
                    e.Graphics.FillRectangle(averageBrush, averageRectangle);
                }
                averageRectangle = new Rectangle(rightX + averageValueOffset, topY, averageValueWidth, bottomY-topY);
                e.Graphics.DrawRectangle(averagePen, averageRectangle);

                using (Brush textPen = new SolidBrush(graphGridColor)) {
                    StringFormat drawFormat = new StringFormat(StringFormatFlags.NoClip);
                    drawFormat.Alignment = StringAlignment.Center;
                    Font drawFont = new System.Drawing.Font(fontString, 9, FontStyle.Bold);
                    e.Graphics.DrawString(languageClass.getAverageShortLabel(language), drawFont, textPen, rightX + averageValueOffset + averageValueWidth / 2, topY - 18, drawFormat);
                }
            }
        }

        /// <summary>
        /// Percent scale beside the average bar at every 30 px, a tenth of 300, with 10 px ticks on
        /// both bar edges except at the ends. Labels go from 100% at topY down to 0% at bottomY,
        /// below the line at the top, above it at the bottom and centred otherwise; e.g. 90 px down
        /// reads 70%.
        /// </summary>
        private void drawRightScaleForAverage(PaintEventArgs e) {
            using (Pen scaleLinePen = new Pen(graphGridColor, 2)) {
                using (Brush textPen = new SolidBrush(graphGridColor)) {
                    Point first, second;
                    for (int i = topY; i <= bottomY; i++) {
                        int tmpI = i - topY;
                        int tenPercents = (bottomY - topY) / 10;
                        if (tmpI % tenPercents == 0) {
                            if (i != topY && i != bottomY) {
                                first = new Point(rightX + averageValueOffset, i);
                                second = new Point(rightX + averageValueOffset + 10, i);
                                e.Graphics.DrawLine(scaleLinePen, first, second);
                                first = new Point(rightX + averageValueOffset + averageValueWidth - 10, i);
                                second = new Point(rightX + averageValueOffset + averageValueWidth, i);
                                e.Graphics.DrawLine(scaleLinePen, first, second);
                            }
                            StringFormat drawFormat = new StringFormat(StringFormatFlags.NoClip);
                            drawFormat.Alignment = StringAlignment.Near;
                            Font drawFont = new System.Drawing.Font(fontString, 10, FontStyle.Regular);
                            int tmpOffset = averageValueOffset + averageValueWidth + 5;
                            if (i == bottomY) {
                                e.Graphics.DrawString((100 - (tmpI / tenPercents) * 10) + "%", drawFont, textPen, rightX + tmpOffset, i - 17, drawFormat);
                            }
                            else if (i == topY) {
                                e.Graphics.DrawString((100 - (tmpI / tenPercents) * 10) + "%", drawFont, textPen, rightX + tmpOffset, i, drawFormat);
                            }
                            else {
                                e.Graphics.DrawString((100 - (tmpI / tenPercents) * 10) + "%", drawFont, textPen, rightX + tmpOffset, i - 8, drawFormat);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// In fixed control every inner separator is drawn. Otherwise indices from 1 up to Count -
        /// 2 are visited, always at least index 1, and only lines inside leftX..rightX are drawn,
        /// as the adapt methods can move them outside.
        /// </summary>
        private void drawLines(PaintEventArgs e) {
            if (fixedControlModeActive) {
                for (int i = 1; i < separationLines.Count - 1; i++) {
                    Pen separationLinePen = new Pen(reducedIntenzityColor, separationLineWidth);
                    e.Graphics.DrawLine(separationLinePen, new Point(separationLines[i].StartPointOfLine.X, topY), new Point(separationLines[i].StartPointOfLine.X, bottomY));
                }
            }
            else {
                int lenght = separationLines.Count - 1;
                if (lenght < 3) lenght = 2;
                for (int i = 1; i < lenght; i++) {
                    if (separationLines[i].StartPointOfLine.X >= leftX && separationLines[i].StartPointOfLine.X <= rightX) {
                        Pen separationLinePen = new Pen(reducedIntenzityColor, separationLineWidth);
                        e.Graphics.DrawLine(separationLinePen, new Point(separationLines[i].StartPointOfLine.X, topY), new Point(separationLines[i].StartPointOfLine.X, bottomY));
                    }
                }
            }
        }
        
        /// <summary>
        /// Fills the whole graph in the lit colour; drawRectangles later covers the reduced part
        /// from the top, so this must be painted first.
        /// </summary>
        private void drawBackroud(PaintEventArgs e) {
            using (Brush schedulesSurfaceBrush = new SolidBrush(intenzityColor)) {
                Rectangle r = new Rectangle(leftX, topY, rightX - leftX, bottomY - topY);
                e.Graphics.FillRectangle(schedulesSurfaceBrush, r);
            }
        }

        /// <summary>
        /// Frame is 2 px wide, with the horizontal edges running 1 px past each vertical one.
        /// </summary>
        private void drawBordersOfSchedule(PaintEventArgs e) {
            using (Pen DataGridViewBorders = new Pen(this.graphGridColor, 2)) {
                e.Graphics.DrawLine(DataGridViewBorders, new Point(this.leftX, this.topY), new Point(this.leftX, this.bottomY));
                e.Graphics.DrawLine(DataGridViewBorders, new Point(this.rightX, this.topY), new Point(this.rightX, this.bottomY));
                e.Graphics.DrawLine(DataGridViewBorders, new Point(this.rightX + 1, this.topY), new Point(this.leftX - 1, this.topY));
                e.Graphics.DrawLine(DataGridViewBorders, new Point(this.rightX + 1, this.bottomY), new Point(this.leftX - 1, this.bottomY));
            }
        }

        /// <summary>
        /// Shades the parts outside leftOffset..rightOffset with horizontal gradients that darken
        /// toward the window. When an offset sits on its border the band has zero width, the
        /// LinearGradientBrush constructor throws and the catch skips that band, which is the usual
        /// case outside the sunrise/sunset view.
        /// </summary>
        private void drawRectangleForDay(PaintEventArgs e) {
            try {
                Rectangle nightRectangle = new Rectangle(leftX, topY, leftOffset - leftX, bottomY - topY);
                Brush nightBrush = new LinearGradientBrush(nightRectangle, Color.FromArgb(220, 220, 200), Color.FromArgb(50, 50, 50), LinearGradientMode.Horizontal);
                e.Graphics.FillRectangle(nightBrush, nightRectangle);
            }
            catch (Exception exp) { }
            try {
                Rectangle nightRectangle = new Rectangle(rightOffset, topY, rightX - rightOffset, bottomY - topY);
                Brush nightBrush = new LinearGradientBrush(nightRectangle, Color.FromArgb(50, 50, 50), Color.FromArgb(220, 220, 200), LinearGradientMode.Horizontal);
                e.Graphics.FillRectangle(nightBrush, nightRectangle);
            }
            catch (Exception exp) { }
        }
 
        /// <summary>
        /// Draws the time axis at 60 px per hour with 5 px quarter-hour ticks; only forced midnight
        /// labels the hours. The count starts at 17, or 16 for a negative scaleOffset, plus whole
        /// hours of scaleOffset, and the remainder shifts where the ticks fall. Example:
        /// scaleOffset 30 puts the first hour tick 30 px in, labelled 17:00; scaleOffset 0
        /// decrements the start, so leftX reads 16:00. Labels wrap from 24 to 0, and in fixed
        /// control helpHour advances without drawing text.
        /// </summary>
        private void drawScale(PaintEventArgs e) {
            if (forcedMidnightModeActive) {
                using (Pen midnightSeparatorPen = new Pen(graphGridColor, 2)) {
                    e.Graphics.DrawLine(midnightSeparatorPen, new Point((rightX - leftX) / 2 + leftX, topY), new Point((rightX - leftX) / 2 + leftX, bottomY));
                }
            }

            double helpHour = 0;
            int helpMin = 0;
            if (fixedControlModeActive) {
                helpHour = 0;
            }
            else {
                if (scaleOffset >= 0) helpHour = 17;
                else helpHour = 16;
                helpMin = scaleOffset % 60;
                helpHour += scaleOffset / 60;
                if (helpMin == 0 && scaleOffset >= 0) helpHour--;
            }

            // eachHour is 60.0 with the default geometry; integer pixel offsets are tested against
            // it, and eachHour / 4 = 15 places the quarter ticks.
            double eachHour = 60 * ((rightX - leftX) / (numberOfHoursInSchedule * 60));
            for (int i = leftX; i <= rightX; i++) {
                int tmpI = 0;
                double tmpIdouble = 0;
                if (forcedMidnightModeActive) {
                    tmpI = i - leftX + helpMin;
                    tmpIdouble = i - leftX + helpMin;
                }
                else {
                    tmpI = i - leftX;
                    tmpIdouble = i - leftX;
                }
                if (tmpI % eachHour == 0) {
                    Point first = new Point(i, bottomY);
                    Point second = new Point(i, bottomY - 10);
                    using (Pen scaleLinePen = new Pen(graphGridColor, 2)) {
                        e.Graphics.DrawLine(scaleLinePen, first, second);
                    }
                    StringFormat drawFormat = new StringFormat(StringFormatFlags.NoClip);
                    drawFormat.Alignment = StringAlignment.Center;
                    Font drawFont = new System.Drawing.Font(fontString, 10, FontStyle.Regular);
                    if (helpHour == 24) {
                        helpHour = 0;
                    }
                    string tmpHour = helpHour.ToString() + ":00";
                    if (forcedMidnightModeActive) {
                        using (Brush textPen = new SolidBrush(graphGridColor)) {
                            e.Graphics.DrawString(helpHour++ + ":00", drawFont, textPen, i, bottomY + 2, drawFormat);
                        }
                    }
                    else {
                        helpHour++;
                    }
                }
                else if (tmpIdouble % (eachHour / 4) == 0) {
                    Point first = new Point(i, bottomY);
                    Point second = new Point(i, bottomY - 5);
                    using (Pen scaleLinePen = new Pen(graphGridColor, 1)) {
                        e.Graphics.DrawLine(scaleLinePen, first, second);
                    }
                }
            }
            drawMainLeftAndRightYScale(e);
            drawRightScaleForAverage(e);
        }

        /// <summary>
        /// Left and right percent scale of the graph at every 30 px, with 10 px ticks on both
        /// borders and a faint dashed guide line across the graph; labels are right-aligned just
        /// left of leftX.
        /// </summary>
        private void drawMainLeftAndRightYScale(PaintEventArgs e) {
            using (Pen scaleLinePen = new Pen(graphGridColor, 2)) {
                using (Brush textPen = new SolidBrush(graphGridColor)) {
                    Point first, second;
                    for (int i = topY; i <= bottomY; i++) {
                        int tmpI = i - topY;
                        int tenPercents = (bottomY - topY) / 10;
                        if (tmpI % tenPercents == 0) {
                            if (i != topY && i != bottomY) {
                                first = new Point(leftX, i);
                                second = new Point(leftX + 10, i);                      // left
                                e.Graphics.DrawLine(scaleLinePen, first, second);
                                first = new Point(rightX - 10, i);
                                second = new Point(rightX, i);                          // right
                                e.Graphics.DrawLine(scaleLinePen, first, second);


                                using (Pen helpPen = new Pen(Color.FromArgb(80, 0, 0, 0), 1)) {
                                    helpPen.DashPattern = new float[] { 10, 10 };
                                    e.Graphics.DrawLine(helpPen, new Point(leftX + 15, i), new Point(rightX, i));
                                }
                            }
                            StringFormat drawFormat = new StringFormat(StringFormatFlags.NoClip);
                            drawFormat.Alignment = StringAlignment.Far;
                            Font drawFont = new System.Drawing.Font(fontString, 10, FontStyle.Regular);
                            if (i == bottomY) {
                                e.Graphics.DrawString((100 - (tmpI / tenPercents) * 10) + "%", drawFont, textPen, leftX - 1, i - 17, drawFormat);
                            }
                            else if (i == topY) {
                                e.Graphics.DrawString((100 - (tmpI / tenPercents) * 10) + "%", drawFont, textPen, leftX - 1, i, drawFormat);
                            }
                            else {
                                e.Graphics.DrawString((100 - (tmpI / tenPercents) * 10) + "%", drawFont, textPen, leftX - 1, i - 8, drawFormat);
                            }
                        }
                    }
                }
            }
        }


        //--------------------------------------------     EVENTS     --------------------------------------------

        public void createNewFixedControlSchedule() {
            // Resets to an empty fixed-control schedule. When a switch-dim mode was active, the
            // graph edges are first shifted (topY down 2, leftX and rightX left by 50),
            // ballastPictureBox is hidden and the centre X is recomputed from the resulting edges.
            // Then every mode flag except fixed control is cleared, the lines are reset and a new
            // Schedule starting at hour 0 is made.
            if (switchDimModeActive) {
                topY += 2;
                leftX -= 50;
                rightX -= 50;
                ballastPictureBox.Visible = false;
            }
            forcedMidnightSeparationLineX = (rightX - leftX) / 2 + leftX;

            fixedControlModeActive = true;
            forcedMidnightModeActive = false;
            switchDimModeActive = false;
            switchDim2ModeActive = false;
            switchDim3ModeActive = false;
            clearIntervalsAndSeparationLines();
            graphValuesDataGridView.Show();
            schedule = new Schedule();
            schedule.StartHour = 0;
            isNewScheduletWithoutChanges = false;
            showPopUpForRestrictionOfIntenzityTest = false;
            this.Invalidate();
        }

        /// <summary>
        /// Same reset for forced midnight, after which the single interval is split at the centre
        /// line, with the default edges into a Left part 41..519 and a Right part 521..999, and the
        /// schedule starts at hour 16.
        /// </summary>
        public void createNewForcedMidnightSchedule() {
            if (switchDimModeActive) {
                topY += 2;
                leftX -= 50;
                rightX -= 50;
                ballastPictureBox.Visible = false;
            }
            forcedMidnightSeparationLineX = (rightX - leftX) / 2 + leftX;

            forcedMidnightModeActive = true;
            fixedControlModeActive = false;
            switchDimModeActive = false;
            switchDim2ModeActive = false;
            switchDim3ModeActive = false;
            clearIntervalsAndSeparationLines();
            graphValuesDataGridView.Show();

            // create new separation line in the middle
            separationLines.Add(new Line(new Point(forcedMidnightSeparationLineX, topY), new Point(forcedMidnightSeparationLineX, bottomY)));
            separationLines.Sort((l1, l2) => l1.StartPointOfLine.X.CompareTo(l2.StartPointOfLine.X));
            int indexOfOldInterval = getIntervalNumber(forcedMidnightSeparationLineX);
            Point point1 = new Point(forcedMidnightSeparationLineX - separationLineWidth / 2 - 1, topY);
            Point point2 = new Point(forcedMidnightSeparationLineX + separationLineWidth / 2 + 1, topY);
            intervalLines.Add(new IntervalLine(intervalLines[indexOfOldInterval].StartPointOfLine,
                                                point1,
                                                intervalLines[indexOfOldInterval].HeightOfReducedIntenzity,
                                                SideOfInterval.Left));
            intervalLines.Add(new IntervalLine(point2,
                                               intervalLines[indexOfOldInterval].EndPointOfLine,
                                               intervalLines[indexOfOldInterval].HeightOfReducedIntenzity,
                                               SideOfInterval.Right));

            // remove old interval
            intervalLines.Remove(intervalLines[indexOfOldInterval]);
            intervalLines.Sort((l1, l2) => l1.StartPointOfLine.X.CompareTo(l2.StartPointOfLine.X));
            isNewScheduletWithoutChanges = false;
            showPopUpForRestrictionOfIntenzityTest = false;
            schedule = new Schedule();
            schedule.StartHour = 16;
            this.Invalidate();
        }

        /// <summary>
        /// Snapshots the current lists, language, mode, restriction index, startHour and
        /// countryOffset into a new Schedule and marks the panel as saved.
        /// </summary>
        public void createScheduleForSaving() {
            schedule = new Schedule(separationLines, intervalLines, language, fixedControlModeActive, forcedMidnightModeActive, restrictionOfIntenzityComboBoxSelectedIndex, startHour, countryOffset);
            isNewScheduletWithoutChanges = true;
        }

        /// <summary>
        /// Loads lists, mode, startHour and countryOffset from schedule, then rebuilds the table
        /// before updateTable fills it, since updateTable writes into the four rows createTable
        /// adds. The average is recalculated first because updateTable shows it. Returns true when
        /// forced midnight joined the two intervals at the centre line.
        /// </summary>
        public bool openSchedule() {
            bool returnValue = false;
            separationLines = schedule.SepratationLines;
            intervalLines = schedule.IntervalLines;
            fixedControlModeActive = schedule.FixedControlModeActive;
            forcedMidnightModeActive = schedule.ForcedMidnightModeActive;
            startHour = schedule.StartHour;
            isNewScheduletWithoutChanges = true;
            countryOffset = schedule.CountryOffset;
            if (forcedMidnightModeActive) returnValue = detectAndJoinIntervalsAroundsMiddleSepparationLine();
            createTable();
            calculateAverageValueOfIntenzityDuringYearSimulation();
            updateTable();

            this.Invalidate();
            return returnValue;
        }

        /// <summary>
        /// Finds the separator at the centre X and, when the intervals on both sides have the same
        /// lit percentage, joins them and hides the midnight line; the joined interval is labelled
        /// Right because its X is not left of the centre. The search stops at the first centre
        /// match, joined or not.
        /// </summary>
        private bool detectAndJoinIntervalsAroundsMiddleSepparationLine() {
            for (int i = 0; i < separationLines.Count; i++) {
                if (separationLines[i].StartPointOfLine.X == (rightX - leftX) / 2 + leftX) {
                    if (calculateRealReducedIntenzity(intervalLines[i-1].HeightOfReducedIntenzity) == calculateRealReducedIntenzity(intervalLines[i].HeightOfReducedIntenzity)) {
                        removeSeparationLineAndJoinIntervals((rightX - leftX) / 2 + leftX);
                        showMidnightSeparationLine = false;
                        return true;
                    }
                    else break;
                }
            }
            return false;
        }

        /// <summary>
        /// Pointer events only trigger a repaint, and not while the simulation is shown or data is
        /// being sent (IsSendingDataToPanther); moves also skip it while the hand cursor is over a
        /// picture.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e) {
            if (!isHandCursorOnPicture) {
                if (!isShownSunRiseSet && !isSendingDataToPanther) {
                    this.Invalidate();
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e) {

            if (!isShownSunRiseSet && !isSendingDataToPanther) {
                this.Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {

            if (!isShownSunRiseSet && !isSendingDataToPanther) {
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e) {

            if (!isShownSunRiseSet && !isSendingDataToPanther) {
                this.Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e) {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Paints in a fixed order: lit background, separators, reduced bands over it, then the
        /// average is recomputed before its bar is drawn, then the night bands, the axes and last
        /// the frame. Any exception inside ends this paint without being passed on.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            try { 
                Graphics g = e.Graphics;
                this.DoubleBuffered = true;
                g.SmoothingMode = SmoothingMode.HighQuality;

                drawBackroud(e);
                drawLines(e);
                drawRectangles(e);
                calculateAverageValueOfIntenzityDuringYearSimulation();
                drawAverageValueOfIntenzity(e);
                drawRectangleForDay(e);
                drawScale(e);
                drawBordersOfSchedule(e);
            }
            catch (Exception eu) {
            }
        }

        /// <summary>
        /// Context-menu click: removes the separator stored in removingLine and repaints.
        /// </summary>
        private void removeSeparationLine(object sender, EventArgs e) {
            removeSeparationLineAndJoinIntervals(removingLine.StartPointOfLine.X);
            this.Invalidate();
        }

        /// <summary>
        /// Turns the lamp-type index into the minimum lit level, kept in percent, in pixels
        /// (percent times 3) and in schedule. isBriletorVersionOfQuabeRex chooses between two
        /// tables: index 0 to 4 give 70, 60, 50, 30, 1 percent, or 1, 3, 15, 35, 50 percent. Other
        /// indexes leave the limit unchanged. Example: 70% gives 210 px, so heights up to 90 px
        /// pass isCorrectIntensity. A change made during a language switch does not mark the
        /// schedule as changed.
        /// </summary>
        public void restrictionOfIntenzityComboBox_SelectedIndexChanged(int index, bool isBriletorVersionOfQuabeRex) {
            restrictionOfIntenzityComboBoxSelectedIndex = index;
            if(!isChangingLanguage) isNewScheduletWithoutChanges = false;
            if (!isBriletorVersionOfQuabeRex) {
                switch (index) {
                    case 4:
                        restrictionOfIntenzity = 1 * ((bottomY - topY) / 100);
                        realRestrictionOfIntenzity = 1;
                        schedule.IndexOfSelectedTypeLamp = 4;
                        this.Invalidate();
                        break;
                    case 3:
                        restrictionOfIntenzity = 30 * ((bottomY - topY) / 100);
                        realRestrictionOfIntenzity = 30;
                        schedule.IndexOfSelectedTypeLamp = 3;
                        this.Invalidate();
                        break;
                    case 2:
                        restrictionOfIntenzity = 50 * ((bottomY - topY) / 100);
                        realRestrictionOfIntenzity = 50;
                        schedule.IndexOfSelectedTypeLamp = 2;
                        this.Invalidate();
                        break;
                    case 1:
                        restrictionOfIntenzity = 60 * ((bottomY - topY) / 100);
                        realRestrictionOfIntenzity = 60;
                        schedule.IndexOfSelectedTypeLamp = 1;
                        this.Invalidate();
                        break;
                    case 0:
                        restrictionOfIntenzity = 70 * ((bottomY - topY) / 100);
                        realRestrictionOfIntenzity = 70;
                        schedule.IndexOfSelectedTypeLamp = 0;
                        this.Invalidate();
                        break;
                }
            }
            else {
                switch (index) {
                    case 4:
                        restrictionOfIntenzity = 50 * ((bottomY - topY) / 100);
                        realRestrictionOfIntenzity = 50;
                        schedule.IndexOfSelectedTypeLamp = 4;
                        this.Invalidate();
                        break;
                    case 3:
                        restrictionOfIntenzity = 35 * ((bottomY - topY) / 100);
                        realRestrictionOfIntenzity = 35;
                        schedule.IndexOfSelectedTypeLamp = 3;
                        this.Invalidate();
                        break;
                    case 2:
                        restrictionOfIntenzity = 15 * ((bottomY - topY) / 100);
                        realRestrictionOfIntenzity = 15;
                        schedule.IndexOfSelectedTypeLamp = 2;
                        this.Invalidate();
                        break;
                    case 1:
                        restrictionOfIntenzity = 3 * ((bottomY - topY) / 100);
                        realRestrictionOfIntenzity = 3;
                        schedule.IndexOfSelectedTypeLamp = 1;
                        this.Invalidate();
                        break;
                    case 0:
                        restrictionOfIntenzity = 1 * ((bottomY - topY) / 100);
                        realRestrictionOfIntenzity = 1;
                        schedule.IndexOfSelectedTypeLamp = 0;
                        this.Invalidate();
                        break;
                }
            }
        }

        

        //--------------------------------------------     TABLE     --------------------------------------------

        private void createTable() {

            // Rebuilds all columns: a read-only label column, ten interval columns and an average
            // column, then adds four rows that updateTable fills with length in minutes, reduced
            // percent, lit percent and time range. In forced midnight the interval headers read -5
            // to -1 and 1 to 5, left and right of the centre.
            graphValuesDataGridView.Columns.Clear();

            DataGridViewColumn column0 = new DataGridViewColumn();
            column0.Name = "Column1";
            column0.ReadOnly = true;
            column0.Resizable = DataGridViewTriState.False;
            column0.SortMode = DataGridViewColumnSortMode.NotSortable;
            column0.Width = 121;
            DataGridViewCell cellTemplate0 = new DataGridViewTextBoxCell();
            column0.CellTemplate = cellTemplate0;
            graphValuesDataGridView.Columns.Add(column0);

            for (int i = 1; i < 11; i++) {
                DataGridViewColumn column = new DataGridViewColumn();
                if (fixedControlModeActive) {
                    column.HeaderText = i.ToString();
                }
                else {
                    if (i < 6) {
                        column.HeaderText = (-(6 - i)).ToString();
                    }
                    else {
                        column.HeaderText = (-(5 - i)).ToString();
                    }
                }
                column.Name = "Interval" + i.ToString() + "Column";
                column.Resizable = DataGridViewTriState.False;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Width = 72;
                DataGridViewCell cellTemplate = new DataGridViewTextBoxCell();
                column.CellTemplate = cellTemplate;
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.CellTemplate.Style.BackColor = Color.FloralWhite;
                graphValuesDataGridView.Columns.Add(column);
            }
            DataGridViewColumn column2 = new DataGridViewColumn();
            column2.Name = "AverageIntenzitzyColumn";
            column2.HeaderText = languageClass.getAverageLabel(language);
            column2.Resizable = DataGridViewTriState.False;
            column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            column2.Width = 70;
            DataGridViewCell cellTemplate2 = new DataGridViewTextBoxCell();
            column2.CellTemplate = cellTemplate2;
            column2.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            graphValuesDataGridView.Columns.Add(column2);

            DataGridViewCellStyle scheduleBackgroundStyle = new DataGridViewCellStyle();
            scheduleBackgroundStyle.BackColor = System.Drawing.Color.LightGray;
            scheduleBackgroundStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            scheduleBackgroundStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            scheduleBackgroundStyle.SelectionBackColor = System.Drawing.Color.LightGray;

            this.graphValuesDataGridView.ColumnHeadersDefaultCellStyle = scheduleBackgroundStyle;
            this.graphValuesDataGridView.EnableHeadersVisualStyles = false;
            this.graphValuesDataGridView.Columns[0].CellTemplate.Style = scheduleBackgroundStyle;
            this.graphValuesDataGridView.AdvancedColumnHeadersBorderStyle.All = DataGridViewAdvancedCellBorderStyle.OutsetDouble;
            this.graphValuesDataGridView.AdvancedCellBorderStyle.All = DataGridViewAdvancedCellBorderStyle.Outset;
            graphValuesDataGridView.Rows.Add(4);
        }

        /// <summary>
        /// Writes each interval into its column. In fixed control interval k goes to column k + 1;
        /// in forced midnight Left intervals fill the slots ending at column 5 and Right intervals
        /// start at column 6, so the centre stays between columns 5 and 6. Example: 3 Left and 2
        /// Right intervals use columns 3 to 7. It then sets which cells can be edited and fills the
        /// average column.
        /// </summary>
        private void updateTable() {
            int i = 5;
            int j = 5 - countOfLeftSideIntervals() ;
            int tmp = 0;
            graphValuesDataGridView.Columns[11].HeaderText = languageClass.getAverageLabel(language);
            for (int index = 0; index < intervalLines.Count; index++) {
                if(intervalLines[index].SideOfInterval == SideOfInterval.Right) {
                    tmp = i;
                    i++;
                }
                else if (intervalLines[index].SideOfInterval == SideOfInterval.Left) {
                    tmp = j;
                    j++;
                }
                else {
                    tmp = index;
                }
                int realLenght = Convert.ToInt32(calculateRealInterval(intervalLines[index]));
                graphValuesDataGridView.Rows[0].Cells[tmp + 1].Value = realLenght;
                graphValuesDataGridView.Rows[1].Cells[tmp + 1].Value = 100 - calculateRealIntenzity(intervalLines[index].HeightOfReducedIntenzity);
                graphValuesDataGridView.Rows[1].Cells[tmp + 1].Style.BackColor = reducedIntenzityColor;
                graphValuesDataGridView.Rows[1].Cells[tmp + 1].Style.ForeColor = Color.White;
                graphValuesDataGridView.Rows[2].Cells[tmp + 1].Value = calculateRealIntenzity(intervalLines[index].HeightOfReducedIntenzity);
                graphValuesDataGridView.Rows[2].Cells[tmp + 1].Style.BackColor = intenzityColor;
                // Start and end times come from the interval's two separators: minutes from leftX
                // plus scaleOffset, whole hours added to startHour, minus one hour that is put
                // back unless the sunrise/sunset borders are shown in fixed control or with real
                // midnight, then wrapped past 23. Example: forced midnight, startHour 16,
                // separator at 520 gives 480 minutes, 16 + 8 = 24, shown as 0:00.
                int tmpIntStartHours = (separationLines[index].StartPointOfLine.X - leftX + scaleOffset);
                double tmpIntStart = (separationLines[index].StartPointOfLine.X - leftX + scaleOffset) / 60 + startHour - 1;
                if (!((showRealMidnightDuringSunRiseSetSimulation || !forcedMidnightModeActive) && isShowingSunRiseSetBorders)) tmpIntStart += 1;
                if (tmpIntStart > 23) tmpIntStart -= 24;
                string leftBorderOfInterval = tmpIntStart + ":";
                if (tmpIntStartHours % 60 < 10) {
                    leftBorderOfInterval += "0" + (tmpIntStartHours % 60);
                }
                else {
                    leftBorderOfInterval += (tmpIntStartHours % 60);
                }
                int tmpIntEndHours = (separationLines[index + 1].StartPointOfLine.X - leftX + scaleOffset);
                int tmpIntEnd = (int)((separationLines[index + 1].StartPointOfLine.X - leftX + scaleOffset) / 60.0 + startHour) - 1;
                if (!((showRealMidnightDuringSunRiseSetSimulation || !forcedMidnightModeActive) && isShowingSunRiseSetBorders)) tmpIntEnd += 1;
                if (tmpIntEnd > 23) tmpIntEnd -= 24;
                string rightBorderOfInterval = tmpIntEnd + ":";
                if (tmpIntEndHours % 60 < 10) {
                    rightBorderOfInterval += "0" + (tmpIntEndHours % 60);
                }
                else {
                    rightBorderOfInterval += (tmpIntEndHours % 60);
                }
                graphValuesDataGridView.Rows[3].Cells[tmp + 1].Value = leftBorderOfInterval + " - " + rightBorderOfInterval;
                graphValuesDataGridView.Rows[3].Cells[tmp + 1].Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 7, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }

            // A length cell is locked when empty and for each interval whose right edge is a
            // border: the last one in fixed control, and the last Left (column 5) and last Right
            // in forced midnight, because a row-0 edit moves the right separator. Level cells are
            // editable only when filled, and time ranges never.
            for (int index = 1; index < 11; index++) {

                if (fixedControlModeActive) {
                    if (graphValuesDataGridView.Rows[0].Cells[index].Value == null) graphValuesDataGridView.Rows[0].Cells[index].ReadOnly = true;
                    else if (index == intervalLines.Count) graphValuesDataGridView.Rows[0].Cells[index].ReadOnly = true; // last interval is ReadOnly
                    else graphValuesDataGridView.Rows[0].Cells[index].ReadOnly = false;
                }
                else {
                    if (graphValuesDataGridView.Rows[0].Cells[index].Value == null) graphValuesDataGridView.Rows[0].Cells[index].ReadOnly = true;
                    else if (index == 5 || index == intervalLines.Count - countOfLeftSideIntervals() + 5) graphValuesDataGridView.Rows[0].Cells[index].ReadOnly = true; // last left and right interval is ReadOnly
                    else graphValuesDataGridView.Rows[0].Cells[index].ReadOnly = false;
                }
                if (graphValuesDataGridView.Rows[1].Cells[index].Value == null) graphValuesDataGridView.Rows[1].Cells[index].ReadOnly = true;
                else graphValuesDataGridView.Rows[1].Cells[index].ReadOnly = false;

                if (graphValuesDataGridView.Rows[2].Cells[index].Value == null) graphValuesDataGridView.Rows[2].Cells[index].ReadOnly = true;
                else graphValuesDataGridView.Rows[2].Cells[index].ReadOnly = false;

                graphValuesDataGridView.Rows[3].Cells[index].ReadOnly = true;
            }

            graphValuesDataGridView.Rows[0].Cells[11].Style.BackColor = Color.LightGray;
            graphValuesDataGridView.Rows[0].Cells[11].ReadOnly = true;

            // The average column shows reduced = 100 - average and lit = average, both as
            // unrounded percentages.
            graphValuesDataGridView.Rows[1].Cells[11].Value = (100.0 - realAverageValueOfIntensity).ToString();
            graphValuesDataGridView.Rows[1].Cells[11].Style.BackColor = reducedIntenzityColor;
            graphValuesDataGridView.Rows[1].Cells[11].Style.ForeColor = Color.White;
            graphValuesDataGridView.Rows[1].Cells[11].ReadOnly = true;
            graphValuesDataGridView.Rows[1].Cells[11].Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            graphValuesDataGridView.Rows[2].Cells[11].Value = realAverageValueOfIntensity.ToString();
            graphValuesDataGridView.Rows[2].Cells[11].Style.BackColor = intenzityColor;
            graphValuesDataGridView.Rows[2].Cells[11].ReadOnly = true;

            graphValuesDataGridView.Rows[3].Cells[11].Style.BackColor = Color.LightGray;
            graphValuesDataGridView.Rows[3].Cells[11].ReadOnly = true;
        }

        private int countOfLeftSideIntervals() {
            int count = 0;
            foreach(IntervalLine intervalLine in intervalLines) {
                if (intervalLine.SideOfInterval == SideOfInterval.Left) count++;
            }
            return count;
        }

        /// <summary>
        /// Clears the first selected cell whenever the selection changes, so a clicked cell does
        /// not stay highlighted.
        /// </summary>
        private void graphValuesDataGridView_SelectionChanged(object sender, EventArgs e) {
            if (graphValuesDataGridView.SelectedCells.Count > 0) {
                graphValuesDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// In forced midnight draws a white, dark and white divider over the grid between columns 5
        /// and 6, at 121 + 5 * 72 + 2 = 483 px with the default widths, across five row heights,
        /// marking the centre line in the table.
        /// </summary>
        void dataGridView1_Paint(object sender, PaintEventArgs e) {
            if (forcedMidnightModeActive) {
                Graphics g = e.Graphics;
                this.DoubleBuffered = true;
                g.SmoothingMode = SmoothingMode.HighQuality;
                int lineX = graphValuesDataGridView.Columns[0].Width + 5 * graphValuesDataGridView.Columns[1].Width + 2;
                int topY = graphValuesDataGridView.Location.Y - 1;
                int bottomY = topY + graphValuesDataGridView.Rows[0].Height * 5 - 4;

                Pen p = new Pen(Color.White , 1);
                g.DrawLine(p, new Point(lineX - 3, topY), new Point(lineX - 3, bottomY));

                p = new Pen(Color.FromArgb(80, 80, 80), 3);
                g.DrawLine(p, new Point(lineX - 1, topY), new Point(lineX - 1, bottomY));

                p = new Pen(Color.White, 1);
                g.DrawLine(p, new Point(lineX + 1, topY), new Point(lineX + 1, bottomY));
            }
        }

        /// <summary>
        /// An edit in row 0 changes the length of interval column - 1 by moving its right
        /// separator. Rows 1 and 2 set that interval's level. The table then shows the result.
        /// </summary>
        private void graphValuesDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            // For column c, interval realIndexOfInterval - 1 is the one shown there and separator
            // realIndexOfInterval is its right edge.
            int realIndexOfInterval = getRealIndexOfInterval(e.ColumnIndex);
            switch (e.RowIndex) {
                // CHANGE LENGHT
                case 0: {
                        // Non-numeric text makes Convert throw before anything moves, and the
                        // catch drops the edit.
                        try {
                            if (intervalLines.Count > 1) {
                                int newLenghtForInterval = Convert.ToInt32(graphValuesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                                int oldPositionOfEndOfInterval = intervalLines[realIndexOfInterval].StartPointOfLine.X - 1;
                                // The new right edge is the interval's start minus 1 plus the
                                // entered minutes at 1 px per minute; e.g. an interval starting at
                                // 41 edited to 120 puts its separator at 160.
                                int newPositionOfEndOfInterval = Convert.ToInt32((intervalLines[realIndexOfInterval - 1].StartPointOfLine.X - 1) + newLenghtForInterval * ((rightX - leftX) / (numberOfHoursInSchedule * 60)));

                                // The edge is kept at least 4 px past the interval's start and 4
                                // px before the next interval's end.
                                if (newPositionOfEndOfInterval < intervalLines[realIndexOfInterval - 1].StartPointOfLine.X + separationLinesChangingSensitivity) {
                                    newPositionOfEndOfInterval = intervalLines[realIndexOfInterval - 1].StartPointOfLine.X + separationLinesChangingSensitivity;
                                }
                                else if (newPositionOfEndOfInterval > intervalLines[realIndexOfInterval].EndPointOfLine.X - separationLinesChangingSensitivity) {
                                    newPositionOfEndOfInterval = intervalLines[realIndexOfInterval].EndPointOfLine.X - separationLinesChangingSensitivity;
                                }
                                int height = intervalLines[realIndexOfInterval - 1].StartPointOfLine.Y;


                                intervalLines[realIndexOfInterval - 1].EndPointOfLine = new Point(newPositionOfEndOfInterval - 1, height);
                                intervalLines[realIndexOfInterval].StartPointOfLine = new Point(newPositionOfEndOfInterval + 1, height);

                                // The separator is moved only if the 4-hour chunk count stays
                                // within 10 in fixed control, or within 5 for the side of the
                                // edited column; otherwise the two interval edges go back to the
                                // old position.
                                if (realIntervalCount(SideOfInterval.None) < 11 && fixedControlModeActive) {
                                    int startY = separationLines[realIndexOfInterval].StartPointOfLine.Y;
                                    int endY = separationLines[realIndexOfInterval].EndPointOfLine.Y;
                                    separationLines[realIndexOfInterval].StartPointOfLine = new Point(newPositionOfEndOfInterval, startY);
                                    separationLines[realIndexOfInterval].EndPointOfLine = new Point(newPositionOfEndOfInterval, endY);
                                }
                                else if (realIntervalCount(SideOfInterval.Left) < 6 && forcedMidnightModeActive && e.ColumnIndex < 6) {
                                    int startY = separationLines[realIndexOfInterval].StartPointOfLine.Y;
                                    int endY = separationLines[realIndexOfInterval].EndPointOfLine.Y;
                                    separationLines[realIndexOfInterval].StartPointOfLine = new Point(newPositionOfEndOfInterval, startY);
                                    separationLines[realIndexOfInterval].EndPointOfLine = new Point(newPositionOfEndOfInterval, endY);
                                }
                                else if (realIntervalCount(SideOfInterval.Right) < 6 && forcedMidnightModeActive && e.ColumnIndex >= 6) {
                                    int startY = separationLines[realIndexOfInterval].StartPointOfLine.Y;
                                    int endY = separationLines[realIndexOfInterval].EndPointOfLine.Y;
                                    separationLines[realIndexOfInterval].StartPointOfLine = new Point(newPositionOfEndOfInterval, startY);
                                    separationLines[realIndexOfInterval].EndPointOfLine = new Point(newPositionOfEndOfInterval, endY);
                                }
                                else {
                                    intervalLines[realIndexOfInterval - 1].EndPointOfLine = new Point(oldPositionOfEndOfInterval - 1, height);
                                    intervalLines[realIndexOfInterval].StartPointOfLine = new Point(oldPositionOfEndOfInterval + 1, height);
                                }
                            }
                        }
                        catch (Exception exp) { }
                        break;
                    }
                // CHANGE INTENSITY IN PERCENTAGE
                case 1: {
                        // Row 1 takes a reduced percent, stored as height percent * 3; row 2 takes
                        // a lit percent, stored as 300 - percent * 3. setUpCorrectIntensity clamps
                        // both, and a failed conversion puts the old height back.
                        int oldvalue = intervalLines[realIndexOfInterval - 1].HeightOfReducedIntenzity;
                        try {
                            int newvalue = Convert.ToInt32(graphValuesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                            setUpCorrectIntensity(realIndexOfInterval - 1, newvalue * ((bottomY - topY) / 100));

                        }
                        catch (Exception exp) {
                            intervalLines[realIndexOfInterval - 1].HeightOfReducedIntenzity = oldvalue;
                        }
                        break;
                    }
                // CHANGE INTENSITY IN REAL VALUE
                case 2: {
                        int oldvalue = intervalLines[realIndexOfInterval - 1].HeightOfReducedIntenzity;
                        try {
                            int newvalue = Convert.ToInt32(graphValuesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                            setUpCorrectIntensity(realIndexOfInterval - 1, (bottomY - topY) - newvalue * ((bottomY - topY) / 100));

                        }
                        catch (Exception exp) {
                            intervalLines[realIndexOfInterval - 1].HeightOfReducedIntenzity = oldvalue;
                        }
                        break;
                    }
            }
            // Every edit ends by refreshing the average, the table and the graph, so a typed value
            // is replaced by the clamped result.
            isNewScheduletWithoutChanges = false;
            calculateAverageValueOfIntenzityDuringYearSimulation();
            updateTable();
            this.Invalidate();
        }

        /// <summary>
        /// Maps a table column to the index used above, interval index + 1. Fixed control uses the
        /// column as it is; in forced midnight both branches come to (column - 5) + number of Left
        /// intervals, undoing updateTable's layout. Example: with 3 Left intervals, column 3 gives
        /// 1 (interval 0) and column 6 gives 4 (the first Right interval).
        /// </summary>
        private int getRealIndexOfInterval(int indexOfColumn) {
            if (fixedControlModeActive) {
                return indexOfColumn;
            }
            else {
                int countOfLeftInervals = countOfLeftSideIntervals();
                if (indexOfColumn > 5) {
                    return countOfLeftInervals -1 + (indexOfColumn - 5) + 1;
                }
                else {
                   return (indexOfColumn - 5) + (countOfLeftInervals - 1) + 1;
                }
            }
        }

        /// <summary>
        /// Stores a height after clamping it by isCorrectIntensity: negative to 0, within 5 px of
        /// full to 300, above the limit to the limit. Example with restriction 210 px: a height of
        /// 150 is stored as 90. Unlike drawRectangles, it sets no popup flag.
        /// </summary>
        private void setUpCorrectIntensity(int indexOfInterval, int heightOfIntensity) {
            switch (isCorrectIntensity(heightOfIntensity)) {
                case 2:
                    intervalLines[indexOfInterval].HeightOfReducedIntenzity = 0;
                    break;
                case 1:
                    intervalLines[indexOfInterval].HeightOfReducedIntenzity = heightOfIntensity;
                    break;
                case 0:
                    intervalLines[indexOfInterval].HeightOfReducedIntenzity = (bottomY - topY);
                    break;
                case -1:
                    intervalLines[indexOfInterval].HeightOfReducedIntenzity = (bottomY - topY) - restrictionOfIntenzity;
                    break;
            }
        }





        //--------------------------------------------     TMER EVENTS     --------------------------------------------

        public void simulationTimer_Tick(int stepOfPlaying) {
            // Moves the playing line stepOfPlaying px (minutes) right and wraps it to 0 once it
            // would pass the graph width: with step 10, position 950 restarts at 0. The interval
            // under the line gives the lit level and output code; on a separator pixel
            // getIntervalNumber finds none, and the interval after the last one played is used.
            this.stepOfPlaying = stepOfPlaying;
            if (positionOfPlayingLineX >= (rightX - leftX) - stepOfPlaying) {
                positionOfPlayingLineX = -stepOfPlaying;
                indexOfIntervalDuringPlaying = -1;
            }
            positionOfPlayingLineX += stepOfPlaying;
            int heightOfReducedIntenzity;

            int indexOfIntervalAtActualHour = getIntervalNumber(positionOfPlayingLineX + leftX);

            if (indexOfIntervalAtActualHour > -1) {
                heightOfReducedIntenzity = intervalLines[indexOfIntervalAtActualHour].HeightOfReducedIntenzity;
                playingIntensity = 100 - intervalLines[indexOfIntervalAtActualHour].HeightOfReducedIntenzity / ((bottomY - topY) / 100);
                indexOfIntervalDuringPlaying = indexOfIntervalAtActualHour;
            }
            else {
                indexOfIntervalDuringPlaying++;
                heightOfReducedIntenzity = intervalLines[indexOfIntervalDuringPlaying].HeightOfReducedIntenzity;
                playingIntensity = 100 - intervalLines[indexOfIntervalDuringPlaying].HeightOfReducedIntenzity / ((bottomY - topY) / 100);
            }

            // The lit percentage 0..100 indexes the 101-entry code table.
            codeForActualIntenzityInRealSimulation = codesForIntenzity[calculateRealIntenzity(heightOfReducedIntenzity)];
            this.Invalidate();
        }

        /// <summary>
        /// Puts the line one step left of the graph so the first tick lands on 0, and marks the
        /// simulation as shown and running, which also stops the pointer handlers from repainting.
        /// </summary>
        public void startSimulation(int stepOfPlaying) {
            positionOfPlayingLineX = -stepOfPlaying;
            indexOfIntervalDuringPlaying = -1;
            isShownSunRiseSet = true;
            isStoppedPlaying = false;
        }

        /// <summary>
        /// Stops playback, drops the shown level to 0 and repaints; the next startSimulation resets
        /// the line position.
        /// </summary>
        public void stopSimulation() {
            isStoppedPlaying = true;
            isShownSunRiseSet = false;
            playingIntensity = 0;
            this.Invalidate();
        }

        /// <summary>
        /// Toggles only isShownSunRiseSet; isStoppedPlaying stays false, so a cleared flag means
        /// paused to setUpActualIntensityDuringPause.
        /// </summary>
        public void playPauseSimulationButton() {
            if (isShownSunRiseSet) {
                isShownSunRiseSet = false;
                
            }
            else {
                isShownSunRiseSet = true;
            }
        }
    }
}
