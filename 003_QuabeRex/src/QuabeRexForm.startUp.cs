/*
 * Sets up the main window and its first-run checks. The constructor builds the graph panel and
 * country lists, creates the language and communication helpers, and fills the edition-specific
 * titles and the five intensity-restriction entries. It then translates every control, opens any
 * schedule given in args and arms a one-shot 300 ms timer. When that timer fires,
 * testIfFirstRunOfApplication compares a stored version file with the assembly version and shows
 * an update dialog when they differ. It then either opens country settings on a marked first run
 * or shows a brief flag popup for the default country, which popUpTimer closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PopupControl;
using EnergySavingCalculator;
using System.IO.Ports;
using System.Threading;
using System.Globalization;
using Timer = System.Windows.Forms.Timer;

namespace QuabeRex
{
    public partial class QuabeRexForm : Form
    {

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Edition switch. It is passed to GraphPanel, Languages and UpdateInfoForm, and
        /// initializeVersionOfQuaberex and applyLanguage branch on it for titles, device name,
        /// logo, language and the combobox entries.
        /// </summary>
        private bool isBriletorVersionOfApplication = false;
        private List<Line> separationLines = new List<Line>();
        private List<IntervalLine> intervalLines = new List<IntervalLine>();
        /// <summary>
        /// Key passed to every languageClass getter. In the non-Briletor edition,
        /// initializeVersionOfQuaberex overwrites it with "English" before applyLanguage reads it.
        /// </summary>
        private String language = "Slovak";
        private int stepOfPlaying = 15;
        private int intervalOfPlaying = 300;
        private bool isPlaying = false;
        private String titleName = "QuabeRex 2";
        /// <summary>
        /// Both editions reassign this in initializeVersionOfQuaberex, so the initializer matters
        /// only until the constructor reaches that call.
        /// </summary>
        private String titleNameAndVersion = "QuabeRex 2.1.5";
        private String applicationName = "QuabeRex 2";
        private String deviceName = "ECOBOX";
        private Color intenzityColor = Color.FromArgb(255, 235, 25);
        private Color reducedIntenzityColor = Color.FromArgb(0, 125, 0);
        private Color restrictionAreaColor = Color.FromArgb(220, 0, 0);
        /// <summary>
        /// The four-argument FromArgb takes alpha first, so this is a fully opaque grey.
        /// </summary>
        private Color playingLineColor = Color.FromArgb(255, 150, 150, 150);
        private bool isClosingApplication = false;
        private bool isCreatingNewFixedControlSchedule = false;
        private bool isCreatingNewForcedMidnightSchedule = false;
        private bool isCreatingNewSwitchDimm2Schedule = false;
        private bool isCreatingNewSwitchDimm3Schedule = false;
        private List<int> groups = new List<int>();
        private int tmpLampId = 1;
        private int tmpGroupId = 1;
        private string serialPortName = "";
        private int baudrate = 9600;
        private bool showPopUpForLoadingIcon = false;
        private bool isOpening = false;
        /// <summary>
        /// Configured in the constructor with a 500 ms interval and a Tick handler, but not started
        /// there.
        /// </summary>
        private Timer actulizingComsumptionTimer = new Timer();
        private bool quitThread = false;
        /// <summary>
        /// One-shot timer that defers the first-run check until the message loop runs; its Tick
        /// handler stops it before doing any work.
        /// </summary>
        private Timer startTimerForChooseComPort = new Timer();
        private bool isWattmeterWorking = true;
        /// <summary>
        /// Applied to restrictionOfIntenzityComboBox in the constructor, only after
        /// initializeVersionOfQuaberex has added the entries; both editions set it to 0.
        /// </summary>
        private int selectedIndexOfRestrictionComboBox = 0;
        private int countOfReopenedForMeasuringConsumption = 0;
        private List<Schedule> historyOfSentSchedules = new List<Schedule>();
        private List<int> listOfOffsetsForCountries = new List<int>();
        /// <summary>
        /// Flags in combobox order: the draw handler and the startup popup both index this list by
        /// combobox position.
        /// </summary>
        private List<Image> listOfFlagsForCountries = new List<Image>();
        private List<GPSCoordinates> listOfGPSCoordinatesForCountries = new List<GPSCoordinates>();
        /// <summary>
        /// Country IDs in combobox order. IndexOf turns an ID into a combobox position; for an ID
        /// not in the list it returns -1, Items[-1] then throws inside the popup's catch, and no
        /// popup is shown.
        /// </summary>
        private List<int> listOfIDsOfCountriesForCombobox = new List<int>();
        private int defaultCountry = 27;
        /// <summary>
        /// Used as a country ID, not a combobox position, since testIfFirstRunOfApplication
        /// converts it through listOfIDsOfCountriesForCombobox.IndexOf.
        /// </summary>
        private int startUpIndexOfCountry = 27;
        /// <summary>
        /// Set only when the first-run marker file was found and deleted, and cleared again right
        /// after the country settings item is clicked.
        /// </summary>
        private bool isFirstRunOfApplication = false;
        private PrintDocument printDocument = new PrintDocument();//natvrdo
        private bool isShowedPreview = false;
        private bool isEndedPrinting = false;
        private int test1 = 0;
        private int test2 = 0;

        /// <summary>
        /// The order of these calls matters: each later step reads controls or helpers that an
        /// earlier step created or filled.
        /// </summary>
        public QuabeRexForm(string[] args)
        {

            // Set before any control is built, so UI-culture-dependent lookups made on this thread
            // afterwards use en-GB.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-GB");
            // Double buffering paints the form off-screen first, which avoids flicker when the
            // graph is redrawn.
            this.DoubleBuffered = true;
            // The designer controls, middlePanel included, must exist before initializeGraphPanel
            // adds the graph panel to it.
            InitializeComponent();
            // With KeyPreview the form receives key events before the focused child control does.
            KeyPreview = true;
            // The graph panel must exist before initializeVersionOfQuaberex sets its
            // ApplicationName and before applyLanguage reads its Schedule.
            initializeGraphPanel();
            // Fills the country lists that the combobox handler below and the delayed popup index
            // into.
            initializeListOfOffsetsForCountriesAndCombobox();

            // Both initializeVersionOfQuaberex and applyLanguage touch languageClass and comm, so
            // these must exist before either runs.
            languageClass = new Languages(isBriletorVersionOfApplication);
            comm = new Communication();

            // Gives toolTip a default instance; testIfFirstRunOfApplication replaces it with the
            // flag popup.
            toolTip = new Popup(popUpWindow = new PopUpWindow());
            initializeVersionOfQuaberex();
            // The index is set after initializeVersionOfQuaberex has filled the combobox. Setting
            // it on an empty combobox throws.
            restrictionOfIntenzityComboBox.SelectedIndex = selectedIndexOfRestrictionComboBox;
            realSimulationControlsPanel.Hide();
            sendingIntervalsProgressBar.Hide();
            sendingIntervalsLabel.Hide();
            createNewForcedMidnightSchedule();
            // Calls the handler directly with placeholder sender and args, so the
            // country-dependent state is applied once at startup without a user selection.
            countryComboBox_SelectedIndexChanged(new Object(), new EventArgs());

            broadcastRadioButton.Checked = true;
            // Only the interval and handler are set here; starting the timer happens elsewhere.
            actulizingComsumptionTimer.Interval = 500;
            actulizingComsumptionTimer.Tick += new System.EventHandler(actulizingComsumptionTimer_Tick);

            // Runs after initializeVersionOfQuaberex, because it needs the five combobox entries
            // and the language that method may have forced.
            applyLanguage();
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);

            // The command-line arguments are passed on unchanged.
            openScheduleByStartingApplication(args);

            // A Windows Forms timer ticks through the message loop, so the first-run check, and
            // the dialogs it can open, run only after the constructor has returned and the form is
            // live.
            startTimerForChooseComPort.Interval = 300;
            startTimerForChooseComPort.Tick += new EventHandler(startTimerForChooseComPort_Tick);
            openHistoryOfSentSchedules();
            startTimerForChooseComPort.Start();

        }
      

        #region Methods

        /// <summary>
        /// Called once from the one-shot startup timer. The version check and the first-run check
        /// each sit in their own catch block, so a failure in one does not stop the other.
        /// </summary>
        private void testIfFirstRunOfApplication()
        {
            String versionOfApplication;
            try
            {
                // The full assembly version string is the value stored in and compared with the
                // file.
                versionOfApplication = System.Reflection.Assembly.GetExecutingAssembly().GetName()
                    .Version.ToString();
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\actualVersionVRS.dat"))
                {
                    String[] fileActualVersionVRS = File.ReadAllLines(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\actualVersionVRS.dat");
                    // Only the first line of the file is compared. An empty file makes index 0
                    // throw, the catch swallows it, and neither a rewrite nor the dialog happens.
                    if (!fileActualVersionVRS[0].Equals(versionOfApplication))
                    {
                        // The new version is written before the dialog opens, so the update dialog
                        // appears only once per version change.
                        writeVersionOfApplicationToFile(versionOfApplication);
                        new UpdateInfoForm(isBriletorVersionOfApplication, language).ShowDialog();
                    }
                }
                else
                {
                    // A missing version file is handled like a changed version: the file is
                    // created and the dialog is shown.
                    writeVersionOfApplicationToFile(versionOfApplication);
                    new UpdateInfoForm(isBriletorVersionOfApplication, language).ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\firstrunVRS.dat"))
                {
                    // Deleting the marker means only the run that finds it counts as the first
                    // run.
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\firstrunVRS.dat");
                    isFirstRunOfApplication = true;
                }
            }
            catch (Exception error)
            {
            }

            if (isFirstRunOfApplication)
            {

                // Opens country settings exactly as a user click on the menu item would.
                countrySettingsToolStripMenuItem.PerformClick();
                isFirstRunOfApplication = false;

            }
            else
            {
                try
                {
                    String[] messageList = new String[1];

                    // Converts the stored country ID into the combobox position, which also
                    // selects the matching flag.
                    int indexOfDefaultCounty = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
                    messageList[0] = "Default ballast settings for: " + countryComboBox.Items[indexOfDefaultCounty].ToString();

                    toolTip = new Popup(popUpWindow = new PopUpWindow(messageList, 1, Color.White, Color.FromArgb(200, 150, 150, 150),
                                listOfFlagsForCountries[indexOfDefaultCounty]));
                    // AutoClose off keeps the popup open until popUpTimer closes it; FocusOnOpen
                    // off leaves keyboard focus on the form.
                    toolTip.AutoClose = false;
                    toolTip.FocusOnOpen = false;
                    toolTip.ShowingAnimation = PopupAnimations.Center;
                    toolTip.HidingAnimation = PopupAnimations.Blend;
                    toolTip.AnimationDuration = 500;
                    toolTip.Show(this, new Point(345, 300));

                    // A fresh timer is created for each popup and fires its handler after 2500 ms.
                    popUpTimer = new Timer();
                    popUpTimer.Interval = 2500;
                    popUpTimer.Tick += new EventHandler(popUpTimer_Tick);
                    popUpTimer.Start();
                }
                catch (Exception error)
                {
                }

            }
        }

        /// <summary>
        /// Tries the write once. If the folder is missing, it creates the folder and retries once.
        /// Any other exception propagates to the caller's catch.
        /// </summary>
        private void writeVersionOfApplicationToFile(String version)
        {//vytvori subor s cestou v ktorej zapisuje verziu aplikacie
            StreamWriter actualVersionOfApplicationToFile;
            try
            {
                actualVersionOfApplicationToFile = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\actualVersionVRS.dat");
                actualVersionOfApplicationToFile.WriteLine(version);
                actualVersionOfApplicationToFile.Close();
            }
            catch (DirectoryNotFoundException)
            {
                // CreateDirectory also creates any missing parent folders, so the retry can open
                // the file.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\");
                actualVersionOfApplicationToFile = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\actualVersionVRS.dat");
                actualVersionOfApplicationToFile.WriteLine(version);
                actualVersionOfApplicationToFile.Close();
            }
        }

        /// <summary>
        /// Closes and disposes the popup and stops the timer, so each popup is handled by exactly
        /// one tick.
        /// </summary>
        private void popUpTimer_Tick(object sender, EventArgs e)
        {//popup close
            toolTip.Close();
            popUpTimer.Stop();
            toolTip.Dispose();
        }

        private void startTimerForChooseComPort_Tick(object sender, EventArgs e)
        {
            // Stopping first matters: ShowDialog inside the check keeps the message loop running,
            // and without the stop the timer would tick again every 300 ms and re-enter the check.
            startTimerForChooseComPort.Stop();
            testIfFirstRunOfApplication();
        }

        private void applyLanguage()//zavola sa hned po vytvoreni QuabeRexForm
        {
            // The graph panel is flagged for the whole update and unflagged only after its own
            // applyLanguage has run at the end.
            graphPanel.IsChangingLanguage = true;
            harmonogramToolStripMenuItem.Text = languageClass.getHarmonogramToolStripMenuItemName(language);
            novyHarmonogramToolStripMenuItem.Text = languageClass.getNovyHarmonogramToolStripMenuItemName(language);
            openToolStripMenuItem.Text = languageClass.getOpenToolStripMenuItemName(language);
            saveToolStripMenuItem.Text = languageClass.getSaveToolStripMenuItemName(language);
            saveAsToolStripMenuItem.Text = languageClass.getSaveAsToolStripMenuItemName(language);
            koniecToolStripMenuItem.Text = languageClass.getKoniecToolStripMenuItemName(language);
            zobrazitToolStripMenuItem.Text = languageClass.getZobrazitToolStripMenuItemName(language);
            realSimulationToolStripMenuItem.Text = languageClass.getRealTimeSimulationName(language);
            sendingIntervalsToolStripMenuItem.Text = languageClass.getshowShowSendingIntervalsPanelButtonName(language);
            historyOfSentSchedulesToolStripMenuItem.Text =languageClass.getTextOfHistoryOfSentScheduleFormName(language);          
            showLanguageToolStripMenuItem.Text = languageClass.getShowLanguageToolStripMenuItemName(language);
            slovakLanguageToolStripMenuItem.Text = languageClass.getSlovakLanguageName(language);
            englishLanguageToolStripMenuItem.Text = languageClass.getEnglishLanguageName(language);
            russianLanguageToolStripMenuItem.Text = languageClass.getRussianLanguageName(language);
            czechLanguageToolStripMenuItem.Text = languageClass.getCzechLanguageName(language);
            countrySettingsToolStripMenuItem.Text = languageClass.getLanguageCountrySettingsToolStripMenuItemName(language);
            wattSymbolLabel.Text = languageClass.getWattSymbol(language);
            nastaveniaToolStripMenuItem.Text = languageClass.getNastaveniaToolStripMenuItemName(language);
            pomocnikToolStripMenuItem.Text = languageClass.getPomocnikToolStripMenuItemName(language);
            guideToolStripMenuItem.Text = languageClass.getGuideToolStripMenuItemName(language);
            oAplikáciíToolStripMenuItem.Text = languageClass.getOAplikaciiToolStripMenuItemName(language);
            languageToolStripMenuItem1.Text = languageClass.getLanguageToolStripMenuItem1Name(language);
            fixedControlLabel.Text = languageClass.getFixedControlLabelName(language);
            forcedMidnightLabel.Text = languageClass.getForcedMidnightLabelName(language);
            fixedControlToolStripMenuItem.Text = languageClass.getFixedControlLabelName(language);
            forcedMidnightToolStripMenuItem.Text = languageClass.getForcedMidnightLabelName(language);
            addSeparationLineRadioButton.Text = languageClass.getAddSeparationLineRadioButtonName(language);
            editIntervalsRadioButton.Text = languageClass.getEditIntervalsRadioButtonName(language);
            typeOfLampLabel.Text = languageClass.getTypeOfLampLabelName(language);
            showSendingIntervalsPanelButton.Text = languageClass.getshowShowSendingIntervalsPanelButtonName(language);
            showSimulationButton.Text = languageClass.getRealTimeSimulationName(language);
            hideRealSimulationButton.Text = languageClass.getHideButtonName(language);
            hideSendingIntervalsPanelButton.Text = languageClass.getHideButtonName(language);
            stepOfLineLabel.Text = languageClass.getStepOfLineLabelName(language);
            speedOfLineLabel.Text = languageClass.getSpeedOfLineLabelName(language);
            playSimulationButton.Text = languageClass.getPlayPauseName(language);
            stopSimulationButton.Text = languageClass.getStopName(language);
            startSimulationButton.Text = languageClass.getStartName(language);
            groupIDRadioButton.Text = languageClass.getGroupIDRadioButtonName(language);
            broadcastRadioButton.Text = languageClass.getBroadcastRadioButtonName(language);
            lampIDRadioButton.Text = languageClass.getLampIDRadioButtonName(language);
            lampID1Label.Text = languageClass.getLampIDLabelName(language);
            broadcast1checkBox.Text = languageClass.getBroadcastCheckBoxName(language);
            sendingIntervalsLabel.Text = languageClass.getSendingDataLabelName(language);
            versionLabel.Text = languageClass.getVersionLabel(language);
            consumedPowerLabel.Text = languageClass.getConsumedPowerLabel(language);
            showAndStartPowerConsumptionButton.Text = languageClass.getShowAndStartPowerConsumptionButtonName(language);
            hidePowerConsumptionPanelButton.Text = languageClass.getHideButtonName(language);
            communicationSettingToolStripMenuItem.Text = languageClass.getCommunicationSettingToolStripMenuItemName(language);
            showEnergySavingCalculatorButton.Text = languageClass.getShowEnergySavingCalculatorButtonName(language);
            rememberScheduleAfterCloseToolStripMenuItem.Text = languageClass.getRememberSequenceAfterClosingText(language);
            // The combobox must already hold five items, added by initializeVersionOfQuaberex.
            // Items[4] throws otherwise. The localized names are picked from the same version
            // flag, so they match the order of those five entries.
            if (isBriletorVersionOfApplication)
            {
                // Overwrites the entries by position instead of adding new ones, so the current
                // selection index stays valid after retranslation.
                restrictionOfIntenzityComboBox.Items[0] =
                                          languageClass.getRestrictionOfIntenzity0Name(language);
                restrictionOfIntenzityComboBox.Items[1] =
                                          languageClass.getRestrictionOfIntenzity1Name(language);
                restrictionOfIntenzityComboBox.Items[2] =
                                          languageClass.getRestrictionOfIntenzity2Name(language);
                restrictionOfIntenzityComboBox.Items[3] =
                                          languageClass.getRestrictionOfIntenzity3Name(language);
                restrictionOfIntenzityComboBox.Items[4] =
                                          languageClass.getRestrictionOfIntenzity4Name(language);
            }
            else
            {
                restrictionOfIntenzityComboBox.Items[0] =
                                          languageClass.getRestrictionOfIntenzityNonBriletor0Name(language);
                restrictionOfIntenzityComboBox.Items[1] =
                                          languageClass.getRestrictionOfIntenzityNonBriletor1Name(language);
                restrictionOfIntenzityComboBox.Items[2] =
                                          languageClass.getRestrictionOfIntenzityNonBriletor2Name(language);
                restrictionOfIntenzityComboBox.Items[3] =
                                          languageClass.getRestrictionOfIntenzityNonBriletor3Name(language);
                restrictionOfIntenzityComboBox.Items[4] =
                                          languageClass.getRestrictionOfIntenzityNonBriletor4Name(language);
            }
            sendIntervalsButton.Text = languageClass.getSendDataButtonName(language);
            // An unsaved new schedule has an empty FileName and gets the localized placeholder; a
            // saved schedule keeps its current scheduleName.
            if (graphPanel.Schedule.FileName.Equals(""))
            {
                scheduleName = languageClass.getTextForNewSchedule(language);
            }
            // The title reads schedule name, a spaced dash, then titleName, for example a schedule
            // named A in the Briletor edition gives "A - QuabeRex 2".
            this.Text = scheduleName + " - " + titleName;

            graphPanel.applyLanguage(language);

            graphPanel.IsChangingLanguage = false;
        }

        /// <summary>
        /// Creates the graph panel in code with the edition flag, so the flag must already have its
        /// value when this runs.
        /// </summary>
        private void initializeGraphPanel()
        {
            this.graphPanel = new QuabeRex.GraphPanel(isBriletorVersionOfApplication);

            this.graphPanel.AddSeparationLineRadioButtonChecked = true;
            this.graphPanel.AutoScroll = true;
            this.graphPanel.BackColor = System.Drawing.Color.Transparent;
            this.graphPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Dock Fill sizes the panel to middlePanel once it is added, so the fixed Size below
            // is replaced by the parent's client area.
            this.graphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphPanel.EditIntervalsRadioButtonChecked = false;
            this.graphPanel.FixedControlRadioButtonChecked = true;
            this.graphPanel.ForcedMidnightRadioButtonChecked = false;
            // Both line lists start as null; schedule creation or loading elsewhere is expected to
            // supply them.
            this.graphPanel.IntervalLines = null;
            this.graphPanel.IsNewScheduletWithoutChanges = true;
            this.graphPanel.IsOpenedSimulationMode = false;
            this.graphPanel.Location = new System.Drawing.Point(0, 0);
            this.graphPanel.Name = "graphPanel";
            this.graphPanel.SeparationLines = null;
            this.graphPanel.Size = new System.Drawing.Size(1129, 483);
            this.graphPanel.TabIndex = 17;

            middlePanel.Controls.Add(graphPanel); 
        }

        private void initializeVersionOfQuaberex()
        {
            // The edition decides the titles, the device name given to comm, the version label,
            // and the order of the intensity-restriction entries. In the non-Briletor edition the
            // language is also forced to English before applyLanguage runs.
            if (isBriletorVersionOfApplication)
            {
                titleName = "QuabeRex 2";
                applicationName = "QuabeRex 2";
                titleNameAndVersion = "QuabeRex 2.1.5";
                graphPanel.ApplicationName = "QuabeRex 2";
                comm.ApplicationName = "QuabeRex 2";
                deviceName = "ECOBOX";
                // comm gets the same device name string that this edition stores in deviceName.
                comm.DeviceName = deviceName;
                versionLabel.Text = "2.1.5";
                selectedIndexOfRestrictionComboBox = 0;
                // The order of these five entries must match the Restriction getters used for the
                // Briletor branch in applyLanguage, which overwrite them by position.
                restrictionOfIntenzityComboBox.Items.AddRange(new object[] {
                                "LED  100%-3%", 
                                "Žiarivka  100%-3%", 
                                "Vysokotlakový sodík 100%-15%",                                
                                "Metalhalogenid I  100%-35%",
                                "Metalhalogenid II  100%-50%"});

            }
            else
            {
                titleName = "Torvelor Reprogramming Software";
                titleNameAndVersion = "Torvelor Reprogramming Software 1.5.1.4";
                applicationName = "Torvelor Reprogramming Software";
                graphPanel.ApplicationName = "Torvelor Reprogramming Software";
                comm.ApplicationName = "Torvelor Reprogramming Software";
                deviceName = "Torvelor Partnight Programmer";
                comm.DeviceName = deviceName;
                // Only this edition passes the device name to languageClass.
                languageClass.DeviceName = deviceName;
                guideToolStripMenuItem.Visible = false;
                language = "English";
                showLanguageToolStripMenuItem.Checked = false;
                versionLabel.Location = new System.Drawing.Point(990, 111);
                versionLabel.Size = new System.Drawing.Size(106, 20);
                versionLabel.Text = "1.5.1.4";
                customerLogoPictureBox.Visible = true;
                // The logo is replaced and gets a click handler only in this edition.
                customerLogoPictureBox.Image = QuabeRex.Properties.Resources.venture1;
                customerLogoPictureBox.Click += new EventHandler(ventureLightentingPictureBox_Click);
                selectedIndexOfRestrictionComboBox = 0;
                // This list has a different order from the other edition; applyLanguage relies on
                // the NonBriletor getters following the same order.
                restrictionOfIntenzityComboBox.Items.AddRange(new object[] {
                                "Vysokotlakový sodík 100%-15%",                                
                                "Metalhalogenid I  100%-35%",
                                "Metalhalogenid II  100%-35%",
                                "Metalhalogenid III  100%-50%",
                                "LED  100%-1%"});
                // Marks English in the menu to match the language forced above.
                englishLanguageToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Hides the first picture box and shows the customer logo at a fixed position and size
        /// instead.
        /// </summary>
        private void setCustomerLogo()
        {
            briletorPictureBox1.Visible = false;
            customerLogoPictureBox.Visible = true;
            customerLogoPictureBox.Location = new System.Drawing.Point(959, 365);
            customerLogoPictureBox.Size = new System.Drawing.Size(162, 111);
        }

        /// <summary>
        /// Owner-draw handler for one combobox entry: the flag and the text are taken from the same
        /// e.Index, so the flag list and Items must stay in the same order.
        /// </summary>
        private void countryComboBox_DraItemEvent(Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {//vykresli kazdy item v combboboxe so sprevozou vlajkou

            // The background, including the selection highlight, is painted only while the list is
            // open, so the closed box shows the entry on the existing background.
            if (countryComboBox.DroppedDown)
                e.DrawBackground();

            Image image = listOfFlagsForCountries[e.Index];
            // The flag is drawn at 30 by 20 pixels with a 1 pixel inset, so it ends at X+31; the
            // text then starts at X+38, leaving a 7 pixel gap.
            e.Graphics.DrawImage(image, e.Bounds.X + 1, e.Bounds.Y + 1, 30, 20);
            e.Graphics.DrawRectangle(new System.Drawing.Pen(Color.Black, 1), e.Bounds.X + 1, e.Bounds.Y + 1, 30, 20);
            // The text uses the combobox's font family at a fixed size of 9, whatever size the
            // combobox font has.
            e.Graphics.DrawString(countryComboBox.Items[e.Index].ToString(), new Font(countryComboBox.Font.FontFamily, 9),
                       Brushes.Black, new RectangleF(e.Bounds.X + 38, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height));
            e.DrawFocusRectangle();
        }

        #endregion
    }
}
