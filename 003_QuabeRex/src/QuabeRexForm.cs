/*
 * Builds the main window's menus, panels and buttons, applies localized resources, and wires their
 * events while layout stays suspended.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CheckComboBoxEditor;
using EnergySavingCalculator;
using PopupDecorator;
using System.IO.Ports;
using CustomJSON;
using ComingsScript;
using HelpersMethods;
using Extensions;
using System.Resources;
using StreetDrawing;
using SdVertex;
using Aprog;

namespace QuabeRex
{
  public partial class QuabeRexForm : Form
  {
    /// <summary>
    /// The decimal arrays below keep the scale in the last element's bits 16 to 23, so
    /// {4,0,0,131072} means 4/10², that is 0.04.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuabeRexForm));
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
      this.harmonogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.novyHarmonogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.forcedMidnightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.fixedControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.switchDimm2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.swtichDimm3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveScreenAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.printScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.koniecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.zobrazitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.sendingIntervalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.realSimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.showLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.historyOfSentSchedulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.nastaveniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.languageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.slovakLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.englishLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.russianLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.czechLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.communicationSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.countrySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.rememberScheduleAfterCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pomocnikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.guideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.oAplikáciíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.updateInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.licenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.simulationTimer = new System.Windows.Forms.Timer(this.components);
      this.fastPanel2 = new FastPanel();
      this.connectProgrammerButton = new System.Windows.Forms.Button();
      this.languagePanel = new FastPanel();
      this.czechLanguageRadioButton = new System.Windows.Forms.RadioButton();
      this.russianLanguageRadioButton = new System.Windows.Forms.RadioButton();
      this.slovakLanguageRadioButton = new System.Windows.Forms.RadioButton();
      this.englishLanguageRadioButton = new System.Windows.Forms.RadioButton();
      this.bottomBarPanel = new FastPanel();
      this.briletorWebLinkLabel = new System.Windows.Forms.LinkLabel();
      this.middlePanel = new FastPanel();
      this.customerLogoPictureBox = new System.Windows.Forms.PictureBox();
      this.briletorPictureBox1 = new System.Windows.Forms.PictureBox();
      this.panel2 = new FastPanel();
      this.mainUpPanel = new FastPanel();
      this.fastPanel1 = new FastPanel();
      this.resetScheduleButton = new System.Windows.Forms.Button();
      this.sendingIntervalsPanel = new System.Windows.Forms.Panel();
      this.countrySelectionPanel = new System.Windows.Forms.Panel();
      this.countryComboBox = new System.Windows.Forms.ComboBox();
      this.countryOfInstalationLabel = new System.Windows.Forms.Label();
      this.hideSendingIntervalsPanelButton = new System.Windows.Forms.Button();
      this.sendingIntervalsLabel = new System.Windows.Forms.Label();
      this.sendIntervalsButton = new System.Windows.Forms.Button();
      this.sendingIntervalsProgressBar = new System.Windows.Forms.ProgressBar();
      this.broadcast1checkBox = new System.Windows.Forms.CheckBox();
      this.lampID1TextBox = new System.Windows.Forms.TextBox();
      this.lampID1Label = new System.Windows.Forms.Label();
      this.powerConsumptionPanel = new System.Windows.Forms.Panel();
      this.scaleConsumptionOfPowerNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.consumedPowerLabel = new System.Windows.Forms.Label();
      this.hidePowerConsumptionPanelButton = new System.Windows.Forms.Button();
      this.wattMeterPanel = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.powerConsumptionLabel4 = new System.Windows.Forms.Label();
      this.powerConsumptionLabel3 = new System.Windows.Forms.Label();
      this.powerConsumptionLabel2 = new System.Windows.Forms.Label();
      this.wattSymbolLabel = new System.Windows.Forms.Label();
      this.progressBarForConsumption = new ProgressBarCustom();
      this.powerConsumptionLabel1 = new System.Windows.Forms.Label();
      this.showEnergySavingCalculatorButton = new System.Windows.Forms.Button();
      this.realSimulationControlsPanel = new FastPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.lampID2TextBox = new System.Windows.Forms.TextBox();
      this.groupIdTextBox = new System.Windows.Forms.TextBox();
      this.groupIDRadioButton = new System.Windows.Forms.RadioButton();
      this.broadcastRadioButton = new System.Windows.Forms.RadioButton();
      this.hideRealSimulationButton = new System.Windows.Forms.Button();
      this.lampIDRadioButton = new System.Windows.Forms.RadioButton();
      this.stopSimulationButton = new System.Windows.Forms.Button();
      this.startSimulationButton = new System.Windows.Forms.Button();
      this.speedOfLineLabel = new System.Windows.Forms.Label();
      this.speedOfPlayingNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.playSimulationButton = new System.Windows.Forms.Button();
      this.stepOfLineLabel = new System.Windows.Forms.Label();
      this.stepOfPlayingNmericUpDown = new System.Windows.Forms.NumericUpDown();
      this.showSendingIntervalsPanelButton = new System.Windows.Forms.Button();
      this.showAndStartPowerConsumptionButton = new System.Windows.Forms.Button();
      this.showSimulationButton = new System.Windows.Forms.Button();
      this.versionLabel = new System.Windows.Forms.Label();
      this.quabeRexPictureBox = new System.Windows.Forms.PictureBox();
      this.typeOfLampPanel = new System.Windows.Forms.Panel();
      this.restrictionOfIntenzityComboBox = new System.Windows.Forms.ComboBox();
      this.typeOfLampLabel = new System.Windows.Forms.Label();
      this.modeButtonsPanel = new FastPanel();
      this.forcedMidnightButton = new System.Windows.Forms.Button();
      this.fixedControlButton = new System.Windows.Forms.Button();
      this.fixedControlLabel = new System.Windows.Forms.Label();
      this.forcedMidnightLabel = new System.Windows.Forms.Label();
      this.switchDim2Button = new System.Windows.Forms.Button();
      this.switchDim3Button = new System.Windows.Forms.Button();
      this.addAndEditButtonsPanel = new FastPanel();
      this.removeSeparationLineRadioButton = new System.Windows.Forms.RadioButton();
      this.addSeparationLineRadioButton = new System.Windows.Forms.RadioButton();
      this.editIntervalsRadioButton = new System.Windows.Forms.RadioButton();
      this.fictionButton = new System.Windows.Forms.Button();
      this.mainMenuStrip.SuspendLayout();
      this.fastPanel2.SuspendLayout();
      this.languagePanel.SuspendLayout();
      this.bottomBarPanel.SuspendLayout();
      this.middlePanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.customerLogoPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox1)).BeginInit();
      this.mainUpPanel.SuspendLayout();
      this.fastPanel1.SuspendLayout();
      this.sendingIntervalsPanel.SuspendLayout();
      this.countrySelectionPanel.SuspendLayout();
      this.powerConsumptionPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.scaleConsumptionOfPowerNumericUpDown)).BeginInit();
      this.wattMeterPanel.SuspendLayout();
      this.panel1.SuspendLayout();
      this.realSimulationControlsPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.speedOfPlayingNumericUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.stepOfPlayingNmericUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.quabeRexPictureBox)).BeginInit();
      this.typeOfLampPanel.SuspendLayout();
      this.modeButtonsPanel.SuspendLayout();
      this.addAndEditButtonsPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "QuabeRex_ico1_off.bmp");
      this.imageList1.Images.SetKeyName(1, "QuabeRex_ico1_on.bmp");
      this.imageList1.Images.SetKeyName(2, "QuabeRex_ico2_off.bmp");
      this.imageList1.Images.SetKeyName(3, "QuabeRex_ico2_on.bmp");
      // 
      // mainMenuStrip
      // 
      resources.ApplyResources(this.mainMenuStrip, "mainMenuStrip");
      this.mainMenuStrip.BackColor = System.Drawing.Color.Gainsboro;
      this.mainMenuStrip.BackgroundImage = global::QuabeRex.Properties.Resources.menuTexture;
      this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.harmonogramToolStripMenuItem,
      this.zobrazitToolStripMenuItem,
      this.nastaveniaToolStripMenuItem,
      this.pomocnikToolStripMenuItem});
      this.mainMenuStrip.Name = "mainMenuStrip";
      // 
      // harmonogramToolStripMenuItem
      // 
      this.harmonogramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.novyHarmonogramToolStripMenuItem,
      this.openToolStripMenuItem,
      this.saveToolStripMenuItem,
      this.saveAsToolStripMenuItem,
      this.saveScreenAsToolStripMenuItem,
      this.printScheduleToolStripMenuItem,
      this.koniecToolStripMenuItem});
      resources.ApplyResources(this.harmonogramToolStripMenuItem, "harmonogramToolStripMenuItem");
      this.harmonogramToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
      this.harmonogramToolStripMenuItem.Name = "harmonogramToolStripMenuItem";
      this.harmonogramToolStripMenuItem.DropDownClosed += new System.EventHandler(this.harmonogramToolStripMenuItem_DropDownClosed);
      this.harmonogramToolStripMenuItem.DropDownOpening += new System.EventHandler(this.harmonogramToolStripMenuItem_DropDownOpening);
      this.harmonogramToolStripMenuItem.MouseEnter += new System.EventHandler(this.harmonogramToolStripMenuItem_MouseEnter);
      this.harmonogramToolStripMenuItem.MouseLeave += new System.EventHandler(this.harmonogramToolStripMenuItem_MouseLeave);
      // 
      // novyHarmonogramToolStripMenuItem
      // 
      this.novyHarmonogramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.forcedMidnightToolStripMenuItem,
      this.fixedControlToolStripMenuItem,
      this.switchDimm2ToolStripMenuItem,
      this.swtichDimm3ToolStripMenuItem});
      resources.ApplyResources(this.novyHarmonogramToolStripMenuItem, "novyHarmonogramToolStripMenuItem");
      this.novyHarmonogramToolStripMenuItem.Name = "novyHarmonogramToolStripMenuItem";
      // 
      // forcedMidnightToolStripMenuItem
      // 
      this.forcedMidnightToolStripMenuItem.Name = "forcedMidnightToolStripMenuItem";
      resources.ApplyResources(this.forcedMidnightToolStripMenuItem, "forcedMidnightToolStripMenuItem");
      this.forcedMidnightToolStripMenuItem.Click += new System.EventHandler(this.newScheduleForForcedMidnight);
      // 
      // fixedControlToolStripMenuItem
      // 
      this.fixedControlToolStripMenuItem.Name = "fixedControlToolStripMenuItem";
      resources.ApplyResources(this.fixedControlToolStripMenuItem, "fixedControlToolStripMenuItem");
      this.fixedControlToolStripMenuItem.Click += new System.EventHandler(this.newScheduluForFixedControl);
      // 
      // switchDimm2ToolStripMenuItem
      // 
      this.switchDimm2ToolStripMenuItem.Name = "switchDimm2ToolStripMenuItem";
      resources.ApplyResources(this.switchDimm2ToolStripMenuItem, "switchDimm2ToolStripMenuItem");
      this.switchDimm2ToolStripMenuItem.Click += new System.EventHandler(this.newScheduleForSwitchDimm2);
      // 
      // swtichDimm3ToolStripMenuItem
      // 
      this.swtichDimm3ToolStripMenuItem.Name = "swtichDimm3ToolStripMenuItem";
      resources.ApplyResources(this.swtichDimm3ToolStripMenuItem, "swtichDimm3ToolStripMenuItem");
      this.swtichDimm3ToolStripMenuItem.Click += new System.EventHandler(this.newScheduleForSwitchDimm3);
      // 
      // openToolStripMenuItem
      // 
      resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
      this.openToolStripMenuItem.Name = "openToolStripMenuItem";
      this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
      // 
      // saveToolStripMenuItem
      // 
      resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
      this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
      this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
      // 
      // saveAsToolStripMenuItem
      // 
      resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
      this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
      this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
      // 
      // saveScreenAsToolStripMenuItem
      // 
      resources.ApplyResources(this.saveScreenAsToolStripMenuItem, "saveScreenAsToolStripMenuItem");
      this.saveScreenAsToolStripMenuItem.Name = "saveScreenAsToolStripMenuItem";
      this.saveScreenAsToolStripMenuItem.Click += new System.EventHandler(this.saveScreenAsToolStripMenuItem_Click);
      // 
      // printScheduleToolStripMenuItem
      // 
      resources.ApplyResources(this.printScheduleToolStripMenuItem, "printScheduleToolStripMenuItem");
      this.printScheduleToolStripMenuItem.Name = "printScheduleToolStripMenuItem";
      this.printScheduleToolStripMenuItem.Click += new System.EventHandler(this.printScheduleToolStripMenuItem_Click);
      // 
      // koniecToolStripMenuItem
      // 
      resources.ApplyResources(this.koniecToolStripMenuItem, "koniecToolStripMenuItem");
      this.koniecToolStripMenuItem.Name = "koniecToolStripMenuItem";
      this.koniecToolStripMenuItem.Click += new System.EventHandler(this.koniecToolStripMenuItem_Click);
      // 
      // zobrazitToolStripMenuItem
      // 
      this.zobrazitToolStripMenuItem.BackColor = System.Drawing.Color.Gainsboro;
      this.zobrazitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.sendingIntervalsToolStripMenuItem,
      this.realSimulationToolStripMenuItem,
      this.showLanguageToolStripMenuItem,
      this.historyOfSentSchedulesToolStripMenuItem});
      resources.ApplyResources(this.zobrazitToolStripMenuItem, "zobrazitToolStripMenuItem");
      this.zobrazitToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
      this.zobrazitToolStripMenuItem.Name = "zobrazitToolStripMenuItem";
      this.zobrazitToolStripMenuItem.DropDownClosed += new System.EventHandler(this.zobrazitToolStripMenuItem_DropDownClosed);
      this.zobrazitToolStripMenuItem.DropDownOpening += new System.EventHandler(this.zobrazitToolStripMenuItem_DropDownOpening);
      this.zobrazitToolStripMenuItem.MouseEnter += new System.EventHandler(this.zobrazitToolStripMenuItem_MouseEnter);
      this.zobrazitToolStripMenuItem.MouseLeave += new System.EventHandler(this.zobrazitToolStripMenuItem_MouseLeave);
      // 
      // sendingIntervalsToolStripMenuItem
      // 
      this.sendingIntervalsToolStripMenuItem.CheckOnClick = true;
      resources.ApplyResources(this.sendingIntervalsToolStripMenuItem, "sendingIntervalsToolStripMenuItem");
      this.sendingIntervalsToolStripMenuItem.Name = "sendingIntervalsToolStripMenuItem";
      this.sendingIntervalsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.sendingIntervalsToolStripMenuItem_CheckedChanged);
      // 
      // realSimulationToolStripMenuItem
      // 
      this.realSimulationToolStripMenuItem.CheckOnClick = true;
      resources.ApplyResources(this.realSimulationToolStripMenuItem, "realSimulationToolStripMenuItem");
      this.realSimulationToolStripMenuItem.Name = "realSimulationToolStripMenuItem";
      this.realSimulationToolStripMenuItem.CheckedChanged += new System.EventHandler(this.realSimulationToolStripMenuItem_CheckedChanged);
      // 
      // showLanguageToolStripMenuItem
      // 
      this.showLanguageToolStripMenuItem.Checked = true;
      this.showLanguageToolStripMenuItem.CheckOnClick = true;
      this.showLanguageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      resources.ApplyResources(this.showLanguageToolStripMenuItem, "showLanguageToolStripMenuItem");
      this.showLanguageToolStripMenuItem.Name = "showLanguageToolStripMenuItem";
      this.showLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showLanguageToolStripMenuItem_CheckedChanged);
      // 
      // historyOfSentSchedulesToolStripMenuItem
      // 
      resources.ApplyResources(this.historyOfSentSchedulesToolStripMenuItem, "historyOfSentSchedulesToolStripMenuItem");
      this.historyOfSentSchedulesToolStripMenuItem.Name = "historyOfSentSchedulesToolStripMenuItem";
      this.historyOfSentSchedulesToolStripMenuItem.Click += new System.EventHandler(this.historyOfSentSchedulesToolStripMenuItem_Click);
      // 
      // nastaveniaToolStripMenuItem
      // 
      this.nastaveniaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.languageToolStripMenuItem1,
      this.communicationSettingToolStripMenuItem,
      this.countrySettingsToolStripMenuItem,
      this.rememberScheduleAfterCloseToolStripMenuItem});
      resources.ApplyResources(this.nastaveniaToolStripMenuItem, "nastaveniaToolStripMenuItem");
      this.nastaveniaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
      this.nastaveniaToolStripMenuItem.Name = "nastaveniaToolStripMenuItem";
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
      resources.ApplyResources(this.languageToolStripMenuItem1, "languageToolStripMenuItem1");
      this.languageToolStripMenuItem1.Name = "languageToolStripMenuItem1";
      // 
      // slovakLanguageToolStripMenuItem
      // 
      this.slovakLanguageToolStripMenuItem.Checked = true;
      this.slovakLanguageToolStripMenuItem.CheckOnClick = true;
      this.slovakLanguageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.slovakLanguageToolStripMenuItem.Name = "slovakLanguageToolStripMenuItem";
      resources.ApplyResources(this.slovakLanguageToolStripMenuItem, "slovakLanguageToolStripMenuItem");
      this.slovakLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.slovakLanguageToolStripMenuItem_CheckedChanged);
      // 
      // englishLanguageToolStripMenuItem
      // 
      this.englishLanguageToolStripMenuItem.CheckOnClick = true;
      this.englishLanguageToolStripMenuItem.Name = "englishLanguageToolStripMenuItem";
      resources.ApplyResources(this.englishLanguageToolStripMenuItem, "englishLanguageToolStripMenuItem");
      this.englishLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.englishLanguageToolStripMenuItem_CheckedChanged);
      // 
      // russianLanguageToolStripMenuItem
      // 
      this.russianLanguageToolStripMenuItem.CheckOnClick = true;
      this.russianLanguageToolStripMenuItem.Name = "russianLanguageToolStripMenuItem";
      resources.ApplyResources(this.russianLanguageToolStripMenuItem, "russianLanguageToolStripMenuItem");
      this.russianLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.russianToolStripMenuItem_CheckedChanged);
      // 
      // czechLanguageToolStripMenuItem
      // 
      this.czechLanguageToolStripMenuItem.CheckOnClick = true;
      this.czechLanguageToolStripMenuItem.Name = "czechLanguageToolStripMenuItem";
      resources.ApplyResources(this.czechLanguageToolStripMenuItem, "czechLanguageToolStripMenuItem");
      this.czechLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.czechLanguageToolStripMenuItem_CheckedChanged);
      // 
      // communicationSettingToolStripMenuItem
      // 
      resources.ApplyResources(this.communicationSettingToolStripMenuItem, "communicationSettingToolStripMenuItem");
      this.communicationSettingToolStripMenuItem.Name = "communicationSettingToolStripMenuItem";
      this.communicationSettingToolStripMenuItem.Click += new System.EventHandler(this.communicationSettingToolStripMenuItem_Click);
      // 
      // countrySettingsToolStripMenuItem
      // 
      resources.ApplyResources(this.countrySettingsToolStripMenuItem, "countrySettingsToolStripMenuItem");
      this.countrySettingsToolStripMenuItem.Name = "countrySettingsToolStripMenuItem";
      this.countrySettingsToolStripMenuItem.Click += new System.EventHandler(this.countrySettingsToolStripMenuItem_Click);
      // 
      // rememberScheduleAfterCloseToolStripMenuItem
      // 
      this.rememberScheduleAfterCloseToolStripMenuItem.Checked = true;
      this.rememberScheduleAfterCloseToolStripMenuItem.CheckOnClick = true;
      this.rememberScheduleAfterCloseToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      resources.ApplyResources(this.rememberScheduleAfterCloseToolStripMenuItem, "rememberScheduleAfterCloseToolStripMenuItem");
      this.rememberScheduleAfterCloseToolStripMenuItem.Name = "rememberScheduleAfterCloseToolStripMenuItem";
      // 
      // pomocnikToolStripMenuItem
      // 
      this.pomocnikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.guideToolStripMenuItem,
      this.oAplikáciíToolStripMenuItem,
      this.updateInfoToolStripMenuItem,
      this.licenceToolStripMenuItem});
      resources.ApplyResources(this.pomocnikToolStripMenuItem, "pomocnikToolStripMenuItem");
      this.pomocnikToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Menu;
      this.pomocnikToolStripMenuItem.Name = "pomocnikToolStripMenuItem";
      this.pomocnikToolStripMenuItem.DropDownClosed += new System.EventHandler(this.pomocnikToolStripMenuItem_DropDownClosed);
      this.pomocnikToolStripMenuItem.DropDownOpening += new System.EventHandler(this.pomocnikToolStripMenuItem_DropDownOpening);
      this.pomocnikToolStripMenuItem.MouseEnter += new System.EventHandler(this.pomocnikToolStripMenuItem_MouseEnter);
      this.pomocnikToolStripMenuItem.MouseLeave += new System.EventHandler(this.pomocnikToolStripMenuItem_MouseLeave);
      // 
      // guideToolStripMenuItem
      // 
      resources.ApplyResources(this.guideToolStripMenuItem, "guideToolStripMenuItem");
      this.guideToolStripMenuItem.Name = "guideToolStripMenuItem";
      this.guideToolStripMenuItem.Click += new System.EventHandler(this.guideToolStripMenuItem_Click);
      // 
      // oAplikáciíToolStripMenuItem
      // 
      resources.ApplyResources(this.oAplikáciíToolStripMenuItem, "oAplikáciíToolStripMenuItem");
      this.oAplikáciíToolStripMenuItem.Name = "oAplikáciíToolStripMenuItem";
      this.oAplikáciíToolStripMenuItem.Click += new System.EventHandler(this.oAplikáciíToolStripMenuItem_Click);
      // 
      // updateInfoToolStripMenuItem
      // 
      resources.ApplyResources(this.updateInfoToolStripMenuItem, "updateInfoToolStripMenuItem");
      this.updateInfoToolStripMenuItem.Name = "updateInfoToolStripMenuItem";
      this.updateInfoToolStripMenuItem.Click += new System.EventHandler(this.updateInfoToolStripMenuItem_Click);
      // 
      // licenceToolStripMenuItem
      // 
      resources.ApplyResources(this.licenceToolStripMenuItem, "licenceToolStripMenuItem");
      this.licenceToolStripMenuItem.Name = "licenceToolStripMenuItem";
      this.licenceToolStripMenuItem.Click += new System.EventHandler(this.licenceToolStripMenuItem_Click);
      // 
      // fastPanel2
      // 
      this.fastPanel2.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.fastPanel2, "fastPanel2");
      this.fastPanel2.Controls.Add(this.connectProgrammerButton);
      this.fastPanel2.Name = "fastPanel2";
      // 
      // connectProgrammerButton
      // 
      this.connectProgrammerButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.connectProgrammerButton, "connectProgrammerButton");
      this.connectProgrammerButton.Image = global::QuabeRex.Properties.Resources.usb1;
      this.connectProgrammerButton.Name = "connectProgrammerButton";
      this.connectProgrammerButton.UseVisualStyleBackColor = false;
      this.connectProgrammerButton.Click += new System.EventHandler(this.communicationSettingToolStripMenuItem_Click);
      // 
      // languagePanel
      // 
      this.languagePanel.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.languagePanel, "languagePanel");
      this.languagePanel.Controls.Add(this.czechLanguageRadioButton);
      this.languagePanel.Controls.Add(this.russianLanguageRadioButton);
      this.languagePanel.Controls.Add(this.slovakLanguageRadioButton);
      this.languagePanel.Controls.Add(this.englishLanguageRadioButton);
      this.languagePanel.Name = "languagePanel";
      // 
      // czechLanguageRadioButton
      // 
      resources.ApplyResources(this.czechLanguageRadioButton, "czechLanguageRadioButton");
      this.czechLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.czechLanguageRadioButton.FlatAppearance.BorderSize = 2;
      this.czechLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.cz_flags_small_static;
      this.czechLanguageRadioButton.Name = "czechLanguageRadioButton";
      this.czechLanguageRadioButton.UseVisualStyleBackColor = true;
      this.czechLanguageRadioButton.CheckedChanged += new System.EventHandler(this.czechLanguageRadioButton_CheckedChanged);
      // 
      // russianLanguageRadioButton
      // 
      resources.ApplyResources(this.russianLanguageRadioButton, "russianLanguageRadioButton");
      this.russianLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.russianLanguageRadioButton.FlatAppearance.BorderSize = 2;
      this.russianLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.ru_flags_small_static;
      this.russianLanguageRadioButton.Name = "russianLanguageRadioButton";
      this.russianLanguageRadioButton.UseVisualStyleBackColor = true;
      this.russianLanguageRadioButton.CheckedChanged += new System.EventHandler(this.russianLanguageRadioButton_CheckedChanged);
      // 
      // slovakLanguageRadioButton
      // 
      resources.ApplyResources(this.slovakLanguageRadioButton, "slovakLanguageRadioButton");
      this.slovakLanguageRadioButton.Checked = true;
      this.slovakLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.slovakLanguageRadioButton.FlatAppearance.BorderSize = 2;
      this.slovakLanguageRadioButton.Name = "slovakLanguageRadioButton";
      this.slovakLanguageRadioButton.TabStop = true;
      this.slovakLanguageRadioButton.UseVisualStyleBackColor = true;
      this.slovakLanguageRadioButton.CheckedChanged += new System.EventHandler(this.slovakLanguageRadioButton_CheckedChanged);
      // 
      // englishLanguageRadioButton
      // 
      resources.ApplyResources(this.englishLanguageRadioButton, "englishLanguageRadioButton");
      this.englishLanguageRadioButton.FlatAppearance.BorderSize = 2;
      this.englishLanguageRadioButton.Name = "englishLanguageRadioButton";
      this.englishLanguageRadioButton.UseVisualStyleBackColor = true;
      this.englishLanguageRadioButton.CheckedChanged += new System.EventHandler(this.englishLanguageRadioButton_CheckedChanged);
      // 
      // bottomBarPanel
      // 
      this.bottomBarPanel.BackColor = System.Drawing.Color.LightSteelBlue;
      this.bottomBarPanel.BackgroundImage = global::QuabeRex.Properties.Resources.menuTexture;
      this.bottomBarPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.bottomBarPanel.Controls.Add(this.briletorWebLinkLabel);
      resources.ApplyResources(this.bottomBarPanel, "bottomBarPanel");
      this.bottomBarPanel.Name = "bottomBarPanel";
      // 
      // briletorWebLinkLabel
      // 
      resources.ApplyResources(this.briletorWebLinkLabel, "briletorWebLinkLabel");
      this.briletorWebLinkLabel.BackColor = System.Drawing.Color.Transparent;
      this.briletorWebLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.briletorWebLinkLabel.LinkColor = System.Drawing.Color.WhiteSmoke;
      this.briletorWebLinkLabel.Name = "briletorWebLinkLabel";
      this.briletorWebLinkLabel.TabStop = true;
      this.briletorWebLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.briletorWebLinkLabel_LinkClicked);
      // 
      // middlePanel
      // 
      this.middlePanel.BackColor = System.Drawing.Color.Transparent;
      this.middlePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.middlePanel.Controls.Add(this.customerLogoPictureBox);
      this.middlePanel.Controls.Add(this.briletorPictureBox1);
      resources.ApplyResources(this.middlePanel, "middlePanel");
      this.middlePanel.Name = "middlePanel";
      // 
      // customerLogoPictureBox
      // 
      this.customerLogoPictureBox.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.customerLogoPictureBox, "customerLogoPictureBox");
      this.customerLogoPictureBox.Image = global::QuabeRex.Properties.Resources.venture1;
      this.customerLogoPictureBox.Name = "customerLogoPictureBox";
      this.customerLogoPictureBox.TabStop = false;
      this.customerLogoPictureBox.MouseLeave += new System.EventHandler(this.logoPictureBox_MouseLeave);
      this.customerLogoPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logoPictureBox_MouseMove);
      // 
      // briletorPictureBox1
      // 
      this.briletorPictureBox1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.briletorPictureBox1, "briletorPictureBox1");
      this.briletorPictureBox1.Image = global::QuabeRex.Properties.Resources.briletor;
      this.briletorPictureBox1.Name = "briletorPictureBox1";
      this.briletorPictureBox1.TabStop = false;
      this.briletorPictureBox1.Click += new System.EventHandler(this.briletorPictureBox_Click);
      this.briletorPictureBox1.MouseLeave += new System.EventHandler(this.logoPictureBox_MouseLeave);
      this.briletorPictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logoPictureBox_MouseMove);
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      // 
      // mainUpPanel
      // 
      this.mainUpPanel.BackColor = System.Drawing.Color.Transparent;
      this.mainUpPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.mainUpPanel.Controls.Add(this.fastPanel1);
      this.mainUpPanel.Controls.Add(this.sendingIntervalsPanel);
      this.mainUpPanel.Controls.Add(this.powerConsumptionPanel);
      this.mainUpPanel.Controls.Add(this.powerConsumptionLabel1);
      this.mainUpPanel.Controls.Add(this.showEnergySavingCalculatorButton);
      this.mainUpPanel.Controls.Add(this.realSimulationControlsPanel);
      this.mainUpPanel.Controls.Add(this.showSendingIntervalsPanelButton);
      this.mainUpPanel.Controls.Add(this.showAndStartPowerConsumptionButton);
      this.mainUpPanel.Controls.Add(this.showSimulationButton);
      this.mainUpPanel.Controls.Add(this.versionLabel);
      this.mainUpPanel.Controls.Add(this.quabeRexPictureBox);
      this.mainUpPanel.Controls.Add(this.typeOfLampPanel);
      this.mainUpPanel.Controls.Add(this.modeButtonsPanel);
      this.mainUpPanel.Controls.Add(this.addAndEditButtonsPanel);
      this.mainUpPanel.Controls.Add(this.fictionButton);
      resources.ApplyResources(this.mainUpPanel, "mainUpPanel");
      this.mainUpPanel.Name = "mainUpPanel";
      // 
      // fastPanel1
      // 
      this.fastPanel1.BackColor = System.Drawing.Color.Transparent;
      this.fastPanel1.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTexture;
      this.fastPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.fastPanel1.Controls.Add(this.resetScheduleButton);
      resources.ApplyResources(this.fastPanel1, "fastPanel1");
      this.fastPanel1.Name = "fastPanel1";
      // 
      // resetScheduleButton
      // 
      this.resetScheduleButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.resetScheduleButton, "resetScheduleButton");
      this.resetScheduleButton.Name = "resetScheduleButton";
      this.resetScheduleButton.TabStop = false;
      this.resetScheduleButton.UseVisualStyleBackColor = true;
      this.resetScheduleButton.Click += new System.EventHandler(this.resetScheduleButton_Click);
      // 
      // sendingIntervalsPanel
      // 
      this.sendingIntervalsPanel.BackColor = System.Drawing.Color.Transparent;
      this.sendingIntervalsPanel.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTexture;
      this.sendingIntervalsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.sendingIntervalsPanel.Controls.Add(this.countrySelectionPanel);
      this.sendingIntervalsPanel.Controls.Add(this.hideSendingIntervalsPanelButton);
      this.sendingIntervalsPanel.Controls.Add(this.sendingIntervalsLabel);
      this.sendingIntervalsPanel.Controls.Add(this.sendIntervalsButton);
      this.sendingIntervalsPanel.Controls.Add(this.sendingIntervalsProgressBar);
      this.sendingIntervalsPanel.Controls.Add(this.broadcast1checkBox);
      this.sendingIntervalsPanel.Controls.Add(this.lampID1TextBox);
      this.sendingIntervalsPanel.Controls.Add(this.lampID1Label);
      resources.ApplyResources(this.sendingIntervalsPanel, "sendingIntervalsPanel");
      this.sendingIntervalsPanel.Name = "sendingIntervalsPanel";
      // 
      // countrySelectionPanel
      // 
      this.countrySelectionPanel.Controls.Add(this.countryComboBox);
      this.countrySelectionPanel.Controls.Add(this.countryOfInstalationLabel);
      resources.ApplyResources(this.countrySelectionPanel, "countrySelectionPanel");
      this.countrySelectionPanel.Name = "countrySelectionPanel";
      // 
      // countryComboBox
      // 
      this.countryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.countryComboBox.DropDownHeight = 150;
      this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.countryComboBox.DropDownWidth = 270;
      resources.ApplyResources(this.countryComboBox, "countryComboBox");
      this.countryComboBox.FormattingEnabled = true;
      this.countryComboBox.Name = "countryComboBox";
      this.countryComboBox.SelectedIndexChanged += new System.EventHandler(this.countryComboBox_SelectedIndexChanged);
      // 
      // countryOfInstalationLabel
      // 
      resources.ApplyResources(this.countryOfInstalationLabel, "countryOfInstalationLabel");
      this.countryOfInstalationLabel.Name = "countryOfInstalationLabel";
      // 
      // hideSendingIntervalsPanelButton
      // 
      this.hideSendingIntervalsPanelButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.hideSendingIntervalsPanelButton, "hideSendingIntervalsPanelButton");
      this.hideSendingIntervalsPanelButton.Name = "hideSendingIntervalsPanelButton";
      this.hideSendingIntervalsPanelButton.TabStop = false;
      this.hideSendingIntervalsPanelButton.UseVisualStyleBackColor = true;
      this.hideSendingIntervalsPanelButton.Click += new System.EventHandler(this.hideSendingIntervalsPanelButton_Click);
      // 
      // sendingIntervalsLabel
      // 
      resources.ApplyResources(this.sendingIntervalsLabel, "sendingIntervalsLabel");
      this.sendingIntervalsLabel.BackColor = System.Drawing.Color.Transparent;
      this.sendingIntervalsLabel.Name = "sendingIntervalsLabel";
      // 
      // sendIntervalsButton
      // 
      this.sendIntervalsButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.sendIntervalsButton, "sendIntervalsButton");
      this.sendIntervalsButton.Name = "sendIntervalsButton";
      this.sendIntervalsButton.TabStop = false;
      this.sendIntervalsButton.UseVisualStyleBackColor = true;
      this.sendIntervalsButton.Click += new System.EventHandler(this.sendDataButton_Click);
      // 
      // sendingIntervalsProgressBar
      // 
      resources.ApplyResources(this.sendingIntervalsProgressBar, "sendingIntervalsProgressBar");
      this.sendingIntervalsProgressBar.Name = "sendingIntervalsProgressBar";
      this.sendingIntervalsProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      // 
      // broadcast1checkBox
      // 
      this.broadcast1checkBox.Checked = true;
      this.broadcast1checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
      resources.ApplyResources(this.broadcast1checkBox, "broadcast1checkBox");
      this.broadcast1checkBox.Name = "broadcast1checkBox";
      this.broadcast1checkBox.TabStop = false;
      this.broadcast1checkBox.UseVisualStyleBackColor = true;
      this.broadcast1checkBox.CheckedChanged += new System.EventHandler(this.broadcast1checkBox_CheckedChanged);
      // 
      // lampID1TextBox
      // 
      resources.ApplyResources(this.lampID1TextBox, "lampID1TextBox");
      this.lampID1TextBox.Name = "lampID1TextBox";
      this.lampID1TextBox.TabStop = false;
      this.lampID1TextBox.TextChanged += new System.EventHandler(this.lampID1TextBox_TextChanged);
      this.lampID1TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idOfLumpTextBox_KeyPress);
      this.lampID1TextBox.MouseLeave += new System.EventHandler(this.lampID1TextBox_MouseLeave);
      // 
      // lampID1Label
      // 
      resources.ApplyResources(this.lampID1Label, "lampID1Label");
      this.lampID1Label.Name = "lampID1Label";
      // 
      // powerConsumptionPanel
      // 
      this.powerConsumptionPanel.BackColor = System.Drawing.Color.White;
      this.powerConsumptionPanel.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTexture;
      this.powerConsumptionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.powerConsumptionPanel.Controls.Add(this.scaleConsumptionOfPowerNumericUpDown);
      this.powerConsumptionPanel.Controls.Add(this.consumedPowerLabel);
      this.powerConsumptionPanel.Controls.Add(this.hidePowerConsumptionPanelButton);
      this.powerConsumptionPanel.Controls.Add(this.wattMeterPanel);
      resources.ApplyResources(this.powerConsumptionPanel, "powerConsumptionPanel");
      this.powerConsumptionPanel.Name = "powerConsumptionPanel";
      // 
      // scaleConsumptionOfPowerNumericUpDown
      // 
      this.scaleConsumptionOfPowerNumericUpDown.DecimalPlaces = 3;
      this.scaleConsumptionOfPowerNumericUpDown.Increment = new decimal(new int[] {
      1,
      0,
      0,
      196608});
      resources.ApplyResources(this.scaleConsumptionOfPowerNumericUpDown, "scaleConsumptionOfPowerNumericUpDown");
      this.scaleConsumptionOfPowerNumericUpDown.Maximum = new decimal(new int[] {
      1,
      0,
      0,
      0});
      this.scaleConsumptionOfPowerNumericUpDown.Name = "scaleConsumptionOfPowerNumericUpDown";
      this.scaleConsumptionOfPowerNumericUpDown.Value = new decimal(new int[] {
      4,
      0,
      0,
      131072});
      // 
      // consumedPowerLabel
      // 
      this.consumedPowerLabel.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.consumedPowerLabel, "consumedPowerLabel");
      this.consumedPowerLabel.Name = "consumedPowerLabel";
      // 
      // hidePowerConsumptionPanelButton
      // 
      this.hidePowerConsumptionPanelButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.hidePowerConsumptionPanelButton, "hidePowerConsumptionPanelButton");
      this.hidePowerConsumptionPanelButton.Name = "hidePowerConsumptionPanelButton";
      this.hidePowerConsumptionPanelButton.TabStop = false;
      this.hidePowerConsumptionPanelButton.UseVisualStyleBackColor = true;
      this.hidePowerConsumptionPanelButton.Click += new System.EventHandler(this.hidePowerConsumptionPanelButton_Click);
      // 
      // wattMeterPanel
      // 
      this.wattMeterPanel.BackColor = System.Drawing.Color.Black;
      this.wattMeterPanel.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
      this.wattMeterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.wattMeterPanel.Controls.Add(this.panel1);
      this.wattMeterPanel.Controls.Add(this.progressBarForConsumption);
      resources.ApplyResources(this.wattMeterPanel, "wattMeterPanel");
      this.wattMeterPanel.Name = "wattMeterPanel";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Black;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel1.Controls.Add(this.powerConsumptionLabel4);
      this.panel1.Controls.Add(this.powerConsumptionLabel3);
      this.panel1.Controls.Add(this.powerConsumptionLabel2);
      this.panel1.Controls.Add(this.wattSymbolLabel);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // powerConsumptionLabel4
      // 
      this.powerConsumptionLabel4.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.powerConsumptionLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      resources.ApplyResources(this.powerConsumptionLabel4, "powerConsumptionLabel4");
      this.powerConsumptionLabel4.ForeColor = System.Drawing.SystemColors.Window;
      this.powerConsumptionLabel4.Name = "powerConsumptionLabel4";
      // 
      // powerConsumptionLabel3
      // 
      this.powerConsumptionLabel3.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.powerConsumptionLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      resources.ApplyResources(this.powerConsumptionLabel3, "powerConsumptionLabel3");
      this.powerConsumptionLabel3.ForeColor = System.Drawing.SystemColors.Window;
      this.powerConsumptionLabel3.Name = "powerConsumptionLabel3";
      // 
      // powerConsumptionLabel2
      // 
      this.powerConsumptionLabel2.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.powerConsumptionLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      resources.ApplyResources(this.powerConsumptionLabel2, "powerConsumptionLabel2");
      this.powerConsumptionLabel2.ForeColor = System.Drawing.SystemColors.Window;
      this.powerConsumptionLabel2.Name = "powerConsumptionLabel2";
      // 
      // wattSymbolLabel
      // 
      resources.ApplyResources(this.wattSymbolLabel, "wattSymbolLabel");
      this.wattSymbolLabel.ForeColor = System.Drawing.SystemColors.Window;
      this.wattSymbolLabel.Name = "wattSymbolLabel";
      // 
      // progressBarForConsumption
      // 
      this.progressBarForConsumption.BackColor = System.Drawing.Color.Gray;
      this.progressBarForConsumption.BackgroundDrawMethod = ProgressBarCustom.DrawMethod.Tile;
      this.progressBarForConsumption.BackgroundImage = global::QuabeRex.Properties.Resources.backTextureWattMeter;
      resources.ApplyResources(this.progressBarForConsumption, "progressBarForConsumption");
      this.progressBarForConsumption.BackgroundLeadingSize = 5;
      this.progressBarForConsumption.BackgroundPicture = global::QuabeRex.Properties.Resources.backTextureWattMeter;
      this.progressBarForConsumption.BackgroundTrailingSize = 5;
      this.progressBarForConsumption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.progressBarForConsumption.ForegroundDrawMethod = ProgressBarCustom.DrawMethod.Stretch;
      this.progressBarForConsumption.ForegroundLeadingSize = 0;
      this.progressBarForConsumption.ForegroundPicture = ((System.Drawing.Image)(resources.GetObject("progressBarForConsumption.ForegroundPicture")));
      this.progressBarForConsumption.ForegroundTrailingSize = 0;
      this.progressBarForConsumption.Marquee = ProgressBarCustom.MarqueeStyle.BlockWrap;
      this.progressBarForConsumption.MarqueeWidth = 40;
      this.progressBarForConsumption.Maximum = 50;
      this.progressBarForConsumption.Minimum = 0;
      this.progressBarForConsumption.Name = "progressBarForConsumption";
      this.progressBarForConsumption.OverlayDrawMethod = ProgressBarCustom.DrawMethod.Stretch;
      this.progressBarForConsumption.OverlayLeadingSize = 0;
      this.progressBarForConsumption.OverlayPicture = ((System.Drawing.Image)(resources.GetObject("progressBarForConsumption.OverlayPicture")));
      this.progressBarForConsumption.OverlayTrailingSize = 0;
      this.progressBarForConsumption.Type = ProgressBarCustom.BarType.Marquee;
      this.progressBarForConsumption.Value = 0;
      // 
      // powerConsumptionLabel1
      // 
      this.powerConsumptionLabel1.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.powerConsumptionLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      resources.ApplyResources(this.powerConsumptionLabel1, "powerConsumptionLabel1");
      this.powerConsumptionLabel1.ForeColor = System.Drawing.SystemColors.Window;
      this.powerConsumptionLabel1.Name = "powerConsumptionLabel1";
      // 
      // showEnergySavingCalculatorButton
      // 
      this.showEnergySavingCalculatorButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.showEnergySavingCalculatorButton, "showEnergySavingCalculatorButton");
      this.showEnergySavingCalculatorButton.Name = "showEnergySavingCalculatorButton";
      this.showEnergySavingCalculatorButton.TabStop = false;
      this.showEnergySavingCalculatorButton.UseVisualStyleBackColor = true;
      this.showEnergySavingCalculatorButton.Click += new System.EventHandler(this.showEnergySavingCalculatorButton_Click);
      // 
      // realSimulationControlsPanel
      // 
      this.realSimulationControlsPanel.BackColor = System.Drawing.Color.Transparent;
      this.realSimulationControlsPanel.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTexture;
      this.realSimulationControlsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.realSimulationControlsPanel.Controls.Add(this.label1);
      this.realSimulationControlsPanel.Controls.Add(this.lampID2TextBox);
      this.realSimulationControlsPanel.Controls.Add(this.groupIdTextBox);
      this.realSimulationControlsPanel.Controls.Add(this.groupIDRadioButton);
      this.realSimulationControlsPanel.Controls.Add(this.broadcastRadioButton);
      this.realSimulationControlsPanel.Controls.Add(this.hideRealSimulationButton);
      this.realSimulationControlsPanel.Controls.Add(this.lampIDRadioButton);
      this.realSimulationControlsPanel.Controls.Add(this.stopSimulationButton);
      this.realSimulationControlsPanel.Controls.Add(this.startSimulationButton);
      this.realSimulationControlsPanel.Controls.Add(this.speedOfLineLabel);
      this.realSimulationControlsPanel.Controls.Add(this.speedOfPlayingNumericUpDown);
      this.realSimulationControlsPanel.Controls.Add(this.playSimulationButton);
      this.realSimulationControlsPanel.Controls.Add(this.stepOfLineLabel);
      this.realSimulationControlsPanel.Controls.Add(this.stepOfPlayingNmericUpDown);
      resources.ApplyResources(this.realSimulationControlsPanel, "realSimulationControlsPanel");
      this.realSimulationControlsPanel.Name = "realSimulationControlsPanel";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // lampID2TextBox
      // 
      resources.ApplyResources(this.lampID2TextBox, "lampID2TextBox");
      this.lampID2TextBox.Name = "lampID2TextBox";
      this.lampID2TextBox.TabStop = false;
      this.lampID2TextBox.TextChanged += new System.EventHandler(this.lampID2TextBox_TextChanged);
      this.lampID2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idOfLumpTextBox_KeyPress);
      this.lampID2TextBox.MouseLeave += new System.EventHandler(this.lampID2TextBox_MouseLeave);
      // 
      // groupIdTextBox
      // 
      resources.ApplyResources(this.groupIdTextBox, "groupIdTextBox");
      this.groupIdTextBox.Name = "groupIdTextBox";
      this.groupIdTextBox.TabStop = false;
      this.groupIdTextBox.TextChanged += new System.EventHandler(this.groupIdTextBox_TextChanged);
      this.groupIdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idOfLumpTextBox_KeyPress);
      this.groupIdTextBox.MouseLeave += new System.EventHandler(this.groupIdTextBox_MouseLeave);
      // 
      // groupIDRadioButton
      // 
      resources.ApplyResources(this.groupIDRadioButton, "groupIDRadioButton");
      this.groupIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.groupIDRadioButton.Name = "groupIDRadioButton";
      this.groupIDRadioButton.UseVisualStyleBackColor = true;
      this.groupIDRadioButton.CheckedChanged += new System.EventHandler(this.groupIDRadioButton_CheckedChanged);
      // 
      // broadcastRadioButton
      // 
      resources.ApplyResources(this.broadcastRadioButton, "broadcastRadioButton");
      this.broadcastRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
      this.broadcastRadioButton.Name = "broadcastRadioButton";
      this.broadcastRadioButton.UseVisualStyleBackColor = true;
      this.broadcastRadioButton.CheckedChanged += new System.EventHandler(this.broadcastRadioButton_CheckedChanged);
      // 
      // hideRealSimulationButton
      // 
      this.hideRealSimulationButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.hideRealSimulationButton, "hideRealSimulationButton");
      this.hideRealSimulationButton.Name = "hideRealSimulationButton";
      this.hideRealSimulationButton.TabStop = false;
      this.hideRealSimulationButton.UseVisualStyleBackColor = true;
      this.hideRealSimulationButton.Click += new System.EventHandler(this.hideRealSimulationButton_Click);
      // 
      // lampIDRadioButton
      // 
      resources.ApplyResources(this.lampIDRadioButton, "lampIDRadioButton");
      this.lampIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.lampIDRadioButton.Name = "lampIDRadioButton";
      this.lampIDRadioButton.UseVisualStyleBackColor = true;
      this.lampIDRadioButton.CheckedChanged += new System.EventHandler(this.lampIDRadioButton_CheckedChanged);
      // 
      // stopSimulationButton
      // 
      this.stopSimulationButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.stopSimulationButton, "stopSimulationButton");
      this.stopSimulationButton.FlatAppearance.BorderSize = 0;
      this.stopSimulationButton.Name = "stopSimulationButton";
      this.stopSimulationButton.TabStop = false;
      this.stopSimulationButton.UseVisualStyleBackColor = true;
      this.stopSimulationButton.Click += new System.EventHandler(this.stopSimulationButton_Click);
      // 
      // startSimulationButton
      // 
      this.startSimulationButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.startSimulationButton, "startSimulationButton");
      this.startSimulationButton.Name = "startSimulationButton";
      this.startSimulationButton.TabStop = false;
      this.startSimulationButton.UseVisualStyleBackColor = true;
      this.startSimulationButton.Click += new System.EventHandler(this.startSimulationButton_Click);
      // 
      // speedOfLineLabel
      // 
      resources.ApplyResources(this.speedOfLineLabel, "speedOfLineLabel");
      this.speedOfLineLabel.Name = "speedOfLineLabel";
      // 
      // speedOfPlayingNumericUpDown
      // 
      resources.ApplyResources(this.speedOfPlayingNumericUpDown, "speedOfPlayingNumericUpDown");
      this.speedOfPlayingNumericUpDown.Maximum = new decimal(new int[] {
      8,
      0,
      0,
      0});
      this.speedOfPlayingNumericUpDown.Minimum = new decimal(new int[] {
      1,
      0,
      0,
      0});
      this.speedOfPlayingNumericUpDown.Name = "speedOfPlayingNumericUpDown";
      this.speedOfPlayingNumericUpDown.TabStop = false;
      this.speedOfPlayingNumericUpDown.Value = new decimal(new int[] {
      5,
      0,
      0,
      0});
      this.speedOfPlayingNumericUpDown.ValueChanged += new System.EventHandler(this.speedOfPlayingNumericUpDown_ValueChanged);
      // 
      // playSimulationButton
      // 
      this.playSimulationButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.playSimulationButton, "playSimulationButton");
      this.playSimulationButton.Name = "playSimulationButton";
      this.playSimulationButton.TabStop = false;
      this.playSimulationButton.UseVisualStyleBackColor = true;
      this.playSimulationButton.Click += new System.EventHandler(this.playSimulationButton_Click);
      // 
      // stepOfLineLabel
      // 
      resources.ApplyResources(this.stepOfLineLabel, "stepOfLineLabel");
      this.stepOfLineLabel.Name = "stepOfLineLabel";
      // 
      // stepOfPlayingNmericUpDown
      // 
      resources.ApplyResources(this.stepOfPlayingNmericUpDown, "stepOfPlayingNmericUpDown");
      this.stepOfPlayingNmericUpDown.Maximum = new decimal(new int[] {
      30,
      0,
      0,
      0});
      this.stepOfPlayingNmericUpDown.Minimum = new decimal(new int[] {
      1,
      0,
      0,
      0});
      this.stepOfPlayingNmericUpDown.Name = "stepOfPlayingNmericUpDown";
      this.stepOfPlayingNmericUpDown.TabStop = false;
      this.stepOfPlayingNmericUpDown.Value = new decimal(new int[] {
      15,
      0,
      0,
      0});
      this.stepOfPlayingNmericUpDown.ValueChanged += new System.EventHandler(this.stepOfPlayingNmericUpDown_ValueChanged);
      // 
      // showSendingIntervalsPanelButton
      // 
      this.showSendingIntervalsPanelButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.showSendingIntervalsPanelButton, "showSendingIntervalsPanelButton");
      this.showSendingIntervalsPanelButton.Name = "showSendingIntervalsPanelButton";
      this.showSendingIntervalsPanelButton.TabStop = false;
      this.showSendingIntervalsPanelButton.UseVisualStyleBackColor = true;
      this.showSendingIntervalsPanelButton.Click += new System.EventHandler(this.showSendingIntervalsPanelButton_Click);
      // 
      // showAndStartPowerConsumptionButton
      // 
      this.showAndStartPowerConsumptionButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.showAndStartPowerConsumptionButton, "showAndStartPowerConsumptionButton");
      this.showAndStartPowerConsumptionButton.Name = "showAndStartPowerConsumptionButton";
      this.showAndStartPowerConsumptionButton.TabStop = false;
      this.showAndStartPowerConsumptionButton.UseVisualStyleBackColor = true;
      this.showAndStartPowerConsumptionButton.Click += new System.EventHandler(this.showAndStartPowerConsumptionButton_Click);
      // 
      // showSimulationButton
      // 
      this.showSimulationButton.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.showSimulationButton, "showSimulationButton");
      this.showSimulationButton.Name = "showSimulationButton";
      this.showSimulationButton.TabStop = false;
      this.showSimulationButton.UseVisualStyleBackColor = true;
      this.showSimulationButton.Click += new System.EventHandler(this.showSimulationButton_Click);
      // 
      // versionLabel
      // 
      resources.ApplyResources(this.versionLabel, "versionLabel");
      this.versionLabel.BackColor = System.Drawing.Color.Transparent;
      this.versionLabel.Name = "versionLabel";
      // 
      // quabeRexPictureBox
      // 
      this.quabeRexPictureBox.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.quabeRexPictureBox, "quabeRexPictureBox");
      this.quabeRexPictureBox.Image = global::QuabeRex.Properties.Resources.logo_2;
      this.quabeRexPictureBox.Name = "quabeRexPictureBox";
      this.quabeRexPictureBox.TabStop = false;
      // 
      // typeOfLampPanel
      // 
      this.typeOfLampPanel.BackColor = System.Drawing.Color.Transparent;
      this.typeOfLampPanel.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTexture;
      this.typeOfLampPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.typeOfLampPanel.Controls.Add(this.restrictionOfIntenzityComboBox);
      this.typeOfLampPanel.Controls.Add(this.typeOfLampLabel);
      resources.ApplyResources(this.typeOfLampPanel, "typeOfLampPanel");
      this.typeOfLampPanel.Name = "typeOfLampPanel";
      // 
      // restrictionOfIntenzityComboBox
      // 
      this.restrictionOfIntenzityComboBox.BackColor = System.Drawing.SystemColors.Window;
      this.restrictionOfIntenzityComboBox.DisplayMember = "0";
      this.restrictionOfIntenzityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.restrictionOfIntenzityComboBox.FormattingEnabled = true;
      resources.ApplyResources(this.restrictionOfIntenzityComboBox, "restrictionOfIntenzityComboBox");
      this.restrictionOfIntenzityComboBox.Name = "restrictionOfIntenzityComboBox";
      this.restrictionOfIntenzityComboBox.TabStop = false;
      this.restrictionOfIntenzityComboBox.SelectedIndexChanged += new System.EventHandler(this.restrictionOfIntenzityComboBox_SelectedIndexChanged);
      this.restrictionOfIntenzityComboBox.SelectionChangeCommitted += new System.EventHandler(this.restrictionOfIntenzityComboBox_SelectionChangeCommitted);
      // 
      // typeOfLampLabel
      // 
      resources.ApplyResources(this.typeOfLampLabel, "typeOfLampLabel");
      this.typeOfLampLabel.Name = "typeOfLampLabel";
      // 
      // modeButtonsPanel
      // 
      this.modeButtonsPanel.BackColor = System.Drawing.Color.Transparent;
      this.modeButtonsPanel.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTexture;
      this.modeButtonsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.modeButtonsPanel.Controls.Add(this.forcedMidnightButton);
      this.modeButtonsPanel.Controls.Add(this.fixedControlButton);
      this.modeButtonsPanel.Controls.Add(this.fixedControlLabel);
      this.modeButtonsPanel.Controls.Add(this.forcedMidnightLabel);
      this.modeButtonsPanel.Controls.Add(this.switchDim2Button);
      this.modeButtonsPanel.Controls.Add(this.switchDim3Button);
      resources.ApplyResources(this.modeButtonsPanel, "modeButtonsPanel");
      this.modeButtonsPanel.Name = "modeButtonsPanel";
      // 
      // forcedMidnightButton
      // 
      resources.ApplyResources(this.forcedMidnightButton, "forcedMidnightButton");
      this.forcedMidnightButton.Name = "forcedMidnightButton";
      this.forcedMidnightButton.TabStop = false;
      this.forcedMidnightButton.UseVisualStyleBackColor = true;
      this.forcedMidnightButton.Click += new System.EventHandler(this.newScheduleForForcedMidnight);
      // 
      // fixedControlButton
      // 
      resources.ApplyResources(this.fixedControlButton, "fixedControlButton");
      this.fixedControlButton.Name = "fixedControlButton";
      this.fixedControlButton.TabStop = false;
      this.fixedControlButton.UseVisualStyleBackColor = true;
      this.fixedControlButton.Click += new System.EventHandler(this.newScheduluForFixedControl);
      // 
      // fixedControlLabel
      // 
      resources.ApplyResources(this.fixedControlLabel, "fixedControlLabel");
      this.fixedControlLabel.Name = "fixedControlLabel";
      // 
      // forcedMidnightLabel
      // 
      resources.ApplyResources(this.forcedMidnightLabel, "forcedMidnightLabel");
      this.forcedMidnightLabel.Name = "forcedMidnightLabel";
      // 
      // switchDim2Button
      // 
      resources.ApplyResources(this.switchDim2Button, "switchDim2Button");
      this.switchDim2Button.Name = "switchDim2Button";
      this.switchDim2Button.TabStop = false;
      this.switchDim2Button.UseVisualStyleBackColor = true;
      this.switchDim2Button.Click += new System.EventHandler(this.newScheduleForSwitchDimm2);
      // 
      // switchDim3Button
      // 
      resources.ApplyResources(this.switchDim3Button, "switchDim3Button");
      this.switchDim3Button.Name = "switchDim3Button";
      this.switchDim3Button.TabStop = false;
      this.switchDim3Button.UseVisualStyleBackColor = true;
      this.switchDim3Button.Click += new System.EventHandler(this.newScheduleForSwitchDimm3);
      // 
      // addAndEditButtonsPanel
      // 
      this.addAndEditButtonsPanel.BackColor = System.Drawing.Color.Transparent;
      this.addAndEditButtonsPanel.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTexture;
      this.addAndEditButtonsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.addAndEditButtonsPanel.Controls.Add(this.removeSeparationLineRadioButton);
      this.addAndEditButtonsPanel.Controls.Add(this.addSeparationLineRadioButton);
      this.addAndEditButtonsPanel.Controls.Add(this.editIntervalsRadioButton);
      resources.ApplyResources(this.addAndEditButtonsPanel, "addAndEditButtonsPanel");
      this.addAndEditButtonsPanel.Name = "addAndEditButtonsPanel";
      // 
      // removeSeparationLineRadioButton
      // 
      resources.ApplyResources(this.removeSeparationLineRadioButton, "removeSeparationLineRadioButton");
      this.removeSeparationLineRadioButton.BackColor = System.Drawing.SystemColors.Control;
      this.removeSeparationLineRadioButton.Name = "removeSeparationLineRadioButton";
      this.removeSeparationLineRadioButton.UseVisualStyleBackColor = true;
      this.removeSeparationLineRadioButton.CheckedChanged += new System.EventHandler(this.removeSeparationLineRadioButton_CheckedChanged);
      // 
      // addSeparationLineRadioButton
      // 
      resources.ApplyResources(this.addSeparationLineRadioButton, "addSeparationLineRadioButton");
      this.addSeparationLineRadioButton.BackColor = System.Drawing.SystemColors.Control;
      this.addSeparationLineRadioButton.Checked = true;
      this.addSeparationLineRadioButton.Name = "addSeparationLineRadioButton";
      this.addSeparationLineRadioButton.TabStop = true;
      this.addSeparationLineRadioButton.UseVisualStyleBackColor = true;
      this.addSeparationLineRadioButton.CheckedChanged += new System.EventHandler(this.addSeparationLineRadioButton_CheckedChanged);
      // 
      // editIntervalsRadioButton
      // 
      resources.ApplyResources(this.editIntervalsRadioButton, "editIntervalsRadioButton");
      this.editIntervalsRadioButton.BackColor = System.Drawing.SystemColors.Control;
      this.editIntervalsRadioButton.Name = "editIntervalsRadioButton";
      this.editIntervalsRadioButton.UseVisualStyleBackColor = true;
      this.editIntervalsRadioButton.CheckedChanged += new System.EventHandler(this.editIntervalsRadioButton_CheckedChanged);
      // 
      // fictionButton
      // 
      resources.ApplyResources(this.fictionButton, "fictionButton");
      this.fictionButton.Name = "fictionButton";
      this.fictionButton.UseVisualStyleBackColor = true;
      // 
      // QuabeRexForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Gainsboro;
      this.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
      this.Controls.Add(this.fastPanel2);
      this.Controls.Add(this.languagePanel);
      this.Controls.Add(this.bottomBarPanel);
      this.Controls.Add(this.middlePanel);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.mainUpPanel);
      this.Controls.Add(this.mainMenuStrip);
      this.MainMenuStrip = this.mainMenuStrip;
      this.MaximizeBox = false;
      this.Name = "QuabeRexForm";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuabeRexForm_FormClosing);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.QuabeRexForm_Paint);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuabeRexForm_KeyDown);
      this.Resize += new System.EventHandler(this.QuabeRexForm_Resize);
      this.mainMenuStrip.ResumeLayout(false);
      this.mainMenuStrip.PerformLayout();
      this.fastPanel2.ResumeLayout(false);
      this.languagePanel.ResumeLayout(false);
      this.bottomBarPanel.ResumeLayout(false);
      this.bottomBarPanel.PerformLayout();
      this.middlePanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.customerLogoPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox1)).EndInit();
      this.mainUpPanel.ResumeLayout(false);
      this.mainUpPanel.PerformLayout();
      this.fastPanel1.ResumeLayout(false);
      this.sendingIntervalsPanel.ResumeLayout(false);
      this.sendingIntervalsPanel.PerformLayout();
      this.countrySelectionPanel.ResumeLayout(false);
      this.powerConsumptionPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.scaleConsumptionOfPowerNumericUpDown)).EndInit();
      this.wattMeterPanel.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.realSimulationControlsPanel.ResumeLayout(false);
      this.realSimulationControlsPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.speedOfPlayingNumericUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.stepOfPlayingNmericUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.quabeRexPictureBox)).EndInit();
      this.typeOfLampPanel.ResumeLayout(false);
      this.modeButtonsPanel.ResumeLayout(false);
      this.addAndEditButtonsPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
