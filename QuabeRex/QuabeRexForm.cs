/*
 * Builds and localizes the main window of a schedule editor. The constructor creates a graph panel
 * in code and adds it to mainPanel, creates the language and communication objects, applies
 * branding, starts a new schedule, opens a file passed on the command line, and starts three
 * pieces of startup work: a one-shot timer that clicks the connect button, a 200 ms refresh timer,
 * and the print page handler. applyLanguage reads the current language name and the shared state
 * (serialPortName, comm, abortedSendingData, ssiProtocol, graphPanel's schedule) to relabel every
 * visible control and rebuild the window title. It also stores the language choice through
 * saveLanguageSettings. That saving stays switched off by isBlockedLanguageSavingSettings until
 * the constructor's last step.
 */
using QuabeRex.Properties;
using EnergySavingCalculator;
using PdfSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace QuabeRex
{
    public partial class QuabeRexForm : Form
    {
        /// <summary>
        /// Stays null until initializeGraphPanel runs. applyLanguage and
        /// initializeVersionOfQuaberex dereference it, and applyLanguage reads the file name of its
        /// current Schedule.
        /// </summary>
        GraphPanel graphPanel = null;
        /// <summary>
        /// Source of every localized string; each getter takes the language name held in the
        /// language field.
        /// </summary>
        Languages languageClass = null;
        /// <summary>
        /// Window title prefix. applyLanguage overwrites it with the localized new-schedule text
        /// only while the current schedule has an empty file name; otherwise the value assigned
        /// elsewhere is kept.
        /// </summary>
        string scheduleName = null;
        /// <summary>
        /// initializeVersionOfQuaberex writes the application and device names into it, and
        /// applyLanguage reads IsBroadcastActive and LampID to pick the sending status text. It is
        /// created in the constructor just before those writes, so the order there matters.
        /// </summary>
        Communication comm = null;

        private RadioButton editIntervalsRadioButton;
        private RadioButton addSeparationLineRadioButton;
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem harmonogramToolStripMenuItem;
        private ToolStripMenuItem nastaveniaToolStripMenuItem;
        private ToolStripMenuItem novyHarmonogramToolStripMenuItem;
        /// <summary>
        /// Parent of the code-built graphPanel, which initializeGraphPanel adds to its Controls
        /// with a fixed location and size.
        /// </summary>
        private FastPanel mainPanel;
        private ToolStripMenuItem koniecToolStripMenuItem;
        private Button startSimulationButton;
        private Button stopSimulationButton;
        private Button playSimulationButton;
        private System.Windows.Forms.Timer simulationTimer;
        private Label stepOfLineLabel;
        private Label speedOfLineLabel;
        private FastPanel realSimulationControlsPanel;
        private ToolStripMenuItem zobrazitToolStripMenuItem;
        private ToolStripMenuItem realSimulationToolStripMenuItem;
        private ToolStripMenuItem showLanguageToolStripMenuItem;
        private ToolStripMenuItem languageToolStripMenuItem1;
        private ToolStripMenuItem slovakLanguageToolStripMenuItem;
        private ToolStripMenuItem englishLanguageToolStripMenuItem;
        private ButtonWithArrow showSimulationButton;
        private Button hideRealSimulationButton;
        private PictureBox briletorPictureBox1;
        private Button sendIntervalsButton;
        private Button fictionButton;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private PictureBox quabeRexPictureBox;
        private FastPanel middlePanel;
        private ToolStripMenuItem fixedControlToolStripMenuItem;
        private ToolStripMenuItem forcedMidnightToolStripMenuItem;
        private ToolStripMenuItem communicationSettingToolStripMenuItem;
        private Panel sendingIntervalsPanel;
        private TextBox lampID2TextBox;
        private PictureBox customerLogoPictureBox;
        private TextBox groupIdTextBox;
        private RadioButton lampIDRadioButton;
        private RadioButton groupIDRadioButton;
        private RadioButton broadcastRadioButton;
        private Button hideSendingIntervalsPanelButton;
        private ToolStripMenuItem sendingIntervalsToolStripMenuItem;
        private ToolStripMenuItem pomocnikToolStripMenuItem;
        private ToolStripMenuItem oAplikáciíToolStripMenuItem;
        private ToolStripMenuItem historyOfSentSchedulesToolStripMenuItem;
        private ToolStripMenuItem russianLanguageToolStripMenuItem;
        private ToolStripMenuItem czechLanguageToolStripMenuItem;
        private ComboBox evidenceOfSchedulesComboBox;
        private Label chooseRegisteredScheduleLabel;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem evidenceOfSchedulesToolStripMenuItem;
        private ToolStripMenuItem testIdOfScheduleToolStripMenuItem;
        private ToolStripMenuItem scheduleRegistrationToolStripMenuItem;
        private Button eraseIntervalsButton;
        private ProgressBar sendingDataProgressBar;
        private RadioButton deleteIntervalRadioButton;
        private ToolStripMenuItem printScheduleToolStripMenuItem;
        private Panel offsetSettingsPanel;
        private Label offsetOfMidnightLabel;
        private NumericUpDown offsetOfMidnightNumericUpDown;
        private ComboBox countryComboBox;
        private Label countryOfInstalationLabel;
        private ToolStripMenuItem countrySettingsToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem exportScheduleToPdfToolStripMenuItem;
        private ToolStripMenuItem exportEvidenceOfSchedulesToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem importEvidenceOfSchedulesToolStripMenuItem;
        private PictureBox briletorPictureBox2;
        private Label usedDaliTableLabel;
        private Label sunRiseSetKoeficientAfterMidnightLabel;
        private Label sunRiseSetKoeficientBeforeMidnightLabel;
        private NumericUpDown adaptivityAfterMidnightNumericUpDown;
        private NumericUpDown adaptivityBeforeMidnightNumericUpDown;
        private Label sunRiseSetKoeficientLabel;
        private ToolStripMenuItem constantLightOutputToolStripMenuItem;
        private ToolStripMenuItem limitOfMaxPowerInputToolStripMenuItem;
        private ToolStripMenuItem assigningOrChangingIdToolStripMenuItem;
        private Panel panel3;
        private TrackBar speedOfPlayingTrackBar;
        private ToolTip toolTip1;
        private TrackBar stepOfPlayingTrackBar;
        private ButtonWithArrow showSendingIntervalsPanelButton;
        private ToolStripMenuItem groupsAssigningToolStripMenuItem;
        private FastPanel bottomBarPanel;
        private Label connectionStatusLabel;
        private Button connectButton;
        private Label label1;
        private Button forcedMidnightButton;
        private Button fixedControlButton;
        private FastPanel languagePanel;
        private RadioButton czechLanguageRadioButton;
        private RadioButton russianLanguageRadioButton;
        private RadioButton slovakLanguageRadioButton;
        private RadioButton englishLanguageRadioButton;
        private ToolStripMenuItem effectOfNightsLengthsToolStripMenuItem;
        private Label ballastsIdsLabel;
        private TextBox lampIdsRangeTextBox;
        private Label installingSequenceLabel;
        private Button abortSendingSequenceButton;
        private Panel helpIDRangeFastPanel;
        private Button abortErasingButton;
        private Button showEnergySavingsCalculatorButton;
        private ToolStripMenuItem energySavingsCalculatorToolStripMenuItem;
        private CheckBox _255ModeCheckBox;
        /// <summary>
        /// applyLanguage relabels its entries by position, so the item count (two or three) decides
        /// which texts land where.
        /// </summary>
        private ComboBox regulationModeComboBox;

        /// <summary>
        /// Branding switch. When both flags are false, initializeVersionOfQuaberex keeps the
        /// default name, logo and language. This flag is checked first, so it wins if both are
        /// true.
        /// </summary>
        private bool isVersionOfApplicationForSyvoLin = false;
        private bool isVersionOfApplicationForSOLMERALighting = false;
        private List<Line> separationLines = new List<Line>();
        private List<IntervalLine> intervalLines = new List<IntervalLine>();
        /// <summary>
        /// Language name, not a code. getActLanguageTwoLetterISOLanguageName maps it to the
        /// two-letter value that gets saved, and Languages uses it as the lookup key for every
        /// text.
        /// </summary>
        private string language = "Slovak";
        /// <summary>
        /// Minutes advanced per simulation step. applyLanguage appends it to stepOfLineLabel,
        /// giving for example the label text, " 15" and the minutes shortcut.
        /// </summary>
        private int stepOfPlaying = 15;
        private int intervalOfPlaying = 300;     //v milisekundach pre mame ten isty cas ako ten co je nastaveny v scrollbary...
        private bool isPlaying = false;
        private string titleNameAndVersion = "QuabeRex";
        private string applicationName = "QuabeRex 3";
        private string deviceName = "ECOBOX II";
        private GPSCoordinates gps = null;
        private Color intenzityColor = Color.FromArgb(255, 235, 25);
        private Color reducedIntenzityColor = Color.FromArgb(0, 125, 0);
        private Color restrictionAreaColor = Color.FromArgb(220, 0, 0);
        /// <summary>
        /// Four-argument form with alpha 255, so the gray play line is fully opaque, the same as
        /// the three-argument colors above it.
        /// </summary>
        private Color playingLineColor = Color.FromArgb(255, 150, 150, 150);
        private bool isClosingApplication = false;  //pri zatvarani aplikacie sa toto prepne len raz na true..
        private bool isCreatingNewFixedControlSchedule = false;
        private bool isCreatingNewForcedMidnightSchedule = false;
        /// <summary>
        /// Created with the form itself, unlike comm, which is only created inside the constructor.
        /// </summary>
        private NModbus4Communication modbus = new NModbus4Communication();
        private int tmpLampId = 1;
        private int tmpGroupId = 1;
        private string serialPortName = "";
        private int baudrate = 9600;
        private int baudrateModbus = 9600;
        private Parity parityModbus = Parity.None;
        private StopBits stopbitsModbus = StopBits.One;
        /// <summary>
        /// Taken from StaticMembers once, when the form is constructed; later changes to the static
        /// value are not seen by these int fields.
        /// </summary>
        private int readTimeout = StaticMembers.readTimeout;
        private int writeTimeout = StaticMembers.writeTimeout;
        private bool isOpening = false;
        /// <summary>
        /// One-shot startup timer. The constructor sets its interval to 300 ms and hooks its tick,
        /// and the tick handler stops it before clicking connect.
        /// </summary>
        private System.Windows.Forms.Timer startTimerForChooseComPort = new System.Windows.Forms.Timer();
        private List<Schedule> historyOfSentSchedules = new List<Schedule>();
        /// <summary>
        /// Its tick handler, closeAfterStartTimer_Tick, closes the whole form.
        /// </summary>
        private System.Windows.Forms.Timer closeAfterStartTimer = new System.Windows.Forms.Timer();
        private EvidenceOfSchedules evidenceOfSchedules = new EvidenceOfSchedules();
        /// <summary>
        /// Set to tick every 200 ms in the constructor and started there, with
        /// refreshTimeForChangesInScheme_Tick as its handler.
        /// </summary>
        private Timer refreshTimeForChangesInSchemeTimer = new Timer();
        private bool isEvidenceOfSchedulesDroppedDown = false;
        private bool isBlockedEvidenceCombobox = false;
        /// <summary>
        /// Its PrintPage event is wired to printDocument_PrintPage in the constructor.
        /// </summary>
        private PrintDocument printDocument = new PrintDocument();
        private bool isShowedPreview = false;
        private bool isEndedPrinting = false;

        //krajiny a časové posuny
        private List<int> listOfOffsetsForCountries = new List<int>();
        /// <summary>
        /// Kept parallel to the country combo box items. The owner-draw handler reads
        /// listOfFlagsForCountries[e.Index] with the combo item index, so the flag order must match
        /// the item order.
        /// </summary>
        private List<Image> listOfFlagsForCountries = new List<Image>();
        private List<GPSCoordinates> listOfGPSCoordinatesForCountries = new List<GPSCoordinates>();
        private List<int> listOfIDsOfCountriesForCombobox = new List<int>();
        private int startUpIndexOfCountry = 22;    // pozeram cez gps a orientacne do Bratislavy odpovedam index 22..
        private Image countryFlag = null;

        private byte maxGroupNumber = 199;      //použitie limitu max. 200 skupín.
        private int maxId = 65535;              //použitie limitu max. 65535 všetkých svetiel, alebo 32768 ak je broadcast zaradený to toho počtu..
        private List<int> listOfIds = new List<int>();

        /// <summary>
        /// Starts as true so that applying the startup language does not rewrite the saved language
        /// file. The constructor clears it as its very last step.
        /// </summary>
        private bool isBlockedLanguageSavingSettings = true;

        /// <summary>
        /// Filled only by the branded variants in initializeVersionOfQuaberex; otherwise both
        /// strings stay empty.
        /// </summary>
        private string webAddress = "";
        private string webLinkText = "";

        /// <summary>
        /// Stays null unless a branded variant assigns its logo.
        /// </summary>
        private Image customerLogo = null;

        /// <summary>
        /// Reassigned in initializeVersionOfQuaberex, which shows whatever value it holds after the
        /// branding branch.
        /// </summary>
        private Image applicationNameImage = Resources.quaberex3;
        private RegulationMode regMode = RegulationMode.Broadcast;

        /// <summary>
        /// Checked first in applyLanguage. While true, the aborted-sending text replaces both the
        /// broadcast and the per-lamp status text.
        /// </summary>
        private bool abortedSendingData = false;

        private DeviceType deviceType = DeviceType.NotSelected;

        /// <summary>
        /// Decides the labels of a three-item regulation combo box: with SSI2 the middle entry is
        /// the group text.
        /// </summary>
        private SSIProtocolType ssiProtocol = SSIProtocolType.SSI2;
        private string countryName = "";
        private int failedToSendModbusErrorCounter = 0; //pocita za sebou chyby..

        private System.ComponentModel.IContainer components = null;

        public QuabeRexForm(string[] args)
        {
            // Must come first, because every later step reads or changes designer controls.
            InitializeComponent();
            BackColor = StaticMembers.BackColor;
            DoubleBuffered = true;
            // With KeyPreview set, the form receives key events before the control that has focus.
            KeyPreview = true;

            // The graph panel has to exist before initializeVersionOfQuaberex sets its
            // ApplicationName and before any language text is applied to it.
            initializeGraphPanel();
            initializeListOfOffsetsForCountriesAndCombobox();
            languageClass = new Languages();
            // comm must be created before the next call, which writes its ApplicationName and
            // DeviceName; the other order would throw a NullReferenceException.
            comm = new Communication();
            initializeVersionOfQuaberex();   //ETC1-20a  ..toto musi byt pred zobrazeni tohto cislo lama stalo sa tam ze graf panel sa otvoril ako Eco 2 namiesto  Eco 3

            realSimulationControlsPanel.Hide();

            // The initial schedule is created before the command-line file is opened below.
            createNewForcedMidnightSchedule();

            broadcastRadioButton.Checked = true;

            // Only the first argument is used; any further arguments are ignored.
            if (args.Length != 0) 
                openScheduleByStartingApplication(args[0]);

            // A Windows Forms timer raises Tick through the message loop, so the automatic connect
            // click cannot happen while this constructor is still running.
            startTimerForChooseComPort.Interval = 300;
            startTimerForChooseComPort.Tick += new EventHandler(startTimerForChooseComPort_Tick);

            openHistoryOfSentSchedules();

            startTimerForChooseComPort.Start();

            loadEvidenceOfSchedules();

            refreshTimeForChangesInSchemeTimer.Interval = 200;        //ETC1-24b ..skontrolujem 5x za sekundu..
            refreshTimeForChangesInSchemeTimer.Tick += new EventHandler(refreshTimeForChangesInScheme_Tick);
            refreshTimeForChangesInSchemeTimer.Start();

            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);

            // Runs while language saving is still blocked, so any applyLanguage call made during
            // this step leaves the stored language file unchanged.
            setLanguage();

            // From here on, each applyLanguage call stores the current language.
            isBlockedLanguageSavingSettings = false;
        }


        private void startTimerForChooseComPort_Tick(object sender, EventArgs e)
        {
            // Stopped before the click, so the startup connect attempt happens only once.
            startTimerForChooseComPort.Stop();
            // PerformClick raises the connect button's Click event as if the user had pressed it.
            connectButton.PerformClick();
        }

        private void closeAfterStartTimer_Tick(object sender, EventArgs e)
        {
            // Close goes through the normal form closing events, like a user-initiated close.
            this.Close();
        }

        private void applyLanguage()
        {
            // During construction the flag is still set, so only later language switches reach the
            // file.
            if (!isBlockedLanguageSavingSettings)
                saveLanguageSettings();

            // Stays raised across all the relabeling below and is lowered only after graphPanel
            // has applied the language itself.
            graphPanel.IsChangingLanguage = true;

            harmonogramToolStripMenuItem.Text = languageClass.getHarmonogramToolStripMenuItemText(language);
            novyHarmonogramToolStripMenuItem.Text = languageClass.getNovyHarmonogramToolStripMenuItemText(language);
            openToolStripMenuItem.Text = languageClass.getOpenToolStripMenuItemText(language);
            saveToolStripMenuItem.Text = languageClass.getSaveToolStripMenuItemText(language);
            saveAsToolStripMenuItem.Text = languageClass.getSaveAsToolStripMenuItemText(language);
            koniecToolStripMenuItem.Text = languageClass.getKoniecToolStripMenuItemText(language);
            zobrazitToolStripMenuItem.Text = languageClass.getZobrazitToolStripMenuItemText(language);
            realSimulationToolStripMenuItem.Text = languageClass.getRealTimeSimulationText(language);
            sendingIntervalsToolStripMenuItem.Text = languageClass.getshowShowSendingIntervalsPanelButtonText(language);
            historyOfSentSchedulesToolStripMenuItem.Text = languageClass.getTextOfHistoryOfSentScheduleFormText(language);
            showLanguageToolStripMenuItem.Text = languageClass.getShowLanguageToolStripMenuItemText(language);
            slovakLanguageToolStripMenuItem.Text = languageClass.getSlovakLanguageText(language);
            englishLanguageToolStripMenuItem.Text = languageClass.getEnglishLanguageText(language);
            russianLanguageToolStripMenuItem.Text = languageClass.getRussianLanguageText(language);
            czechLanguageToolStripMenuItem.Text = languageClass.getCzechLanguageText(language);
            nastaveniaToolStripMenuItem.Text = languageClass.getNastaveniaToolStripMenuItemText(language);
            scheduleRegistrationToolStripMenuItem.Text = languageClass.getScheduleRegistrationText(language);
            toolsToolStripMenuItem.Text = languageClass.getToolsToolStripMenuItemText(language);
            evidenceOfSchedulesToolStripMenuItem.Text = languageClass.getEvidenceOfSchedulesText(language);
            testIdOfScheduleToolStripMenuItem.Text = languageClass.getTestIdOfScheduleText(language);
            pomocnikToolStripMenuItem.Text = languageClass.getPomocnikToolStripMenuItemText(language);
            oAplikáciíToolStripMenuItem.Text = languageClass.getTextForAbout(language);
            languageToolStripMenuItem1.Text = languageClass.getLanguageToolStripMenuItem1Text(language);
            fixedControlToolStripMenuItem.Text = languageClass.getFixedControlLabelText(language);
            forcedMidnightToolStripMenuItem.Text = languageClass.getForcedMidnightLabelText(language);
            toolTip1.SetToolTip(addSeparationLineRadioButton, languageClass.getAddSeparationLineRadioButtonText(language));
            toolTip1.SetToolTip(editIntervalsRadioButton, languageClass.getEditIntervalsRadioButtonText(language));
            toolTip1.SetToolTip(deleteIntervalRadioButton, languageClass.getDeleteIntervalsRadioButtonText(language));
            // Uses the same text as the sending-intervals menu item set above.
            showSendingIntervalsPanelButton.Text = languageClass.getshowShowSendingIntervalsPanelButtonText(language);
            showSimulationButton.Text = languageClass.getRealTimeSimulationText(language);
            stepOfLineLabel.Text = languageClass.getStepOfLineLabelText(language);
            speedOfLineLabel.Text = languageClass.getSpeedOfLineLabelText(language);
            playSimulationButton.Text = languageClass.getPauseText(language);
            stopSimulationButton.Text = languageClass.getStopText(language);
            startSimulationButton.Text = languageClass.getStartText(language);
            groupIDRadioButton.Text = languageClass.getGroupIDRadioButtonText(language);
            broadcastRadioButton.Text = languageClass.getBroadcastRadioButtonText(language);
            lampIDRadioButton.Text = languageClass.getLampIDRadioButtonText(language);
            communicationSettingToolStripMenuItem.Text = languageClass.getCommunicationSettingToolStripMenuItemText(language);
            chooseRegisteredScheduleLabel.Text = languageClass.getSelectRegisteredScheduleText(language);
            toolTip1.SetToolTip(eraseIntervalsButton, languageClass.getEraseScheduleFromLamp(language));
            eraseIntervalsButton.Text = languageClass.getEraseText(language);
            offsetOfMidnightLabel.Text = languageClass.getOffsetOfMidnightText(language);
            countrySettingsToolStripMenuItem.Text = languageClass.getCountryText(language);
            exportScheduleToPdfToolStripMenuItem.Text = languageClass.getExportToPdfText(language);
            exportEvidenceOfSchedulesToolStripMenuItem.Text = languageClass.getExportEvidenceOfSchedulesText(language);
            importEvidenceOfSchedulesToolStripMenuItem.Text = languageClass.getImportEvidenceOfSchedulesText(language);
            exportToolStripMenuItem.Text = languageClass.getExportText(language);
            importToolStripMenuItem.Text = languageClass.getImportText(language);
            printScheduleToolStripMenuItem.Text = languageClass.getPrintText(language);
            sunRiseSetKoeficientLabel.Text = languageClass.getSunRiseSetKoeficientNumericUpDownLabelName(language);
            sunRiseSetKoeficientBeforeMidnightLabel.Text = languageClass.getSunRiseSetKoeficientBeforeMidnightLabelName(language);
            sunRiseSetKoeficientAfterMidnightLabel.Text = languageClass.getSunRiseSetKoeficientAfterMidnightLabelName(language);
            constantLightOutputToolStripMenuItem.Text = languageClass.getCLOText(language);
            limitOfMaxPowerInputToolStripMenuItem.Text = languageClass.getLimitOfMaxPowerInputText(language);
            assigningOrChangingIdToolStripMenuItem.Text = languageClass.getAssigningOrChangingIdToolStripMenuItemText(language);
            groupsAssigningToolStripMenuItem.Text = languageClass.getshowGroupAssigningPanelButtonText(language);
            // Replaces the plain label text assigned a few lines earlier with one that includes
            // the current step, for example the label, " 15" and the minutes shortcut.
            stepOfLineLabel.Text = languageClass.getStepOfLineLabelText(language) + " " + stepOfPlaying.ToString() + languageClass.getMinutesShortcutText(language);
            connectButton.Text = languageClass.getConnectButtonText(language);
            effectOfNightsLengthsToolStripMenuItem.Text = languageClass.getEffectOfNightsLengthsText(language);

            // A non-empty port name is shown as a found device in white; an empty one shows the
            // not-found message in light red (255, 170, 170).
            if (serialPortName.Length > 0)
            {
                connectionStatusLabel.Text = languageClass.getMessageForEcoboxDeviceFoundOnPortForStatusStrip(language, serialPortName);
                connectionStatusLabel.ForeColor = Color.White;
            }
            else
            {
                connectionStatusLabel.Text = languageClass.getMessageForEcoboxDeviceNotFoundForStatusStrip(language);
                connectionStatusLabel.ForeColor = Color.FromArgb(255, 170, 170);
            }

            sendIntervalsButton.Text = languageClass.getSendDataButtonText(language);
            ballastsIdsLabel.Text = languageClass.getBallastsIdsText(language);

            toolTip1.SetToolTip(helpIDRangeFastPanel, languageClass.getCorrectFormatForIDRangeText(language));
            // The range box gets an empty tooltip when its current text passes isCorrectFormat,
            // and the wrong-format hint otherwise.
            if (isCorrectFormat(lampIdsRangeTextBox.Text))
            {
                toolTip1.SetToolTip(lampIdsRangeTextBox, "");
            }
            else
            {
                toolTip1.SetToolTip(lampIdsRangeTextBox, languageClass.getWrongFormatForIDRangeText(language));
            }
            abortSendingSequenceButton.Text = languageClass.getabortSendingSequenceButtonText(language);
            // Both abort buttons share the same localized text.
            abortErasingButton.Text = languageClass.getabortSendingSequenceButtonText(language);

            // Priority order: aborted, then broadcast, then per-lamp. The per-lamp text includes
            // comm.LampID, for example "5" when LampID is 5.
            if (abortedSendingData)
                installingSequenceLabel.Text = languageClass.getTextForAbortedSendingText(language);
            else if (comm.IsBroadcastActive)
                installingSequenceLabel.Text = languageClass.getTextForSendingDataForAllBallastsText(language);
            else
                installingSequenceLabel.Text = languageClass.getTextForSendingDataForBallastsIDText(language, comm.LampID.ToString());

            if (graphPanel.Schedule.FileName.Equals(""))     //v pripade ked sa nezmenil graf, pretože asi bol vo svojom zacatocenom novom stave..
            {
                scheduleName = languageClass.getTextForNewSchedule(language);
            }

            // The regulation combo box holds three items for SSI2 devices and two otherwise. These
            // assignments replace existing entries and do not add new ones, so they follow the
            // number of items it holds.
            if (regulationModeComboBox.Items.Count < 3)
            {
                regulationModeComboBox.Items[0] = languageClass.getBroadcastRadioButtonText(language);
                regulationModeComboBox.Items[1] = languageClass.getLuminaireIDText(language);
            }
            else
            {
                // With three items and a protocol other than SSI2, only the first two entries are
                // relabeled and the third keeps its current text.
                if (ssiProtocol == SSIProtocolType.SSI2)
                {
                    regulationModeComboBox.Items[0] = languageClass.getBroadcastRadioButtonText(language);
                    regulationModeComboBox.Items[1] = languageClass.getGroupText(language);
                    regulationModeComboBox.Items[2] = languageClass.getLuminaireIDText(language);
                }
                else
                {
                    regulationModeComboBox.Items[0] = languageClass.getBroadcastRadioButtonText(language);
                    regulationModeComboBox.Items[1] = languageClass.getLuminaireIDText(language);
                }
            }

            // The title is the schedule name, " - " and the application name, so a branded variant
            // shows its own name here.
            Text = scheduleName + " - " + applicationName;
            // The graph panel relabels its own controls after the form's, while IsChangingLanguage
            // is still true.
            graphPanel.applyLanguage(language);

            graphPanel.IsChangingLanguage = false;
        }

        private void saveLanguageSettings()
        {
            // Writes one line with the two-letter language value to language.dat in a fixed folder
            // under the user's roaming application data, replacing the file's earlier content.
            StreamWriter languageWriter = null;
            try
            {
                languageWriter = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\ECS\\language.dat");
                // For example, "Czech" writes "cz" and an unlisted name writes "en".
                languageWriter.WriteLine(getActLanguageTwoLetterISOLanguageName());
                languageWriter.Close();
            }
            catch (DirectoryNotFoundException)
            {
                // CreateDirectory also creates every missing parent folder, so one retry of the
                // same write is enough.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\ECS\\");
                languageWriter = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\ECS\\language.dat");
                languageWriter.WriteLine(getActLanguageTwoLetterISOLanguageName());
                languageWriter.Close();
            }
        }

        private string getActLanguageTwoLetterISOLanguageName()
        {
            // The match on the name is exact and case-sensitive; any name not listed, including
            // null, falls through to the "en" fallback.
            switch (language)
            {
                case "Slovak":
                    return "sk";

                case "English":
                    return "en";

                case "Russian":
                    return "ru";

                case "Czech":
                    return "cz";

                case "French":
                    return "fr";
            }

            return "en";
        }

        private void initializeGraphPanel()
        {
            // Built in code rather than in the designer and added to mainPanel at the end. It must
            // exist before initializeVersionOfQuaberex and applyLanguage, which both use it.
            this.graphPanel = new QuabeRex.GraphPanel();
            // Starts in add-separation-line mode with fixed control active and as a new schedule
            // without changes.
            this.graphPanel.AddSeparationLineRadioButtonChecked = true;
            this.graphPanel.AutoScroll = true;
            this.graphPanel.BackColor = System.Drawing.Color.Transparent;
            this.graphPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.graphPanel.EditIntervalsRadioButtonChecked = false;
            this.graphPanel.FixedControlActive = true;
            this.graphPanel.ForcedMidnightRadioButtonChecked = false;
            // The interval and separation line lists start as null here rather than as empty
            // lists.
            this.graphPanel.IntervalLines = null;
            this.graphPanel.IsNewScheduletWithoutChanges = true;
            this.graphPanel.IsOpenedSimulationMode = false;
            // Location and size are fixed pixels inside mainPanel.
            this.graphPanel.Location = new System.Drawing.Point(15, 130);
            this.graphPanel.Name = "graphPanel";
            this.graphPanel.SeparationLines = null;
            this.graphPanel.Size = new System.Drawing.Size(1150, 483);
            this.graphPanel.TabIndex = 17;
            // Subscribed before the panel is added, so intensity changes reach
            // GraphPanel_IntensityChanged from the first edit.
            graphPanel.IntensityChanged += GraphPanel_IntensityChanged;

            this.mainPanel.Controls.Add(this.graphPanel);
        }

        private void initializeVersionOfQuaberex()
        {
            // Resets the name and title before branding, so these defaults apply whenever both
            // branding flags are false.
            applicationName = "QuabeRex 3";
            // No separator is added, so the version is joined straight onto the name, for example
            // "QuabeRex" followed by the product version.
            titleNameAndVersion = "QuabeRex" + Application.ProductVersion;

            // graphPanel and comm receive applicationName at this point, before the branding
            // branch runs.
            graphPanel.ApplicationName = applicationName;

            comm.ApplicationName = applicationName;
            // Replaces the device name that the field was initialized with, and hands the new one
            // to comm.
            deviceName = "ECOBOX 2";
            comm.DeviceName = deviceName;

            applicationNameImage = Resources.quaberex3;
            // Both branded branches swap in their own logo, set the web address and link text,
            // hook the logo's click and mouse handlers, and move the logo. The first branch also
            // changes the name image, widens quabeRexPictureBox to 540 and renames the
            // application.
            if (isVersionOfApplicationForSyvoLin)
            {
                setCustomerLogo();

                customerLogo = Resources.SyvoLin;
                webAddress = "http://www.syvolin.example/";
                webLinkText = "http://www.syvolin.example/";

                customerLogoPictureBox.Image = Resources.SyvoLin;
                customerLogoPictureBox.Click += new EventHandler(customerLogoPictureBox_Click);
                customerLogoPictureBox.MouseLeave += new EventHandler(customersLogoPictureBox_MouseLeave);
                customerLogoPictureBox.MouseMove += new MouseEventHandler(customersLogoPictureBox_MouseMove);
                customerLogoPictureBox.Location = new System.Drawing.Point(1021, 500);
                customerLogoPictureBox.Size = new System.Drawing.Size(143, 107);
                applicationNameImage = Resources.LLPowerControlProgTools;
                quabeRexPictureBox.Width = 540;
                // Forces Slovak before the constructor's later setLanguage call.
                language = "Slovak";
                slovakLanguageToolStripMenuItem.Checked = true;
                applicationName = "Partner Power Control Prog Tools";
                titleNameAndVersion = "Partner Power Control Prog Tools" + Application.ProductVersion;
            }
            else if (isVersionOfApplicationForSOLMERALighting)
            {
                setCustomerLogo();
                customerLogo = Resources.SOLMERA_logo;
                webAddress = "http://rtrlighting.example/";
                webLinkText = "http://rtrlighting.example/";
                customerLogoPictureBox.Image = Resources.SOLMERA_logo;
                customerLogoPictureBox.Click += new EventHandler(customerLogoPictureBox_Click);
                customerLogoPictureBox.MouseLeave += new EventHandler(customersLogoPictureBox_MouseLeave);
                customerLogoPictureBox.MouseMove += new MouseEventHandler(customersLogoPictureBox_MouseMove);
                customerLogoPictureBox.Location = new System.Drawing.Point(1010, 500);
                customerLogoPictureBox.Size = new System.Drawing.Size(165, 107);
                // This variant forces English instead, and checks the matching menu item.
                language = "English";
                englishLanguageToolStripMenuItem.Checked = true;
            }
            // Assigned after the branch, so a branch's choice of name image is the one shown.
            quabeRexPictureBox.Image = applicationNameImage;
        }

        private void setCustomerLogo()
        {
            // Hides the default logo and shows the customer logo box; the callers set that box's
            // image right after.
            briletorPictureBox1.Visible = false;
            customerLogoPictureBox.Visible = true;
        }

        private void countryComboBox_DraItemEvent(object sender, DrawItemEventArgs e)
        {
            // Owner-drawn item painter. When nothing is selected e.Index is -1, so the flag lookup
            // throws ArgumentOutOfRangeException. The empty catch then skips drawing, and any
            // other drawing error is swallowed the same way.
            try
            {
                // The background is drawn only while the list is open, so the closed box shows the
                // flag and text without a filled item background.
                if(countryComboBox.DroppedDown)
                    e.DrawBackground();
                Image flag = listOfFlagsForCountries[e.Index];
                // Each flag is drawn 30 by 20 pixels, 1 pixel in from the item corner, with a
                // black 1-pixel frame.
                e.Graphics.DrawImage(flag, e.Bounds.X + 1, e.Bounds.Y + 1, 30, 20);
                e.Graphics.DrawRectangle(new System.Drawing.Pen(Color.Black, 1), e.Bounds.X + 1, e.Bounds.Y + 1, 30, 20);
                // The country name starts at x + 38, just right of the 30-pixel flag, 4 pixels
                // down, in a 9-point font of the combo box's family.
                e.Graphics.DrawString(countryComboBox.Items[e.Index].ToString(), new Font(countryComboBox.Font.FontFamily, 9), System.Drawing.Brushes.Black, new RectangleF(e.Bounds.X + 38, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height));
                e.DrawFocusRectangle();
            }
            catch { }
        }
    }
}
