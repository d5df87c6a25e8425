using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;

namespace QuabeRex
{
    public partial class QuabeRexForm
    {
        /// <summary>
        /// Designer layout; layouts are suspended until every control is configured, then resumed
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuabeRexForm));
			this.simulationTimer = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.mainPanel = new QuabeRex.FastPanel();
			this._255ModeCheckBox = new System.Windows.Forms.CheckBox();
			this.showEnergySavingsCalculatorButton = new System.Windows.Forms.Button();
			this.showSendingIntervalsPanelButton = new ButtonWithArrow();
			this.bottomBarPanel = new QuabeRex.FastPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.connectionStatusLabel = new System.Windows.Forms.Label();
			this.connectButton = new System.Windows.Forms.Button();
			this.middlePanel = new QuabeRex.FastPanel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.forcedMidnightButton = new System.Windows.Forms.Button();
			this.briletorPictureBox2 = new System.Windows.Forms.PictureBox();
			this.sunRiseSetKoeficientAfterMidnightLabel = new System.Windows.Forms.Label();
			this.offsetSettingsPanel = new System.Windows.Forms.Panel();
			this.offsetOfMidnightLabel = new System.Windows.Forms.Label();
			this.offsetOfMidnightNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.countryComboBox = new System.Windows.Forms.ComboBox();
			this.countryOfInstalationLabel = new System.Windows.Forms.Label();
			this.languagePanel = new QuabeRex.FastPanel();
			this.czechLanguageRadioButton = new System.Windows.Forms.RadioButton();
			this.russianLanguageRadioButton = new System.Windows.Forms.RadioButton();
			this.slovakLanguageRadioButton = new System.Windows.Forms.RadioButton();
			this.englishLanguageRadioButton = new System.Windows.Forms.RadioButton();
			this.sunRiseSetKoeficientBeforeMidnightLabel = new System.Windows.Forms.Label();
			this.fixedControlButton = new System.Windows.Forms.Button();
			this.sunRiseSetKoeficientLabel = new System.Windows.Forms.Label();
			this.adaptivityAfterMidnightNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.adaptivityBeforeMidnightNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.showSimulationButton = new ButtonWithArrow();
			this.customerLogoPictureBox = new System.Windows.Forms.PictureBox();
			this.briletorPictureBox1 = new System.Windows.Forms.PictureBox();
			this.deleteIntervalRadioButton = new System.Windows.Forms.RadioButton();
			this.quabeRexPictureBox = new System.Windows.Forms.PictureBox();
			this.fictionButton = new System.Windows.Forms.Button();
			this.addSeparationLineRadioButton = new System.Windows.Forms.RadioButton();
			this.editIntervalsRadioButton = new System.Windows.Forms.RadioButton();
			this.realSimulationControlsPanel = new QuabeRex.FastPanel();
			this.stepOfPlayingTrackBar = new System.Windows.Forms.TrackBar();
			this.speedOfPlayingTrackBar = new System.Windows.Forms.TrackBar();
			this.usedDaliTableLabel = new System.Windows.Forms.Label();
			this.lampID2TextBox = new System.Windows.Forms.TextBox();
			this.groupIdTextBox = new System.Windows.Forms.TextBox();
			this.groupIDRadioButton = new System.Windows.Forms.RadioButton();
			this.broadcastRadioButton = new System.Windows.Forms.RadioButton();
			this.hideRealSimulationButton = new System.Windows.Forms.Button();
			this.lampIDRadioButton = new System.Windows.Forms.RadioButton();
			this.startSimulationButton = new System.Windows.Forms.Button();
			this.stopSimulationButton = new System.Windows.Forms.Button();
			this.speedOfLineLabel = new System.Windows.Forms.Label();
			this.stepOfLineLabel = new System.Windows.Forms.Label();
			this.playSimulationButton = new System.Windows.Forms.Button();
			this.sendingIntervalsPanel = new System.Windows.Forms.Panel();
			this.regulationModeComboBox = new System.Windows.Forms.ComboBox();
			this.helpIDRangeFastPanel = new System.Windows.Forms.Panel();
			this.lampIdsRangeTextBox = new System.Windows.Forms.TextBox();
			this.evidenceOfSchedulesComboBox = new System.Windows.Forms.ComboBox();
			this.sendIntervalsButton = new System.Windows.Forms.Button();
			this.eraseIntervalsButton = new System.Windows.Forms.Button();
			this.sendingDataProgressBar = new System.Windows.Forms.ProgressBar();
			this.chooseRegisteredScheduleLabel = new System.Windows.Forms.Label();
			this.hideSendingIntervalsPanelButton = new System.Windows.Forms.Button();
			this.installingSequenceLabel = new System.Windows.Forms.Label();
			this.abortSendingSequenceButton = new System.Windows.Forms.Button();
			this.abortErasingButton = new System.Windows.Forms.Button();
			this.ballastsIdsLabel = new System.Windows.Forms.Label();
			this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
			this.harmonogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.novyHarmonogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.forcedMidnightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fixedControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importEvidenceOfSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportScheduleToPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportEvidenceOfSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.koniecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zobrazitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sendingIntervalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.realSimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.effectOfNightsLengthsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nastaveniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.slovakLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.russianLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.czechLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.countrySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.communicationSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scheduleRegistrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.evidenceOfSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historyOfSentSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.testIdOfScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupsAssigningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.assigningOrChangingIdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.constantLightOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.limitOfMaxPowerInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.energySavingsCalculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pomocnikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oAplikáciíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainPanel.SuspendLayout();
			this.bottomBarPanel.SuspendLayout();
			this.middlePanel.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox2)).BeginInit();
			this.offsetSettingsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.offsetOfMidnightNumericUpDown)).BeginInit();
			this.languagePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.adaptivityAfterMidnightNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.adaptivityBeforeMidnightNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customerLogoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.quabeRexPictureBox)).BeginInit();
			this.realSimulationControlsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stepOfPlayingTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.speedOfPlayingTrackBar)).BeginInit();
			this.sendingIntervalsPanel.SuspendLayout();
			this.mainMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 10000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.ReshowDelay = 100;
			// 
			// mainPanel
			// 
			this.mainPanel.BackColor = System.Drawing.Color.Transparent;
			this.mainPanel.Controls.Add(this._255ModeCheckBox);
			this.mainPanel.Controls.Add(this.showEnergySavingsCalculatorButton);
			this.mainPanel.Controls.Add(this.showSendingIntervalsPanelButton);
			this.mainPanel.Controls.Add(this.bottomBarPanel);
			this.mainPanel.Controls.Add(this.middlePanel);
			this.mainPanel.Controls.Add(this.showSimulationButton);
			this.mainPanel.Controls.Add(this.customerLogoPictureBox);
			this.mainPanel.Controls.Add(this.briletorPictureBox1);
			this.mainPanel.Controls.Add(this.deleteIntervalRadioButton);
			this.mainPanel.Controls.Add(this.quabeRexPictureBox);
			this.mainPanel.Controls.Add(this.fictionButton);
			this.mainPanel.Controls.Add(this.addSeparationLineRadioButton);
			this.mainPanel.Controls.Add(this.editIntervalsRadioButton);
			this.mainPanel.Controls.Add(this.realSimulationControlsPanel);
			this.mainPanel.Controls.Add(this.sendingIntervalsPanel);
			this.mainPanel.Controls.Add(this.mainMenuStrip);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 0);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(1184, 661);
			this.mainPanel.TabIndex = 16;
			// 
			// _255ModeCheckBox
			// 
			this._255ModeCheckBox.AutoSize = true;
			this._255ModeCheckBox.Location = new System.Drawing.Point(824, 137);
			this._255ModeCheckBox.Name = "_255ModeCheckBox";
			this._255ModeCheckBox.Size = new System.Drawing.Size(70, 17);
			this._255ModeCheckBox.TabIndex = 47;
			this._255ModeCheckBox.Text = "255mode";
			this._255ModeCheckBox.UseVisualStyleBackColor = true;
			this._255ModeCheckBox.Visible = false;
			this._255ModeCheckBox.CheckedChanged += new System.EventHandler(this._255ModeCheckBox1_CheckedChanged);
			// 
			// showEnergySavingsCalculatorButton
			// 
			this.showEnergySavingsCalculatorButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.showEnergySavingsCalculatorButton.Location = new System.Drawing.Point(1080, 137);
			this.showEnergySavingsCalculatorButton.Name = "showEnergySavingsCalculatorButton";
			this.showEnergySavingsCalculatorButton.Size = new System.Drawing.Size(75, 23);
			this.showEnergySavingsCalculatorButton.TabIndex = 46;
			this.showEnergySavingsCalculatorButton.Text = "Calculator";
			this.showEnergySavingsCalculatorButton.UseVisualStyleBackColor = true;
			this.showEnergySavingsCalculatorButton.Visible = false;
			this.showEnergySavingsCalculatorButton.Click += new System.EventHandler(this.showEnergySavingsCalculatorButton_Click);
			// 
			// showSendingIntervalsPanelButton
			// 
			this.showSendingIntervalsPanelButton.Arrow = ButtonWithArrow.ArrowType.Down;
			this.showSendingIntervalsPanelButton.ArrowColor = System.Drawing.Color.Empty;
			this.showSendingIntervalsPanelButton.BackColor = System.Drawing.Color.DimGray;
			this.showSendingIntervalsPanelButton.FlatAppearance.BorderSize = 0;
			this.showSendingIntervalsPanelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
			this.showSendingIntervalsPanelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.showSendingIntervalsPanelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.showSendingIntervalsPanelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.showSendingIntervalsPanelButton.ForeColor = System.Drawing.Color.White;
			this.showSendingIntervalsPanelButton.Location = new System.Drawing.Point(575, 0);
			this.showSendingIntervalsPanelButton.Name = "showSendingIntervalsPanelButton";
			this.showSendingIntervalsPanelButton.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.showSendingIntervalsPanelButton.Size = new System.Drawing.Size(250, 25);
			this.showSendingIntervalsPanelButton.TabIndex = 45;
			this.showSendingIntervalsPanelButton.TabStop = false;
			this.showSendingIntervalsPanelButton.Text = "Odosielanie harmonogramu";
			this.showSendingIntervalsPanelButton.UseVisualStyleBackColor = false;
			this.showSendingIntervalsPanelButton.Click += new System.EventHandler(this.showSendingIntervalsPanelButton_Click);
			// 
			// bottomBarPanel
			// 
			this.bottomBarPanel.BackColor = System.Drawing.Color.Gray;
			this.bottomBarPanel.Controls.Add(this.label1);
			this.bottomBarPanel.Controls.Add(this.connectionStatusLabel);
			this.bottomBarPanel.Controls.Add(this.connectButton);
			this.bottomBarPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomBarPanel.Location = new System.Drawing.Point(0, 636);
			this.bottomBarPanel.Name = "bottomBarPanel";
			this.bottomBarPanel.Size = new System.Drawing.Size(1184, 25);
			this.bottomBarPanel.TabIndex = 15;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Right;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(860, 0);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.label1.Size = new System.Drawing.Size(324, 25);
			this.label1.TabIndex = 19;
			this.label1.Text = "powered by BRILETOR technology";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// connectionStatusLabel
			// 
			this.connectionStatusLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.connectionStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.connectionStatusLabel.Location = new System.Drawing.Point(96, 0);
			this.connectionStatusLabel.Name = "connectionStatusLabel";
			this.connectionStatusLabel.Size = new System.Drawing.Size(489, 25);
			this.connectionStatusLabel.TabIndex = 18;
			this.connectionStatusLabel.Text = "Zariadenie ECOBOX nenájdené";
			this.connectionStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// connectButton
			// 
			this.connectButton.BackColor = System.Drawing.Color.WhiteSmoke;
			this.connectButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.connectButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.connectButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.connectButton.Location = new System.Drawing.Point(1, 1);
			this.connectButton.Name = "connectButton";
			this.connectButton.Size = new System.Drawing.Size(90, 23);
			this.connectButton.TabIndex = 17;
			this.connectButton.TabStop = false;
			this.connectButton.Text = "Pripojiť";
			this.connectButton.UseVisualStyleBackColor = false;
			this.connectButton.Click += new System.EventHandler(this.communicationSettingToolStripMenuItem_Click);
			// 
			// middlePanel
			// 
			this.middlePanel.BackColor = System.Drawing.Color.Transparent;
			this.middlePanel.Controls.Add(this.panel3);
			this.middlePanel.Location = new System.Drawing.Point(28, 177);
			this.middlePanel.Name = "middlePanel";
			this.middlePanel.Size = new System.Drawing.Size(892, 445);
			this.middlePanel.TabIndex = 18;
			this.middlePanel.Visible = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.forcedMidnightButton);
			this.panel3.Controls.Add(this.briletorPictureBox2);
			this.panel3.Controls.Add(this.sunRiseSetKoeficientAfterMidnightLabel);
			this.panel3.Controls.Add(this.offsetSettingsPanel);
			this.panel3.Controls.Add(this.languagePanel);
			this.panel3.Controls.Add(this.sunRiseSetKoeficientBeforeMidnightLabel);
			this.panel3.Controls.Add(this.fixedControlButton);
			this.panel3.Controls.Add(this.sunRiseSetKoeficientLabel);
			this.panel3.Controls.Add(this.adaptivityAfterMidnightNumericUpDown);
			this.panel3.Controls.Add(this.adaptivityBeforeMidnightNumericUpDown);
			this.panel3.Location = new System.Drawing.Point(11, 165);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(796, 303);
			this.panel3.TabIndex = 44;
			this.panel3.Visible = false;
			// 
			// forcedMidnightButton
			// 
			this.forcedMidnightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.forcedMidnightButton.Location = new System.Drawing.Point(13, 9);
			this.forcedMidnightButton.Name = "forcedMidnightButton";
			this.forcedMidnightButton.Size = new System.Drawing.Size(125, 53);
			this.forcedMidnightButton.TabIndex = 34;
			this.forcedMidnightButton.TabStop = false;
			this.forcedMidnightButton.UseVisualStyleBackColor = true;
			this.forcedMidnightButton.Click += new System.EventHandler(this.newScheduleForForcedMidnight);
			// 
			// briletorPictureBox2
			// 
			this.briletorPictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.briletorPictureBox2.Image = global::QuabeRex.Properties.Resources.poweredByBRILETOR;
			this.briletorPictureBox2.Location = new System.Drawing.Point(279, 9);
			this.briletorPictureBox2.Name = "briletorPictureBox2";
			this.briletorPictureBox2.Size = new System.Drawing.Size(120, 65);
			this.briletorPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.briletorPictureBox2.TabIndex = 44;
			this.briletorPictureBox2.TabStop = false;
			this.briletorPictureBox2.Visible = false;
			this.briletorPictureBox2.Click += new System.EventHandler(this.briletorPictureBox_Click);
			this.briletorPictureBox2.MouseLeave += new System.EventHandler(this.customersLogoPictureBox_MouseLeave);
			this.briletorPictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.customersLogoPictureBox_MouseMove);
			// 
			// sunRiseSetKoeficientAfterMidnightLabel
			// 
			this.sunRiseSetKoeficientAfterMidnightLabel.BackColor = System.Drawing.Color.Transparent;
			this.sunRiseSetKoeficientAfterMidnightLabel.Location = new System.Drawing.Point(636, 195);
			this.sunRiseSetKoeficientAfterMidnightLabel.Name = "sunRiseSetKoeficientAfterMidnightLabel";
			this.sunRiseSetKoeficientAfterMidnightLabel.Size = new System.Drawing.Size(65, 13);
			this.sunRiseSetKoeficientAfterMidnightLabel.TabIndex = 52;
			this.sunRiseSetKoeficientAfterMidnightLabel.Text = "After 24h:";
			this.sunRiseSetKoeficientAfterMidnightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// offsetSettingsPanel
			// 
			this.offsetSettingsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("offsetSettingsPanel.BackgroundImage")));
			this.offsetSettingsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.offsetSettingsPanel.Controls.Add(this.offsetOfMidnightLabel);
			this.offsetSettingsPanel.Controls.Add(this.offsetOfMidnightNumericUpDown);
			this.offsetSettingsPanel.Controls.Add(this.countryComboBox);
			this.offsetSettingsPanel.Controls.Add(this.countryOfInstalationLabel);
			this.offsetSettingsPanel.Location = new System.Drawing.Point(13, 175);
			this.offsetSettingsPanel.Name = "offsetSettingsPanel";
			this.offsetSettingsPanel.Size = new System.Drawing.Size(475, 42);
			this.offsetSettingsPanel.TabIndex = 50;
			this.offsetSettingsPanel.Visible = false;
			// 
			// offsetOfMidnightLabel
			// 
			this.offsetOfMidnightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.offsetOfMidnightLabel.Location = new System.Drawing.Point(262, 8);
			this.offsetOfMidnightLabel.Name = "offsetOfMidnightLabel";
			this.offsetOfMidnightLabel.Size = new System.Drawing.Size(155, 23);
			this.offsetOfMidnightLabel.TabIndex = 5;
			this.offsetOfMidnightLabel.Text = "Offset of midnight [min]:";
			this.offsetOfMidnightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// offsetOfMidnightNumericUpDown
			// 
			this.offsetOfMidnightNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.offsetOfMidnightNumericUpDown.Location = new System.Drawing.Point(422, 8);
			this.offsetOfMidnightNumericUpDown.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
			this.offsetOfMidnightNumericUpDown.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            -2147483648});
			this.offsetOfMidnightNumericUpDown.Name = "offsetOfMidnightNumericUpDown";
			this.offsetOfMidnightNumericUpDown.Size = new System.Drawing.Size(48, 23);
			this.offsetOfMidnightNumericUpDown.TabIndex = 4;
			this.offsetOfMidnightNumericUpDown.ValueChanged += new System.EventHandler(this.offsetOfMidnightNumericUpDown_ValueChanged);
			// 
			// countryComboBox
			// 
			this.countryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.countryComboBox.DropDownHeight = 150;
			this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.countryComboBox.DropDownWidth = 270;
			this.countryComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
			this.countryComboBox.FormattingEnabled = true;
			this.countryComboBox.IntegralHeight = false;
			this.countryComboBox.Location = new System.Drawing.Point(94, 6);
			this.countryComboBox.Name = "countryComboBox";
			this.countryComboBox.Size = new System.Drawing.Size(168, 28);
			this.countryComboBox.TabIndex = 2;
			this.countryComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.countryComboBox_DraItemEvent);
			this.countryComboBox.SelectedIndexChanged += new System.EventHandler(this.countryComboBox_SelectedIndexChanged);
			// 
			// countryOfInstalationLabel
			// 
			this.countryOfInstalationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.countryOfInstalationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.countryOfInstalationLabel.Location = new System.Drawing.Point(1, 6);
			this.countryOfInstalationLabel.Name = "countryOfInstalationLabel";
			this.countryOfInstalationLabel.Size = new System.Drawing.Size(90, 28);
			this.countryOfInstalationLabel.TabIndex = 3;
			this.countryOfInstalationLabel.Text = "Country of installation:";
			this.countryOfInstalationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// languagePanel
			// 
			this.languagePanel.BackColor = System.Drawing.Color.Transparent;
			this.languagePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("languagePanel.BackgroundImage")));
			this.languagePanel.Controls.Add(this.czechLanguageRadioButton);
			this.languagePanel.Controls.Add(this.russianLanguageRadioButton);
			this.languagePanel.Controls.Add(this.slovakLanguageRadioButton);
			this.languagePanel.Controls.Add(this.englishLanguageRadioButton);
			this.languagePanel.Location = new System.Drawing.Point(13, 69);
			this.languagePanel.Margin = new System.Windows.Forms.Padding(0);
			this.languagePanel.Name = "languagePanel";
			this.languagePanel.Size = new System.Drawing.Size(165, 27);
			this.languagePanel.TabIndex = 22;
			this.languagePanel.Visible = false;
			// 
			// czechLanguageRadioButton
			// 
			this.czechLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.czechLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.czechLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.czechLanguageRadioButton.FlatAppearance.BorderSize = 2;
			this.czechLanguageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("czechLanguageRadioButton.Image")));
			this.czechLanguageRadioButton.Location = new System.Drawing.Point(125, 0);
			this.czechLanguageRadioButton.Name = "czechLanguageRadioButton";
			this.czechLanguageRadioButton.Size = new System.Drawing.Size(42, 26);
			this.czechLanguageRadioButton.TabIndex = 45;
			this.czechLanguageRadioButton.UseVisualStyleBackColor = true;
			this.czechLanguageRadioButton.CheckedChanged += new System.EventHandler(this.czechLanguageRadioButton_CheckedChanged);
			// 
			// russianLanguageRadioButton
			// 
			this.russianLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.russianLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.russianLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.russianLanguageRadioButton.FlatAppearance.BorderSize = 2;
			this.russianLanguageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("russianLanguageRadioButton.Image")));
			this.russianLanguageRadioButton.Location = new System.Drawing.Point(84, 0);
			this.russianLanguageRadioButton.Name = "russianLanguageRadioButton";
			this.russianLanguageRadioButton.Size = new System.Drawing.Size(41, 26);
			this.russianLanguageRadioButton.TabIndex = 44;
			this.russianLanguageRadioButton.UseVisualStyleBackColor = true;
			this.russianLanguageRadioButton.CheckedChanged += new System.EventHandler(this.russianLanguageRadioButton_CheckedChanged);
			// 
			// slovakLanguageRadioButton
			// 
			this.slovakLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.slovakLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.slovakLanguageRadioButton.Checked = true;
			this.slovakLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.slovakLanguageRadioButton.FlatAppearance.BorderSize = 2;
			this.slovakLanguageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("slovakLanguageRadioButton.Image")));
			this.slovakLanguageRadioButton.Location = new System.Drawing.Point(2, 0);
			this.slovakLanguageRadioButton.Name = "slovakLanguageRadioButton";
			this.slovakLanguageRadioButton.Size = new System.Drawing.Size(41, 26);
			this.slovakLanguageRadioButton.TabIndex = 0;
			this.slovakLanguageRadioButton.TabStop = true;
			this.slovakLanguageRadioButton.UseVisualStyleBackColor = true;
			this.slovakLanguageRadioButton.CheckedChanged += new System.EventHandler(this.slovakLanguageRadioButton_CheckedChanged);
			// 
			// englishLanguageRadioButton
			// 
			this.englishLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.englishLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.englishLanguageRadioButton.FlatAppearance.BorderSize = 2;
			this.englishLanguageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("englishLanguageRadioButton.Image")));
			this.englishLanguageRadioButton.Location = new System.Drawing.Point(43, 0);
			this.englishLanguageRadioButton.Name = "englishLanguageRadioButton";
			this.englishLanguageRadioButton.Size = new System.Drawing.Size(41, 26);
			this.englishLanguageRadioButton.TabIndex = 1;
			this.englishLanguageRadioButton.UseVisualStyleBackColor = true;
			this.englishLanguageRadioButton.CheckedChanged += new System.EventHandler(this.englishLanguageRadioButton_CheckedChanged);
			// 
			// sunRiseSetKoeficientBeforeMidnightLabel
			// 
			this.sunRiseSetKoeficientBeforeMidnightLabel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.sunRiseSetKoeficientBeforeMidnightLabel.Location = new System.Drawing.Point(531, 195);
			this.sunRiseSetKoeficientBeforeMidnightLabel.Name = "sunRiseSetKoeficientBeforeMidnightLabel";
			this.sunRiseSetKoeficientBeforeMidnightLabel.Size = new System.Drawing.Size(65, 13);
			this.sunRiseSetKoeficientBeforeMidnightLabel.TabIndex = 51;
			this.sunRiseSetKoeficientBeforeMidnightLabel.Text = "Before 24h:";
			this.sunRiseSetKoeficientBeforeMidnightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fixedControlButton
			// 
			this.fixedControlButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.fixedControlButton.Location = new System.Drawing.Point(144, 9);
			this.fixedControlButton.Name = "fixedControlButton";
			this.fixedControlButton.Size = new System.Drawing.Size(125, 53);
			this.fixedControlButton.TabIndex = 33;
			this.fixedControlButton.TabStop = false;
			this.fixedControlButton.UseVisualStyleBackColor = true;
			this.fixedControlButton.Visible = false;
			this.fixedControlButton.Click += new System.EventHandler(this.newScheduluForFixedControl);
			// 
			// sunRiseSetKoeficientLabel
			// 
			this.sunRiseSetKoeficientLabel.Location = new System.Drawing.Point(533, 175);
			this.sunRiseSetKoeficientLabel.Name = "sunRiseSetKoeficientLabel";
			this.sunRiseSetKoeficientLabel.Size = new System.Drawing.Size(191, 13);
			this.sunRiseSetKoeficientLabel.TabIndex = 47;
			this.sunRiseSetKoeficientLabel.Text = "Miera adaptívnosti harmonogramu (%):";
			this.sunRiseSetKoeficientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// adaptivityAfterMidnightNumericUpDown
			// 
			this.adaptivityAfterMidnightNumericUpDown.Location = new System.Drawing.Point(701, 192);
			this.adaptivityAfterMidnightNumericUpDown.Name = "adaptivityAfterMidnightNumericUpDown";
			this.adaptivityAfterMidnightNumericUpDown.Size = new System.Drawing.Size(40, 20);
			this.adaptivityAfterMidnightNumericUpDown.TabIndex = 50;
			this.adaptivityAfterMidnightNumericUpDown.ValueChanged += new System.EventHandler(this.adaptivityAfterMidnightNumericUpDown_ValueChanged);
			// 
			// adaptivityBeforeMidnightNumericUpDown
			// 
			this.adaptivityBeforeMidnightNumericUpDown.Location = new System.Drawing.Point(596, 192);
			this.adaptivityBeforeMidnightNumericUpDown.Name = "adaptivityBeforeMidnightNumericUpDown";
			this.adaptivityBeforeMidnightNumericUpDown.Size = new System.Drawing.Size(40, 20);
			this.adaptivityBeforeMidnightNumericUpDown.TabIndex = 49;
			this.adaptivityBeforeMidnightNumericUpDown.ValueChanged += new System.EventHandler(this.adaptivityBeforeMidnightNumericUpDown_ValueChanged);
			// 
			// showSimulationButton
			// 
			this.showSimulationButton.Arrow = ButtonWithArrow.ArrowType.Down;
			this.showSimulationButton.ArrowColor = System.Drawing.Color.Empty;
			this.showSimulationButton.BackColor = System.Drawing.Color.DimGray;
			this.showSimulationButton.FlatAppearance.BorderSize = 0;
			this.showSimulationButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
			this.showSimulationButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.showSimulationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.showSimulationButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.showSimulationButton.ForeColor = System.Drawing.Color.White;
			this.showSimulationButton.Location = new System.Drawing.Point(831, 0);
			this.showSimulationButton.Name = "showSimulationButton";
			this.showSimulationButton.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.showSimulationButton.Size = new System.Drawing.Size(333, 25);
			this.showSimulationButton.TabIndex = 26;
			this.showSimulationButton.TabStop = false;
			this.showSimulationButton.Text = "Simulácia v reálnom čase";
			this.showSimulationButton.UseVisualStyleBackColor = false;
			this.showSimulationButton.Click += new System.EventHandler(this.showSimulationButton_Click);
			// 
			// customerLogoPictureBox
			// 
			this.customerLogoPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.customerLogoPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.customerLogoPictureBox.Image = global::QuabeRex.Properties.Resources.SyvoLin;
			this.customerLogoPictureBox.Location = new System.Drawing.Point(1021, 500);
			this.customerLogoPictureBox.Name = "customerLogoPictureBox";
			this.customerLogoPictureBox.Size = new System.Drawing.Size(143, 107);
			this.customerLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.customerLogoPictureBox.TabIndex = 43;
			this.customerLogoPictureBox.TabStop = false;
			this.customerLogoPictureBox.Visible = false;
			// 
			// briletorPictureBox1
			// 
			this.briletorPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.briletorPictureBox1.Image = global::QuabeRex.Properties.Resources.Logo_Briletor;
			this.briletorPictureBox1.Location = new System.Drawing.Point(1021, 500);
			this.briletorPictureBox1.Name = "briletorPictureBox1";
			this.briletorPictureBox1.Size = new System.Drawing.Size(143, 107);
			this.briletorPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.briletorPictureBox1.TabIndex = 27;
			this.briletorPictureBox1.TabStop = false;
			this.briletorPictureBox1.Click += new System.EventHandler(this.briletorPictureBox_Click);
			this.briletorPictureBox1.MouseLeave += new System.EventHandler(this.customersLogoPictureBox_MouseLeave);
			this.briletorPictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.customersLogoPictureBox_MouseMove);
			// 
			// deleteIntervalRadioButton
			// 
			this.deleteIntervalRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.deleteIntervalRadioButton.BackColor = System.Drawing.Color.LightGray;
			this.deleteIntervalRadioButton.BackgroundImage = global::QuabeRex.Properties.Resources.remove;
			this.deleteIntervalRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.deleteIntervalRadioButton.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.deleteIntervalRadioButton.FlatAppearance.BorderSize = 0;
			this.deleteIntervalRadioButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
			this.deleteIntervalRadioButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.deleteIntervalRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.deleteIntervalRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.deleteIntervalRadioButton.Location = new System.Drawing.Point(996, 124);
			this.deleteIntervalRadioButton.Name = "deleteIntervalRadioButton";
			this.deleteIntervalRadioButton.Size = new System.Drawing.Size(36, 36);
			this.deleteIntervalRadioButton.TabIndex = 3;
			this.deleteIntervalRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.deleteIntervalRadioButton.UseVisualStyleBackColor = false;
			this.deleteIntervalRadioButton.CheckedChanged += new System.EventHandler(this.deleteIntervalRadioButton_CheckedChanged);
			this.deleteIntervalRadioButton.MouseLeave += new System.EventHandler(this.IntervalRadioButton_MouseLeave);
			this.deleteIntervalRadioButton.MouseHover += new System.EventHandler(this.IntervalRadioButton_MouseHover);
			// 
			// quabeRexPictureBox
			// 
			this.quabeRexPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.quabeRexPictureBox.Image = global::QuabeRex.Properties.Resources.quaberex3;
			this.quabeRexPictureBox.Location = new System.Drawing.Point(23, 26);
			this.quabeRexPictureBox.Name = "quabeRexPictureBox";
			this.quabeRexPictureBox.Size = new System.Drawing.Size(500, 130);
			this.quabeRexPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.quabeRexPictureBox.TabIndex = 31;
			this.quabeRexPictureBox.TabStop = false;
			// 
			// fictionButton
			// 
			this.fictionButton.Location = new System.Drawing.Point(296, 57);
			this.fictionButton.Name = "fictionButton";
			this.fictionButton.Size = new System.Drawing.Size(15, 15);
			this.fictionButton.TabIndex = 30;
			this.fictionButton.Text = "button1";
			this.fictionButton.UseVisualStyleBackColor = true;
			// 
			// addSeparationLineRadioButton
			// 
			this.addSeparationLineRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.addSeparationLineRadioButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
			this.addSeparationLineRadioButton.BackgroundImage = global::QuabeRex.Properties.Resources.add;
			this.addSeparationLineRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.addSeparationLineRadioButton.Checked = true;
			this.addSeparationLineRadioButton.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.addSeparationLineRadioButton.FlatAppearance.BorderSize = 0;
			this.addSeparationLineRadioButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
			this.addSeparationLineRadioButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
			this.addSeparationLineRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.addSeparationLineRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.addSeparationLineRadioButton.Location = new System.Drawing.Point(912, 124);
			this.addSeparationLineRadioButton.Name = "addSeparationLineRadioButton";
			this.addSeparationLineRadioButton.Size = new System.Drawing.Size(36, 36);
			this.addSeparationLineRadioButton.TabIndex = 2;
			this.addSeparationLineRadioButton.TabStop = true;
			this.addSeparationLineRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.addSeparationLineRadioButton.UseVisualStyleBackColor = false;
			this.addSeparationLineRadioButton.CheckedChanged += new System.EventHandler(this.addSeparationLineRadioButton_CheckedChanged);
			this.addSeparationLineRadioButton.MouseLeave += new System.EventHandler(this.IntervalRadioButton_MouseLeave);
			this.addSeparationLineRadioButton.MouseHover += new System.EventHandler(this.IntervalRadioButton_MouseHover);
			// 
			// editIntervalsRadioButton
			// 
			this.editIntervalsRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.editIntervalsRadioButton.BackColor = System.Drawing.Color.LightGray;
			this.editIntervalsRadioButton.BackgroundImage = global::QuabeRex.Properties.Resources.edit;
			this.editIntervalsRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.editIntervalsRadioButton.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.editIntervalsRadioButton.FlatAppearance.BorderSize = 0;
			this.editIntervalsRadioButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
			this.editIntervalsRadioButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.editIntervalsRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.editIntervalsRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.editIntervalsRadioButton.Location = new System.Drawing.Point(954, 124);
			this.editIntervalsRadioButton.Name = "editIntervalsRadioButton";
			this.editIntervalsRadioButton.Size = new System.Drawing.Size(36, 36);
			this.editIntervalsRadioButton.TabIndex = 1;
			this.editIntervalsRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.editIntervalsRadioButton.UseVisualStyleBackColor = false;
			this.editIntervalsRadioButton.CheckedChanged += new System.EventHandler(this.editIntervalsRadioButton_CheckedChanged);
			this.editIntervalsRadioButton.MouseLeave += new System.EventHandler(this.IntervalRadioButton_MouseLeave);
			this.editIntervalsRadioButton.MouseHover += new System.EventHandler(this.IntervalRadioButton_MouseHover);
			// 
			// realSimulationControlsPanel
			// 
			this.realSimulationControlsPanel.BackColor = System.Drawing.Color.LightGray;
			this.realSimulationControlsPanel.Controls.Add(this.stepOfPlayingTrackBar);
			this.realSimulationControlsPanel.Controls.Add(this.speedOfPlayingTrackBar);
			this.realSimulationControlsPanel.Controls.Add(this.usedDaliTableLabel);
			this.realSimulationControlsPanel.Controls.Add(this.lampID2TextBox);
			this.realSimulationControlsPanel.Controls.Add(this.groupIdTextBox);
			this.realSimulationControlsPanel.Controls.Add(this.groupIDRadioButton);
			this.realSimulationControlsPanel.Controls.Add(this.broadcastRadioButton);
			this.realSimulationControlsPanel.Controls.Add(this.hideRealSimulationButton);
			this.realSimulationControlsPanel.Controls.Add(this.lampIDRadioButton);
			this.realSimulationControlsPanel.Controls.Add(this.startSimulationButton);
			this.realSimulationControlsPanel.Controls.Add(this.stopSimulationButton);
			this.realSimulationControlsPanel.Controls.Add(this.speedOfLineLabel);
			this.realSimulationControlsPanel.Controls.Add(this.stepOfLineLabel);
			this.realSimulationControlsPanel.Controls.Add(this.playSimulationButton);
			this.realSimulationControlsPanel.Location = new System.Drawing.Point(831, 25);
			this.realSimulationControlsPanel.Name = "realSimulationControlsPanel";
			this.realSimulationControlsPanel.Size = new System.Drawing.Size(334, 93);
			this.realSimulationControlsPanel.TabIndex = 20;
			this.realSimulationControlsPanel.Visible = false;
			// 
			// stepOfPlayingTrackBar
			// 
			this.stepOfPlayingTrackBar.AutoSize = false;
			this.stepOfPlayingTrackBar.BackColor = System.Drawing.Color.LightGray;
			this.stepOfPlayingTrackBar.Location = new System.Drawing.Point(204, 63);
			this.stepOfPlayingTrackBar.Maximum = 30;
			this.stepOfPlayingTrackBar.Minimum = 1;
			this.stepOfPlayingTrackBar.Name = "stepOfPlayingTrackBar";
			this.stepOfPlayingTrackBar.Size = new System.Drawing.Size(124, 23);
			this.stepOfPlayingTrackBar.TabIndex = 33;
			this.stepOfPlayingTrackBar.TickFrequency = 5;
			this.stepOfPlayingTrackBar.Value = 15;
			this.stepOfPlayingTrackBar.ValueChanged += new System.EventHandler(this.stepOfPlayingNmericUpDown_ValueChanged);
			// 
			// speedOfPlayingTrackBar
			// 
			this.speedOfPlayingTrackBar.AutoSize = false;
			this.speedOfPlayingTrackBar.BackColor = System.Drawing.Color.LightGray;
			this.speedOfPlayingTrackBar.Location = new System.Drawing.Point(204, 19);
			this.speedOfPlayingTrackBar.Maximum = 8;
			this.speedOfPlayingTrackBar.Minimum = 1;
			this.speedOfPlayingTrackBar.Name = "speedOfPlayingTrackBar";
			this.speedOfPlayingTrackBar.Size = new System.Drawing.Size(124, 23);
			this.speedOfPlayingTrackBar.SmallChange = 2;
			this.speedOfPlayingTrackBar.TabIndex = 32;
			this.speedOfPlayingTrackBar.Value = 5;
			this.speedOfPlayingTrackBar.ValueChanged += new System.EventHandler(this.speedOfPlayingNumericUpDown_ValueChanged);
			// 
			// usedDaliTableLabel
			// 
			this.usedDaliTableLabel.AutoSize = true;
			this.usedDaliTableLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.usedDaliTableLabel.ForeColor = System.Drawing.Color.OrangeRed;
			this.usedDaliTableLabel.Location = new System.Drawing.Point(8, 134);
			this.usedDaliTableLabel.Name = "usedDaliTableLabel";
			this.usedDaliTableLabel.Size = new System.Drawing.Size(166, 15);
			this.usedDaliTableLabel.TabIndex = 31;
			this.usedDaliTableLabel.Text = "Používate DALI prevodovú tabuľku";
			this.usedDaliTableLabel.Visible = false;
			// 
			// lampID2TextBox
			// 
			this.lampID2TextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lampID2TextBox.Location = new System.Drawing.Point(96, 42);
			this.lampID2TextBox.Name = "lampID2TextBox";
			this.lampID2TextBox.Size = new System.Drawing.Size(40, 21);
			this.lampID2TextBox.TabIndex = 26;
			this.lampID2TextBox.TabStop = false;
			this.lampID2TextBox.Text = "1";
			this.lampID2TextBox.TextChanged += new System.EventHandler(this.lampID2TextBox_TextChanged);
			this.lampID2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idOfLumpTextBox_KeyPress);
			this.lampID2TextBox.MouseLeave += new System.EventHandler(this.lampID2TextBox_MouseLeave);
			// 
			// groupIdTextBox
			// 
			this.groupIdTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupIdTextBox.Location = new System.Drawing.Point(96, 19);
			this.groupIdTextBox.Name = "groupIdTextBox";
			this.groupIdTextBox.Size = new System.Drawing.Size(40, 21);
			this.groupIdTextBox.TabIndex = 30;
			this.groupIdTextBox.TabStop = false;
			this.groupIdTextBox.Text = "1";
			this.groupIdTextBox.TextChanged += new System.EventHandler(this.groupIdTextBox_TextChanged);
			this.groupIdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idOfLumpTextBox_KeyPress);
			this.groupIdTextBox.MouseLeave += new System.EventHandler(this.groupIdTextBox_MouseLeave);
			// 
			// groupIDRadioButton
			// 
			this.groupIDRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.groupIDRadioButton.Location = new System.Drawing.Point(5, 19);
			this.groupIDRadioButton.Name = "groupIDRadioButton";
			this.groupIDRadioButton.Size = new System.Drawing.Size(89, 17);
			this.groupIDRadioButton.TabIndex = 28;
			this.groupIDRadioButton.Text = "Skupina:";
			this.groupIDRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.groupIDRadioButton.UseVisualStyleBackColor = true;
			this.groupIDRadioButton.CheckedChanged += new System.EventHandler(this.groupIDRadioButton_CheckedChanged);
			// 
			// broadcastRadioButton
			// 
			this.broadcastRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.broadcastRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.broadcastRadioButton.Location = new System.Drawing.Point(5, 0);
			this.broadcastRadioButton.Name = "broadcastRadioButton";
			this.broadcastRadioButton.Size = new System.Drawing.Size(172, 17);
			this.broadcastRadioButton.TabIndex = 27;
			this.broadcastRadioButton.Text = "Nastaviť pre všetky svietidlá";
			this.broadcastRadioButton.UseVisualStyleBackColor = true;
			this.broadcastRadioButton.CheckedChanged += new System.EventHandler(this.broadcastRadioButton_CheckedChanged);
			// 
			// hideRealSimulationButton
			// 
			this.hideRealSimulationButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
			this.hideRealSimulationButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hideRealSimulationButton.BackgroundImage")));
			this.hideRealSimulationButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.hideRealSimulationButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hideRealSimulationButton.Location = new System.Drawing.Point(308, 89);
			this.hideRealSimulationButton.Name = "hideRealSimulationButton";
			this.hideRealSimulationButton.Size = new System.Drawing.Size(16, 10);
			this.hideRealSimulationButton.TabIndex = 20;
			this.hideRealSimulationButton.TabStop = false;
			this.hideRealSimulationButton.UseVisualStyleBackColor = false;
			this.hideRealSimulationButton.Visible = false;
			this.hideRealSimulationButton.Click += new System.EventHandler(this.hideRealSimulationButton_Click);
			// 
			// lampIDRadioButton
			// 
			this.lampIDRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lampIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lampIDRadioButton.Location = new System.Drawing.Point(5, 42);
			this.lampIDRadioButton.Name = "lampIDRadioButton";
			this.lampIDRadioButton.Size = new System.Drawing.Size(89, 17);
			this.lampIDRadioButton.TabIndex = 28;
			this.lampIDRadioButton.Text = "ID svietidla:";
			this.lampIDRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lampIDRadioButton.UseVisualStyleBackColor = true;
			this.lampIDRadioButton.CheckedChanged += new System.EventHandler(this.lampIDRadioButton_CheckedChanged);
			// 
			// startSimulationButton
			// 
			this.startSimulationButton.BackColor = System.Drawing.Color.WhiteSmoke;
			this.startSimulationButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.startSimulationButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.startSimulationButton.Location = new System.Drawing.Point(3, 66);
			this.startSimulationButton.Name = "startSimulationButton";
			this.startSimulationButton.Size = new System.Drawing.Size(70, 23);
			this.startSimulationButton.TabIndex = 13;
			this.startSimulationButton.TabStop = false;
			this.startSimulationButton.Text = "Start";
			this.startSimulationButton.UseVisualStyleBackColor = false;
			this.startSimulationButton.Click += new System.EventHandler(this.startSimulationButton_Click);
			// 
			// stopSimulationButton
			// 
			this.stopSimulationButton.BackColor = System.Drawing.Color.WhiteSmoke;
			this.stopSimulationButton.Enabled = false;
			this.stopSimulationButton.FlatAppearance.BorderSize = 0;
			this.stopSimulationButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stopSimulationButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.stopSimulationButton.Location = new System.Drawing.Point(3, 66);
			this.stopSimulationButton.Name = "stopSimulationButton";
			this.stopSimulationButton.Size = new System.Drawing.Size(70, 23);
			this.stopSimulationButton.TabIndex = 14;
			this.stopSimulationButton.TabStop = false;
			this.stopSimulationButton.Text = "Stop";
			this.stopSimulationButton.UseVisualStyleBackColor = false;
			this.stopSimulationButton.Visible = false;
			this.stopSimulationButton.Click += new System.EventHandler(this.stopSimulationButton_Click);
			// 
			// speedOfLineLabel
			// 
			this.speedOfLineLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.speedOfLineLabel.Location = new System.Drawing.Point(211, 2);
			this.speedOfLineLabel.Name = "speedOfLineLabel";
			this.speedOfLineLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.speedOfLineLabel.Size = new System.Drawing.Size(117, 17);
			this.speedOfLineLabel.TabIndex = 19;
			this.speedOfLineLabel.Text = "Rýchlosť prehrávania";
			this.speedOfLineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// stepOfLineLabel
			// 
			this.stepOfLineLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.stepOfLineLabel.Location = new System.Drawing.Point(213, 48);
			this.stepOfLineLabel.Name = "stepOfLineLabel";
			this.stepOfLineLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.stepOfLineLabel.Size = new System.Drawing.Size(115, 13);
			this.stepOfLineLabel.TabIndex = 17;
			this.stepOfLineLabel.Text = "Krok: 5 min";
			this.stepOfLineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// playSimulationButton
			// 
			this.playSimulationButton.BackColor = System.Drawing.Color.WhiteSmoke;
			this.playSimulationButton.Enabled = false;
			this.playSimulationButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playSimulationButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.playSimulationButton.Location = new System.Drawing.Point(79, 66);
			this.playSimulationButton.Name = "playSimulationButton";
			this.playSimulationButton.Size = new System.Drawing.Size(113, 23);
			this.playSimulationButton.TabIndex = 15;
			this.playSimulationButton.TabStop = false;
			this.playSimulationButton.Text = "Spustiť/Pauza";
			this.playSimulationButton.UseVisualStyleBackColor = false;
			this.playSimulationButton.Click += new System.EventHandler(this.playSimulationButton_Click);
			// 
			// sendingIntervalsPanel
			// 
			this.sendingIntervalsPanel.BackColor = System.Drawing.Color.LightGray;
			this.sendingIntervalsPanel.Controls.Add(this.regulationModeComboBox);
			this.sendingIntervalsPanel.Controls.Add(this.helpIDRangeFastPanel);
			this.sendingIntervalsPanel.Controls.Add(this.lampIdsRangeTextBox);
			this.sendingIntervalsPanel.Controls.Add(this.evidenceOfSchedulesComboBox);
			this.sendingIntervalsPanel.Controls.Add(this.sendIntervalsButton);
			this.sendingIntervalsPanel.Controls.Add(this.eraseIntervalsButton);
			this.sendingIntervalsPanel.Controls.Add(this.sendingDataProgressBar);
			this.sendingIntervalsPanel.Controls.Add(this.chooseRegisteredScheduleLabel);
			this.sendingIntervalsPanel.Controls.Add(this.hideSendingIntervalsPanelButton);
			this.sendingIntervalsPanel.Controls.Add(this.installingSequenceLabel);
			this.sendingIntervalsPanel.Controls.Add(this.abortSendingSequenceButton);
			this.sendingIntervalsPanel.Controls.Add(this.abortErasingButton);
			this.sendingIntervalsPanel.Controls.Add(this.ballastsIdsLabel);
			this.sendingIntervalsPanel.Location = new System.Drawing.Point(575, 25);
			this.sendingIntervalsPanel.Name = "sendingIntervalsPanel";
			this.sendingIntervalsPanel.Size = new System.Drawing.Size(250, 93);
			this.sendingIntervalsPanel.TabIndex = 25;
			this.sendingIntervalsPanel.Visible = false;
			// 
			// regulationModeComboBox
			// 
			this.regulationModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.regulationModeComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.regulationModeComboBox.FormattingEnabled = true;
			this.regulationModeComboBox.Items.AddRange(new object[] {
            "Všetky svietidlá",
            "GROUP",
            "Luminaire ID"});
			this.regulationModeComboBox.Location = new System.Drawing.Point(12, 4);
			this.regulationModeComboBox.Name = "regulationModeComboBox";
			this.regulationModeComboBox.Size = new System.Drawing.Size(99, 21);
			this.regulationModeComboBox.TabIndex = 45;
			this.regulationModeComboBox.SelectedIndexChanged += new System.EventHandler(this.regulationModeComboBox_SelectedIndexChanged);
			// 
			// helpIDRangeFastPanel
			// 
			this.helpIDRangeFastPanel.BackgroundImage = global::QuabeRex.Properties.Resources.info;
			this.helpIDRangeFastPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.helpIDRangeFastPanel.Location = new System.Drawing.Point(223, 7);
			this.helpIDRangeFastPanel.Name = "helpIDRangeFastPanel";
			this.helpIDRangeFastPanel.Size = new System.Drawing.Size(14, 14);
			this.helpIDRangeFastPanel.TabIndex = 49;
			// 
			// lampIdsRangeTextBox
			// 
			this.lampIdsRangeTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lampIdsRangeTextBox.Location = new System.Drawing.Point(117, 4);
			this.lampIdsRangeTextBox.Name = "lampIdsRangeTextBox";
			this.lampIdsRangeTextBox.Size = new System.Drawing.Size(104, 21);
			this.lampIdsRangeTextBox.TabIndex = 47;
			this.lampIdsRangeTextBox.TabStop = false;
			this.toolTip1.SetToolTip(this.lampIdsRangeTextBox, "Formát zadávania ID svietidiel:\r\nVšetky svietidlá: ALL\r\nRozsah: 1,3,5,7-10");
			this.lampIdsRangeTextBox.TextChanged += new System.EventHandler(this.lampIdsRangeTextBox_TextChanged);
			// 
			// evidenceOfSchedulesComboBox
			// 
			this.evidenceOfSchedulesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.evidenceOfSchedulesComboBox.FormattingEnabled = true;
			this.evidenceOfSchedulesComboBox.Location = new System.Drawing.Point(12, 43);
			this.evidenceOfSchedulesComboBox.Name = "evidenceOfSchedulesComboBox";
			this.evidenceOfSchedulesComboBox.Size = new System.Drawing.Size(226, 21);
			this.evidenceOfSchedulesComboBox.TabIndex = 36;
			this.evidenceOfSchedulesComboBox.DropDown += new System.EventHandler(this.evidenceOfSchedulesComboBox_DropDown);
			this.evidenceOfSchedulesComboBox.SelectedIndexChanged += new System.EventHandler(this.evidenceOfSchedulesComboBox_SelectedIndexChanged);
			this.evidenceOfSchedulesComboBox.DropDownClosed += new System.EventHandler(this.evidenceOfSchedulesComboBox_DropDownClosed);
			// 
			// sendIntervalsButton
			// 
			this.sendIntervalsButton.BackColor = System.Drawing.Color.WhiteSmoke;
			this.sendIntervalsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.sendIntervalsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sendIntervalsButton.Location = new System.Drawing.Point(11, 66);
			this.sendIntervalsButton.Name = "sendIntervalsButton";
			this.sendIntervalsButton.Size = new System.Drawing.Size(110, 23);
			this.sendIntervalsButton.TabIndex = 16;
			this.sendIntervalsButton.TabStop = false;
			this.sendIntervalsButton.Text = "Inštalovať";
			this.sendIntervalsButton.UseVisualStyleBackColor = false;
			this.sendIntervalsButton.Click += new System.EventHandler(this.sendDataButton_Click);
			// 
			// eraseIntervalsButton
			// 
			this.eraseIntervalsButton.BackColor = System.Drawing.Color.WhiteSmoke;
			this.eraseIntervalsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.eraseIntervalsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.eraseIntervalsButton.Location = new System.Drawing.Point(129, 66);
			this.eraseIntervalsButton.Name = "eraseIntervalsButton";
			this.eraseIntervalsButton.Size = new System.Drawing.Size(110, 23);
			this.eraseIntervalsButton.TabIndex = 44;
			this.eraseIntervalsButton.TabStop = false;
			this.eraseIntervalsButton.Text = "Vymazať";
			this.eraseIntervalsButton.UseVisualStyleBackColor = false;
			this.eraseIntervalsButton.Click += new System.EventHandler(this.eraseScheduleButton_Click);
			// 
			// sendingDataProgressBar
			// 
			this.sendingDataProgressBar.Location = new System.Drawing.Point(12, 27);
			this.sendingDataProgressBar.Name = "sendingDataProgressBar";
			this.sendingDataProgressBar.Size = new System.Drawing.Size(226, 18);
			this.sendingDataProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.sendingDataProgressBar.TabIndex = 45;
			this.sendingDataProgressBar.Visible = false;
			// 
			// chooseRegisteredScheduleLabel
			// 
			this.chooseRegisteredScheduleLabel.AutoSize = true;
			this.chooseRegisteredScheduleLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chooseRegisteredScheduleLabel.Location = new System.Drawing.Point(9, 27);
			this.chooseRegisteredScheduleLabel.Name = "chooseRegisteredScheduleLabel";
			this.chooseRegisteredScheduleLabel.Size = new System.Drawing.Size(177, 13);
			this.chooseRegisteredScheduleLabel.TabIndex = 35;
			this.chooseRegisteredScheduleLabel.Text = "Vybrať registrovaný harmonogram:";
			// 
			// hideSendingIntervalsPanelButton
			// 
			this.hideSendingIntervalsPanelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
			this.hideSendingIntervalsPanelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hideSendingIntervalsPanelButton.BackgroundImage")));
			this.hideSendingIntervalsPanelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.hideSendingIntervalsPanelButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.hideSendingIntervalsPanelButton.Location = new System.Drawing.Point(229, 89);
			this.hideSendingIntervalsPanelButton.Name = "hideSendingIntervalsPanelButton";
			this.hideSendingIntervalsPanelButton.Size = new System.Drawing.Size(16, 10);
			this.hideSendingIntervalsPanelButton.TabIndex = 34;
			this.hideSendingIntervalsPanelButton.TabStop = false;
			this.hideSendingIntervalsPanelButton.UseVisualStyleBackColor = false;
			this.hideSendingIntervalsPanelButton.Visible = false;
			this.hideSendingIntervalsPanelButton.Click += new System.EventHandler(this.hideSendingIntervalsPanelButton_Click);
			// 
			// installingSequenceLabel
			// 
			this.installingSequenceLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.installingSequenceLabel.Location = new System.Drawing.Point(12, 48);
			this.installingSequenceLabel.Name = "installingSequenceLabel";
			this.installingSequenceLabel.Size = new System.Drawing.Size(226, 13);
			this.installingSequenceLabel.TabIndex = 46;
			this.installingSequenceLabel.Text = "Installing for all ballast in progress...";
			this.installingSequenceLabel.Visible = false;
			// 
			// abortSendingSequenceButton
			// 
			this.abortSendingSequenceButton.BackColor = System.Drawing.Color.WhiteSmoke;
			this.abortSendingSequenceButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.abortSendingSequenceButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.abortSendingSequenceButton.Location = new System.Drawing.Point(11, 66);
			this.abortSendingSequenceButton.Name = "abortSendingSequenceButton";
			this.abortSendingSequenceButton.Size = new System.Drawing.Size(110, 23);
			this.abortSendingSequenceButton.TabIndex = 48;
			this.abortSendingSequenceButton.TabStop = false;
			this.abortSendingSequenceButton.Text = "Abort";
			this.abortSendingSequenceButton.UseVisualStyleBackColor = false;
			this.abortSendingSequenceButton.Click += new System.EventHandler(this.abortSendingSequenceButton_Click);
			// 
			// abortErasingButton
			// 
			this.abortErasingButton.BackColor = System.Drawing.Color.WhiteSmoke;
			this.abortErasingButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.abortErasingButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.abortErasingButton.Location = new System.Drawing.Point(129, 66);
			this.abortErasingButton.Name = "abortErasingButton";
			this.abortErasingButton.Size = new System.Drawing.Size(110, 23);
			this.abortErasingButton.TabIndex = 50;
			this.abortErasingButton.TabStop = false;
			this.abortErasingButton.Text = "Abort";
			this.abortErasingButton.UseVisualStyleBackColor = false;
			this.abortErasingButton.Click += new System.EventHandler(this.abortErasingButton_Click);
			// 
			// ballastsIdsLabel
			// 
			this.ballastsIdsLabel.BackColor = System.Drawing.Color.Transparent;
			this.ballastsIdsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ballastsIdsLabel.Location = new System.Drawing.Point(0, 8);
			this.ballastsIdsLabel.Name = "ballastsIdsLabel";
			this.ballastsIdsLabel.Size = new System.Drawing.Size(103, 13);
			this.ballastsIdsLabel.TabIndex = 46;
			this.ballastsIdsLabel.Text = "Ballast ID:";
			this.ballastsIdsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.AutoSize = false;
			this.mainMenuStrip.BackColor = System.Drawing.Color.Gray;
			this.mainMenuStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.mainMenuStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.harmonogramToolStripMenuItem,
            this.zobrazitToolStripMenuItem,
            this.nastaveniaToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.pomocnikToolStripMenuItem});
			this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.Padding = new System.Windows.Forms.Padding(6, 0, 0, 2);
			this.mainMenuStrip.Size = new System.Drawing.Size(1199, 25);
			this.mainMenuStrip.TabIndex = 15;
			this.mainMenuStrip.Text = "menuStrip1";
			// 
			// harmonogramToolStripMenuItem
			// 
			this.harmonogramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novyHarmonogramToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.printScheduleToolStripMenuItem,
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.koniecToolStripMenuItem});
			this.harmonogramToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.harmonogramToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
			this.harmonogramToolStripMenuItem.Name = "harmonogramToolStripMenuItem";
			this.harmonogramToolStripMenuItem.Size = new System.Drawing.Size(56, 23);
			this.harmonogramToolStripMenuItem.Text = "Súbor";
			this.harmonogramToolStripMenuItem.DropDownClosed += new System.EventHandler(this.harmonogramToolStripMenuItem_DropDownClosed);
			this.harmonogramToolStripMenuItem.DropDownOpening += new System.EventHandler(this.harmonogramToolStripMenuItem_DropDownOpening);
			this.harmonogramToolStripMenuItem.MouseEnter += new System.EventHandler(this.harmonogramToolStripMenuItem_MouseEnter);
			this.harmonogramToolStripMenuItem.MouseLeave += new System.EventHandler(this.harmonogramToolStripMenuItem_MouseLeave);
			// 
			// novyHarmonogramToolStripMenuItem
			// 
			this.novyHarmonogramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.forcedMidnightToolStripMenuItem,
            this.fixedControlToolStripMenuItem});
			this.novyHarmonogramToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.novyHarmonogramToolStripMenuItem.Name = "novyHarmonogramToolStripMenuItem";
			this.novyHarmonogramToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.novyHarmonogramToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.novyHarmonogramToolStripMenuItem.Text = "Nový";
			// 
			// forcedMidnightToolStripMenuItem
			// 
			this.forcedMidnightToolStripMenuItem.Name = "forcedMidnightToolStripMenuItem";
			this.forcedMidnightToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.forcedMidnightToolStripMenuItem.Text = "Umelá polnoc";
			this.forcedMidnightToolStripMenuItem.Click += new System.EventHandler(this.newScheduleForForcedMidnight);
			// 
			// fixedControlToolStripMenuItem
			// 
			this.fixedControlToolStripMenuItem.Name = "fixedControlToolStripMenuItem";
			this.fixedControlToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.fixedControlToolStripMenuItem.Text = "Pevné riadenie";
			this.fixedControlToolStripMenuItem.Click += new System.EventHandler(this.newScheduluForFixedControl);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.openToolStripMenuItem.Text = "Otvoriť";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.saveToolStripMenuItem.Text = "Uložiť";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.S)));
			this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.saveAsToolStripMenuItem.Text = "Uložiť ako";
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// printScheduleToolStripMenuItem
			// 
			this.printScheduleToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.printScheduleToolStripMenuItem.Name = "printScheduleToolStripMenuItem";
			this.printScheduleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.printScheduleToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.printScheduleToolStripMenuItem.Text = "Tlačiť";
			this.printScheduleToolStripMenuItem.Click += new System.EventHandler(this.printScheduleToolStripMenuItem_Click);
			// 
			// importToolStripMenuItem
			// 
			this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importEvidenceOfSchedulesToolStripMenuItem});
			this.importToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.importToolStripMenuItem.Name = "importToolStripMenuItem";
			this.importToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.importToolStripMenuItem.Text = "Import";
			// 
			// importEvidenceOfSchedulesToolStripMenuItem
			// 
			this.importEvidenceOfSchedulesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.importEvidenceOfSchedulesToolStripMenuItem.Name = "importEvidenceOfSchedulesToolStripMenuItem";
			this.importEvidenceOfSchedulesToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.importEvidenceOfSchedulesToolStripMenuItem.Text = "ImportEvidenceOfSchedules";
			this.importEvidenceOfSchedulesToolStripMenuItem.Click += new System.EventHandler(this.importButton_Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportScheduleToPdfToolStripMenuItem,
            this.exportEvidenceOfSchedulesToolStripMenuItem});
			this.exportToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.exportToolStripMenuItem.Text = "Export";
			// 
			// exportScheduleToPdfToolStripMenuItem
			// 
			this.exportScheduleToPdfToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.exportScheduleToPdfToolStripMenuItem.Name = "exportScheduleToPdfToolStripMenuItem";
			this.exportScheduleToPdfToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.exportScheduleToPdfToolStripMenuItem.Text = "ExportScheduleToPdf";
			this.exportScheduleToPdfToolStripMenuItem.Click += new System.EventHandler(this.exportScheduleToPdfToolStripMenuItem_Click);
			// 
			// exportEvidenceOfSchedulesToolStripMenuItem
			// 
			this.exportEvidenceOfSchedulesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.exportEvidenceOfSchedulesToolStripMenuItem.Name = "exportEvidenceOfSchedulesToolStripMenuItem";
			this.exportEvidenceOfSchedulesToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.exportEvidenceOfSchedulesToolStripMenuItem.Text = "ExportEvidenceOfSchedule";
			this.exportEvidenceOfSchedulesToolStripMenuItem.Click += new System.EventHandler(this.exportButton_Click);
			// 
			// koniecToolStripMenuItem
			// 
			this.koniecToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.koniecToolStripMenuItem.Name = "koniecToolStripMenuItem";
			this.koniecToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
			this.koniecToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.koniecToolStripMenuItem.Text = "Koniec";
			this.koniecToolStripMenuItem.Click += new System.EventHandler(this.koniecToolStripMenuItem_Click);
			// 
			// zobrazitToolStripMenuItem
			// 
			this.zobrazitToolStripMenuItem.BackColor = System.Drawing.Color.Gray;
			this.zobrazitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendingIntervalsToolStripMenuItem,
            this.realSimulationToolStripMenuItem,
            this.showLanguageToolStripMenuItem,
            this.effectOfNightsLengthsToolStripMenuItem});
			this.zobrazitToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.zobrazitToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
			this.zobrazitToolStripMenuItem.Name = "zobrazitToolStripMenuItem";
			this.zobrazitToolStripMenuItem.Size = new System.Drawing.Size(70, 23);
			this.zobrazitToolStripMenuItem.Text = "Zobraziť";
			this.zobrazitToolStripMenuItem.DropDownClosed += new System.EventHandler(this.zobrazitToolStripMenuItem_DropDownClosed);
			this.zobrazitToolStripMenuItem.DropDownOpening += new System.EventHandler(this.zobrazitToolStripMenuItem_DropDownOpening);
			this.zobrazitToolStripMenuItem.MouseEnter += new System.EventHandler(this.zobrazitToolStripMenuItem_MouseEnter);
			this.zobrazitToolStripMenuItem.MouseLeave += new System.EventHandler(this.zobrazitToolStripMenuItem_MouseLeave);
			// 
			// sendingIntervalsToolStripMenuItem
			// 
			this.sendingIntervalsToolStripMenuItem.CheckOnClick = true;
			this.sendingIntervalsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sendingIntervalsToolStripMenuItem.Name = "sendingIntervalsToolStripMenuItem";
			this.sendingIntervalsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.sendingIntervalsToolStripMenuItem.Text = "SendingIntervals";
			this.sendingIntervalsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.sendingIntervalsToolStripMenuItem_CheckedChanged);
			// 
			// realSimulationToolStripMenuItem
			// 
			this.realSimulationToolStripMenuItem.CheckOnClick = true;
			this.realSimulationToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.realSimulationToolStripMenuItem.Name = "realSimulationToolStripMenuItem";
			this.realSimulationToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.realSimulationToolStripMenuItem.Text = "Simulácia";
			this.realSimulationToolStripMenuItem.CheckedChanged += new System.EventHandler(this.realSimulationToolStripMenuItem_CheckedChanged);
			// 
			// showLanguageToolStripMenuItem
			// 
			this.showLanguageToolStripMenuItem.Checked = true;
			this.showLanguageToolStripMenuItem.CheckOnClick = true;
			this.showLanguageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showLanguageToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.showLanguageToolStripMenuItem.Name = "showLanguageToolStripMenuItem";
			this.showLanguageToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.showLanguageToolStripMenuItem.Text = "Jazyk";
			this.showLanguageToolStripMenuItem.Visible = false;
			this.showLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showLanguageToolStripMenuItem_CheckedChanged);
			// 
			// effectOfNightsLengthsToolStripMenuItem
			// 
			this.effectOfNightsLengthsToolStripMenuItem.CheckOnClick = true;
			this.effectOfNightsLengthsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.effectOfNightsLengthsToolStripMenuItem.Name = "effectOfNightsLengthsToolStripMenuItem";
			this.effectOfNightsLengthsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.effectOfNightsLengthsToolStripMenuItem.Text = "InfluenceOfNightLengths";
			this.effectOfNightsLengthsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.influenceOfNightLengthsToolStripMenuItem_CheckedChanged);
			// 
			// nastaveniaToolStripMenuItem
			// 
			this.nastaveniaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem1,
            this.countrySettingsToolStripMenuItem,
            this.communicationSettingToolStripMenuItem});
			this.nastaveniaToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nastaveniaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
			this.nastaveniaToolStripMenuItem.Name = "nastaveniaToolStripMenuItem";
			this.nastaveniaToolStripMenuItem.Size = new System.Drawing.Size(85, 23);
			this.nastaveniaToolStripMenuItem.Text = "Nastavenia";
			this.nastaveniaToolStripMenuItem.DropDownClosed += new System.EventHandler(this.nastaveniaToolStripMenuItem_DropDownClosed);
			this.nastaveniaToolStripMenuItem.DropDownOpening += new System.EventHandler(this.nastaveniaToolStripMenuItem_DropDownOpening);
			this.nastaveniaToolStripMenuItem.MouseEnter += new System.EventHandler(this.nastaveniaToolStripMenuItem_MouseEnter);
			this.nastaveniaToolStripMenuItem.MouseLeave += new System.EventHandler(this.nastaveniaToolStripMenuItem_MouseLeave);
			// 
			// languageToolStripMenuItem1
			// 
			this.languageToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slovakLanguageToolStripMenuItem,
            this.englishLanguageToolStripMenuItem,
            this.russianLanguageToolStripMenuItem,
            this.czechLanguageToolStripMenuItem});
			this.languageToolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.languageToolStripMenuItem1.Name = "languageToolStripMenuItem1";
			this.languageToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
			this.languageToolStripMenuItem1.Text = "Jazyk";
			// 
			// slovakLanguageToolStripMenuItem
			// 
			this.slovakLanguageToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.slovakLanguageToolStripMenuItem.Checked = true;
			this.slovakLanguageToolStripMenuItem.CheckOnClick = true;
			this.slovakLanguageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.slovakLanguageToolStripMenuItem.Name = "slovakLanguageToolStripMenuItem";
			this.slovakLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
			this.slovakLanguageToolStripMenuItem.Text = "Slovak";
			this.slovakLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.slovakLanguageToolStripMenuItem_CheckedChanged);
			// 
			// englishLanguageToolStripMenuItem
			// 
			this.englishLanguageToolStripMenuItem.CheckOnClick = true;
			this.englishLanguageToolStripMenuItem.Name = "englishLanguageToolStripMenuItem";
			this.englishLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
			this.englishLanguageToolStripMenuItem.Text = "English";
			this.englishLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.englishLanguageToolStripMenuItem_CheckedChanged);
			// 
			// russianLanguageToolStripMenuItem
			// 
			this.russianLanguageToolStripMenuItem.CheckOnClick = true;
			this.russianLanguageToolStripMenuItem.Name = "russianLanguageToolStripMenuItem";
			this.russianLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
			this.russianLanguageToolStripMenuItem.Text = "Russian";
			this.russianLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.russianToolStripMenuItem_CheckedChanged);
			// 
			// czechLanguageToolStripMenuItem
			// 
			this.czechLanguageToolStripMenuItem.CheckOnClick = true;
			this.czechLanguageToolStripMenuItem.Name = "czechLanguageToolStripMenuItem";
			this.czechLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
			this.czechLanguageToolStripMenuItem.Text = "Czech";
			this.czechLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.czechLanguageToolStripMenuItem_CheckedChanged);
			// 
			// countrySettingsToolStripMenuItem
			// 
			this.countrySettingsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
			this.countrySettingsToolStripMenuItem.Name = "countrySettingsToolStripMenuItem";
			this.countrySettingsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.countrySettingsToolStripMenuItem.Text = "Nastavenie krajiny";
			this.countrySettingsToolStripMenuItem.Click += new System.EventHandler(this.countrySettingsToolStripMenuItem_Click);
			// 
			// communicationSettingToolStripMenuItem
			// 
			this.communicationSettingToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.communicationSettingToolStripMenuItem.Name = "communicationSettingToolStripMenuItem";
			this.communicationSettingToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.communicationSettingToolStripMenuItem.Text = "Komunikácia";
			this.communicationSettingToolStripMenuItem.Visible = false;
			this.communicationSettingToolStripMenuItem.Click += new System.EventHandler(this.communicationSettingToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scheduleRegistrationToolStripMenuItem,
            this.evidenceOfSchedulesToolStripMenuItem,
            this.historyOfSentSchedulesToolStripMenuItem,
            this.testIdOfScheduleToolStripMenuItem,
            this.groupsAssigningToolStripMenuItem,
            this.assigningOrChangingIdToolStripMenuItem,
            this.constantLightOutputToolStripMenuItem,
            this.limitOfMaxPowerInputToolStripMenuItem,
            this.energySavingsCalculatorToolStripMenuItem});
			this.toolsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.toolsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Window;
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(70, 23);
			this.toolsToolStripMenuItem.Text = "Nástroje";
			this.toolsToolStripMenuItem.DropDownClosed += new System.EventHandler(this.toolsToolStripMenuItem_DropDownClosed);
			this.toolsToolStripMenuItem.DropDownOpening += new System.EventHandler(this.toolsToolStripMenuItem_DropDownOpening);
			this.toolsToolStripMenuItem.MouseEnter += new System.EventHandler(this.toolsToolStripMenuItem_MouseEnter);
			this.toolsToolStripMenuItem.MouseLeave += new System.EventHandler(this.toolsToolStripMenuItem_MouseLeave);
			// 
			// scheduleRegistrationToolStripMenuItem
			// 
			this.scheduleRegistrationToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.scheduleRegistrationToolStripMenuItem.Name = "scheduleRegistrationToolStripMenuItem";
			this.scheduleRegistrationToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
			this.scheduleRegistrationToolStripMenuItem.Text = "Registracia harmonogramu";
			this.scheduleRegistrationToolStripMenuItem.Click += new System.EventHandler(this.scheduleRegistrationToolStripMenuItem_Click);
			// 
			// evidenceOfSchedulesToolStripMenuItem
			// 
			this.evidenceOfSchedulesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.evidenceOfSchedulesToolStripMenuItem.Name = "evidenceOfSchedulesToolStripMenuItem";
			this.evidenceOfSchedulesToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
			this.evidenceOfSchedulesToolStripMenuItem.Text = "Evidencia harmonogramov";
			this.evidenceOfSchedulesToolStripMenuItem.Click += new System.EventHandler(this.evidenceOfSchedulesToolStripMenuItem_Click);
			// 
			// historyOfSentSchedulesToolStripMenuItem
			// 
			this.historyOfSentSchedulesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.historyOfSentSchedulesToolStripMenuItem.Name = "historyOfSentSchedulesToolStripMenuItem";
			this.historyOfSentSchedulesToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
			this.historyOfSentSchedulesToolStripMenuItem.Text = "História odoslaných harmonogramov";
			this.historyOfSentSchedulesToolStripMenuItem.Click += new System.EventHandler(this.historyOfSentSchedulesToolStripMenuItem_Click);
			// 
			// testIdOfScheduleToolStripMenuItem
			// 
			this.testIdOfScheduleToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.testIdOfScheduleToolStripMenuItem.Name = "testIdOfScheduleToolStripMenuItem";
			this.testIdOfScheduleToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
			this.testIdOfScheduleToolStripMenuItem.Text = "Testovať verziu harmonogramu";
			this.testIdOfScheduleToolStripMenuItem.Click += new System.EventHandler(this.testIdOfScheduleToolStripMenuItem_Click);
			// 
			// groupsAssigningToolStripMenuItem
			// 
			this.groupsAssigningToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupsAssigningToolStripMenuItem.Name = "groupsAssigningToolStripMenuItem";
			this.groupsAssigningToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
			this.groupsAssigningToolStripMenuItem.Text = "GroupsAssigning";
			this.groupsAssigningToolStripMenuItem.Click += new System.EventHandler(this.groupsAssigningToolStripMenuItem_Click);
			// 
			// assigningOrChangingIdToolStripMenuItem
			// 
			this.assigningOrChangingIdToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.assigningOrChangingIdToolStripMenuItem.Name = "assigningOrChangingIdToolStripMenuItem";
			this.assigningOrChangingIdToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
			this.assigningOrChangingIdToolStripMenuItem.Text = "Priradenie / zmena ID";
			this.assigningOrChangingIdToolStripMenuItem.Click += new System.EventHandler(this.assigningOrChangingIdToolStripMenuItem_Click);
			// 
			// constantLightOutputToolStripMenuItem
			// 
			this.constantLightOutputToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.constantLightOutputToolStripMenuItem.Name = "constantLightOutputToolStripMenuItem";
			this.constantLightOutputToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
			this.constantLightOutputToolStripMenuItem.Text = "Konštatny svetelný tok";
			this.constantLightOutputToolStripMenuItem.Click += new System.EventHandler(this.constantLightOutputToolStripMenuItem_Click);
			// 
			// limitOfMaxPowerInputToolStripMenuItem
			// 
			this.limitOfMaxPowerInputToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.limitOfMaxPowerInputToolStripMenuItem.Name = "limitOfMaxPowerInputToolStripMenuItem";
			this.limitOfMaxPowerInputToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
			this.limitOfMaxPowerInputToolStripMenuItem.Text = "Limit maximálneho príkonu";
			this.limitOfMaxPowerInputToolStripMenuItem.Click += new System.EventHandler(this.limitOfMaxPowerInputToolStripMenuItem_Click);
			// 
			// energySavingsCalculatorToolStripMenuItem
			// 
			this.energySavingsCalculatorToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.energySavingsCalculatorToolStripMenuItem.Name = "energySavingsCalculatorToolStripMenuItem";
			this.energySavingsCalculatorToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
			this.energySavingsCalculatorToolStripMenuItem.Text = "Energy Savings Calculator";
			this.energySavingsCalculatorToolStripMenuItem.Click += new System.EventHandler(this.showEnergySavingsCalculatorButton_Click);
			// 
			// pomocnikToolStripMenuItem
			// 
			this.pomocnikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oAplikáciíToolStripMenuItem});
			this.pomocnikToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.pomocnikToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
			this.pomocnikToolStripMenuItem.Name = "pomocnikToolStripMenuItem";
			this.pomocnikToolStripMenuItem.Size = new System.Drawing.Size(78, 23);
			this.pomocnikToolStripMenuItem.Text = "Pomocník";
			this.pomocnikToolStripMenuItem.DropDownClosed += new System.EventHandler(this.pomocnikToolStripMenuItem_DropDownClosed);
			this.pomocnikToolStripMenuItem.DropDownOpening += new System.EventHandler(this.pomocnikToolStripMenuItem_DropDownOpening);
			this.pomocnikToolStripMenuItem.MouseEnter += new System.EventHandler(this.pomocnikToolStripMenuItem_MouseEnter);
			this.pomocnikToolStripMenuItem.MouseLeave += new System.EventHandler(this.pomocnikToolStripMenuItem_MouseLeave);
			// 
			// oAplikáciíToolStripMenuItem
			// 
			this.oAplikáciíToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
			this.oAplikáciíToolStripMenuItem.Name = "oAplikáciíToolStripMenuItem";
			this.oAplikáciíToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.oAplikáciíToolStripMenuItem.Text = "O aplikácií";
			this.oAplikáciíToolStripMenuItem.Click += new System.EventHandler(this.oAplikáciíToolStripMenuItem_Click);
			// 
			// QuabeRexForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(1158, 625);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1184, 661);
			this.Controls.Add(this.mainPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mainMenuStrip;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1230, 750);
			this.Name = "QuabeRexForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuabeRexForm_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuabeRexForm_KeyDown);
			this.Resize += new System.EventHandler(this.QuabeRexForm_Resize);
			this.mainPanel.ResumeLayout(false);
			this.mainPanel.PerformLayout();
			this.bottomBarPanel.ResumeLayout(false);
			this.middlePanel.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox2)).EndInit();
			this.offsetSettingsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.offsetOfMidnightNumericUpDown)).EndInit();
			this.languagePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.adaptivityAfterMidnightNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.adaptivityBeforeMidnightNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customerLogoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.quabeRexPictureBox)).EndInit();
			this.realSimulationControlsPanel.ResumeLayout(false);
			this.realSimulationControlsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.stepOfPlayingTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.speedOfPlayingTrackBar)).EndInit();
			this.sendingIntervalsPanel.ResumeLayout(false);
			this.sendingIntervalsPanel.PerformLayout();
			this.mainMenuStrip.ResumeLayout(false);
			this.mainMenuStrip.PerformLayout();
			this.ResumeLayout(false);

        }
    }
}
