/*
 * A Windows Forms dialog that lets the user pick a registered schedule and ask a connected device
 * to run one of two tests: whether the device holds that schedule's ID, or whether it holds any
 * schedule at all. Two drop-down lists show the same schedules, one by ID and one by name, and are
 * kept on the same index. Each test button branches on the device type. For LumiboxSLM it opens a
 * Modbus link and passes a write instruction to StaticMembers.executeWriteInstruction. For ECOBOX
 * it opens the Communication port, probes the device, sends a start byte, and waits up to eight
 * seconds for a flag on the Communication object to turn false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Drawing;


namespace QuabeRex
{
    public class TestIdOfSchedule : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Provides every user-visible string, chosen by the language field.
        /// </summary>
        private Languages languageClass;
        /// <summary>
        /// Serial link used only on the ECOBOX path; its test flags are polled by the click
        /// handlers.
        /// </summary>
        private Communication comm;
        /// <summary>
        /// Modbus link used only on the LumiboxSLM path; the constructor gives it the modulator
        /// address.
        /// </summary>
        private NModbus4Communication modbus;
        /// <summary>
        /// Source of the schedules listed in both combo boxes.
        /// </summary>
        private EvidenceOfSchedules evidenceOfSchedulesAct;
        private Panel mainPanel;
        private Button checkSequenceIDButton;
        private Button closeButton;
        private ProgressBar testIdScheduleProgressBar;
        private ComboBox scheduleNamesCombobox;
        private ComboBox idOfRegisteredSchedulesComboBox;
        private Label scheduleIdLabel;
        private Label scheduleNameLampIdLabel;
        private Button checkPresenceOfAnyScheduleButton;
        private ProgressBar testAnyScheduleProgressBar;

        private string serialPortName = "";
        private string applicationName = "";
        /// <summary>
        /// Only a default; the constructor always overwrites it with the caller's language.
        /// </summary>
        private string language = "Slovak";

        private DeviceType deviceType = DeviceType.NotSelected;
        /// <summary>
        /// These line settings and timeouts apply only to the Modbus path; the ECOBOX path opens
        /// the port at a fixed 9600 baud, 8 data bits, no parity and one stop bit.
        /// </summary>
        private int baudrateModbus = 9600;
        private Parity parityModbus = Parity.None;
        private StopBits stopbitsModbus = StopBits.One;
        private int readTimeout = StaticMembers.readTimeout;
        private int writeTimeout = StaticMembers.writeTimeout;

        private List<byte> softwareVersionsCodes = new List<byte>();
        /// <summary>
        /// Set while actualizeComboboxes rebuilds the items, so the two SelectedIndexChanged
        /// handlers don't copy an index into a list that is being refilled.
        /// </summary>
        private bool isBlockedChangingSelectionInCombobox = false;

        /// <summary>
        /// Stores the port and link settings, fills both lists, selects their first entry when
        /// schedules exist, and then localizes the captions.
        /// </summary>
        public TestIdOfSchedule(string comPortName, string language, string applicationName, EvidenceOfSchedules evidenceOfSchedules, DeviceType deviceType, int baudrateModbus, Parity parityModbus, StopBits stopbitsModbus, byte modulatorAddress, int readTimeout, int writeTimeout)
        {

            // Must run first, because every control used below is created here.
            InitializeComponent();
            // Replaces the background colour set by the designer with the application-wide one.
            this.BackColor = StaticMembers.BackColor;

            languageClass = new Languages();

            this.language = language;
            this.applicationName = applicationName;
            serialPortName = comPortName;

            comm = new Communication();
            modbus = new NModbus4Communication();
            modbus.ModulatorAddress = modulatorAddress;

            this.deviceType = deviceType;
            this.baudrateModbus = baudrateModbus;
            this.parityModbus = parityModbus;
            this.stopbitsModbus = stopbitsModbus;
            this.readTimeout = readTimeout;
            this.writeTimeout = writeTimeout;

            this.evidenceOfSchedulesAct = evidenceOfSchedules;

            // The lists have to be filled before any SelectedIndex is set below, or index 0 would
            // be out of range.
            actualizeComboboxes();

            // With no registered schedules nothing is selected, so SelectedItem stays null and the
            // later Convert calls turn that null into 0.
            if (evidenceOfSchedulesAct.ListOfRegisteredScheduled.Count > 0)
            {
                // This assignment already raises the name list's handler, which mirrors index 0
                // into the ID list.
                scheduleNamesCombobox.SelectedIndex = 0;
                idOfRegisteredSchedulesComboBox.SelectedIndex = 0;
            }
            this.Text = languageClass.getTestIdOfScheduleText(this.language);
            scheduleNameLampIdLabel.Text = languageClass.getScheduleNameText(this.language);
            scheduleIdLabel.Text = languageClass.getScheduleIdLabelText(this.language);
            checkSequenceIDButton.Text = languageClass.getExecuteTestButtonText(this.language);
            checkPresenceOfAnyScheduleButton.Text = languageClass.getTestPresenceOfAnyScheduleButtonText(this.language);
            closeButton.Text = languageClass.getCloseButtonText(this.language);

            closeButton.Select();
        }

        /// <summary>
        /// Rebuilds both lists in step, so index i in one always matches index i in the other.
        /// Index 0 is a fixed entry, and registered schedule k appears at index k+1. For example, a
        /// schedule with ScheduleId 7 is shown as "007" beside its name.
        /// </summary>
        private void actualizeComboboxes()
        {
            isBlockedChangingSelectionInCombobox = true;

            idOfRegisteredSchedulesComboBox.Items.Clear();
            scheduleNamesCombobox.Items.Clear();

            // The "000" format pads to three digits, so 0 becomes "000".
            idOfRegisteredSchedulesComboBox.Items.Add(0.ToString("000"));
            scheduleNamesCombobox.Items.Add("PN0");

            foreach (Schedule schedule in evidenceOfSchedulesAct.ListOfRegisteredScheduled)
            {
                idOfRegisteredSchedulesComboBox.Items.Add(schedule.ScheduleId.ToString("000"));
                scheduleNamesCombobox.Items.Add(schedule.ScheduleName);
            }

            isBlockedChangingSelectionInCombobox = false;
        }

        /// <summary>
        /// Tests whether the device holds the schedule ID currently selected in the ID list.
        /// </summary>
        void chechSequenceID_Click(object sender, EventArgs e)
        {
            if(deviceType == DeviceType.LumiboxSLM)
            {
                // Modbus is always opened with 8 data bits; a failed open only shows an error box.
                if(modbus.Open(serialPortName, baudrateModbus, 8, parityModbus, stopbitsModbus, readTimeout, writeTimeout))
                {
                    testIdScheduleProgressBar.Show();
                    // The instruction runs synchronously on the UI thread, so the controls are
                    // disabled and the marquee bar is shown around the call.
                    disableComponents();
                    checkSequenceID();
                    enableComponents();
                    testIdScheduleProgressBar.Hide();

                } else
                {
                    MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName),
                                     applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } else if (deviceType == DeviceType.ECOBOX)
            {
                // ECOBOX ignores the configured Modbus parameters and always uses 9600 baud, 8N1.
                if (comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    // Probe handshake. The flag is raised while the test start byte goes out, and
                    // the 100 ms sleep gives the device time to answer before IsDeviceConnected is
                    // read.
                    comm.IsTestingDeviceConnection = true;
                    comm.sendTestStartByte();
                    Thread.Sleep(100);
                    comm.IsTestingDeviceConnection = false;

                    if (comm.IsDeviceConnected)   //ak je to ten pripojeny prijimac
                    {
                        comm.IsIdOfScheduleTestingActive = true;

                        // The selected item is the padded ID text, so "007" parses to 7. It must
                        // fall within the byte range 0–255.
                        comm.IdOfScheduleCode = Convert.ToByte(idOfRegisteredSchedulesComboBox.SelectedItem);
                        comm.IsUsingOldHarmIdentification = false;

                        // The clock starts before the start byte and its 100 ms sleep, so those
                        // count toward the eight-second limit.
                        DateTime startingTime = DateTime.Now;
                        bool isTestingTimeoutExceeded = false;

                        comm.sendStartByte();
                        Thread.Sleep(100);

                        disableComponents();
                        testIdScheduleProgressBar.Visible = true;

                        // A busy wait that pumps the message queue with DoEvents, so the window
                        // keeps painting while the flag is polled. The loop ends when the flag
                        // turns false, or at the first check more than 8 s after startingTime.
                        while (comm.IsIdOfScheduleTestingActive)
                        {
                            Application.DoEvents();

                            if ((startingTime.AddSeconds(8) < DateTime.Now))
                            {
                                isTestingTimeoutExceeded = true;
                                // The flag is cleared on timeout so it does not stay set after the
                                // wait gives up.
                                comm.IsIdOfScheduleTestingActive = false;
                                break;
                            }
                        }

                        // Timeout shows the error text; any other exit counts as success.
                        if (isTestingTimeoutExceeded)   // ak sa nepodarilo dokoncit test
                        {
                            MessageBox.Show(languageClass.getMessageForInCorrectSentTestingSequenceForDemodulator(language),
                                            applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else   // ak sa presla vsetka validita testu (cize v Tg neprislo nemalo pozdrav byte)
                        {
                            MessageBox.Show(languageClass.getMessageForCorrectSentTestingSequenceForDemodulator(language),
                                            applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        // The port is closed on both outcomes before the controls come back.
                        comm.Close();

                        enableComponents();
                        testIdScheduleProgressBar.Visible = false;
                    }
                    else   //ak to nie je ten pripojhene zariadenie
                    {
                        MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The port was opened for the probe and is released even though no device
                        // answered.
                        comm.Close();
                    }
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName),
                                     applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Converts the padded ID text to a number, for example "012" to 12, and sends it as the
        /// sequence ID in a CHECK_SEQUENCE_ID write through the shared helper.
        /// </summary>
        private void checkSequenceID()
        {
            modbus.WriteInstructionType = WriteInstruction.CHECK_SEQUENCE_ID;
            modbus.SequenceID = Convert.ToUInt16(idOfRegisteredSchedulesComboBox.SelectedItem);
            StaticMembers.executeWriteInstruction(modbus, language, serialPortName, applicationName);
        }

        /// <summary>
        /// Same flow as chechSequenceID_Click, but no schedule ID is set: it only asks whether the
        /// device holds any schedule, and it polls IsPresenceOfAnyScheduleTestingActive instead.
        /// </summary>
        void testPresenceOfAnyScheduleButton_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.LumiboxSLM)
            {
                if (modbus.Open(serialPortName, baudrateModbus, 8, parityModbus, stopbitsModbus, readTimeout, writeTimeout))
                {
                    testAnyScheduleProgressBar.Show();
                    disableComponents();
                    checkPresenceOfAbySequenceInLuminaire();
                    enableComponents();
                    testAnyScheduleProgressBar.Hide();
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName), applicationName
                                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } else if (deviceType == DeviceType.ECOBOX)
            {
                // Same fixed 9600 8N1 settings as the ID test, whatever Modbus settings were
                // passed in.
                if(comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    comm.IsTestingDeviceConnection = true;
                    comm.sendTestStartByte();
                    Thread.Sleep(100);
                    comm.IsTestingDeviceConnection = false;

                    if (comm.IsDeviceConnected)   //ak je to ten pripojeny prijimac
                    {
                        // Raised before the start byte so the state is already set when the device
                        // replies.
                        comm.IsPresenceOfAnyScheduleTestingActive = true;

                        DateTime startingTime = DateTime.Now;
                        bool isTestingTimeoutExceeded = false;

                        comm.sendStartByte();
                        Thread.Sleep(100);

                        disableComponents();
                        testAnyScheduleProgressBar.Visible = true;

                        while (comm.IsPresenceOfAnyScheduleTestingActive)
                        {
                            Application.DoEvents();

                            // The same eight-second limit as the ID test, measured from just
                            // before the start byte.
                            if ((startingTime.AddSeconds(8) < DateTime.Now))
                            {
                                isTestingTimeoutExceeded = true;
                                comm.IsPresenceOfAnyScheduleTestingActive = false;
                                break;
                            }
                        }

                        if (isTestingTimeoutExceeded)   // ak sa nepodarilo dokoncit test
                        {
                            MessageBox.Show(languageClass.getMessageForInCorrectSentTestingSequenceForDemodulator(language),
                                            applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else   // ak sa presla vsetka validita testu (cize v Tg neprislo nemalo pozdrav byte)
                        {
                            MessageBox.Show(languageClass.getMessageForCorrectSentTestingSequenceForDemodulator(language),
                                            applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        comm.Close();

                        enableComponents();
                        testAnyScheduleProgressBar.Visible = false;
                    }
                    else   //ak to nie je ten pripojhene zariadenie
                    {
                        MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        comm.Close();
                    }
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Sends a CHECK_PRESENCE_OF_ANY_SEQUENCE write with no ID attached.
        /// </summary>
        private void checkPresenceOfAbySequenceInLuminaire()
        {
            modbus.WriteInstructionType = WriteInstruction.CHECK_PRESENCE_OF_ANY_SEQUENCE;
            StaticMembers.executeWriteInstruction(modbus, language, serialPortName, applicationName);
        }

        /// <summary>
        /// Must cover the same five controls as disableComponents, or a control would stay locked
        /// after a test.
        /// </summary>
        void enableComponents()
        {
            checkSequenceIDButton.Enabled = true;
            closeButton.Enabled = true;
            idOfRegisteredSchedulesComboBox.Enabled = true;
            scheduleNamesCombobox.Enabled = true;
            checkPresenceOfAnyScheduleButton.Enabled = true;
        }

        /// <summary>
        /// Locks every input, including Close, so no second test or close can start while a test's
        /// loop is pumping events.
        /// </summary>
        void disableComponents()
        {
            checkSequenceIDButton.Enabled = false;
            closeButton.Enabled = false;
            idOfRegisteredSchedulesComboBox.Enabled = false;
            scheduleNamesCombobox.Enabled = false;
            checkPresenceOfAnyScheduleButton.Enabled = false;
        }

        void closeButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Mirrors the chosen name's index into the ID list. The echo from the other handler sets
        /// this list to the index it already holds.
        /// </summary>
        void scheduleNamesCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isBlockedChangingSelectionInCombobox)
            {
                idOfRegisteredSchedulesComboBox.SelectedIndex = scheduleNamesCombobox.SelectedIndex;
            }
        }

        /// <summary>
        /// Mirrors the chosen ID's index into the name list, so the name and the ID that is sent
        /// always refer to the same entry.
        /// </summary>
        void idOfRegisteredSchedulesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isBlockedChangingSelectionInCombobox)
            {
                scheduleNamesCombobox.SelectedIndex = idOfRegisteredSchedulesComboBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing) {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestIdOfSchedule));
            this.mainPanel = new System.Windows.Forms.Panel();
            this.testAnyScheduleProgressBar = new System.Windows.Forms.ProgressBar();
            this.checkPresenceOfAnyScheduleButton = new System.Windows.Forms.Button();
            this.scheduleNamesCombobox = new System.Windows.Forms.ComboBox();
            this.idOfRegisteredSchedulesComboBox = new System.Windows.Forms.ComboBox();
            this.scheduleIdLabel = new System.Windows.Forms.Label();
            this.scheduleNameLampIdLabel = new System.Windows.Forms.Label();
            this.testIdScheduleProgressBar = new System.Windows.Forms.ProgressBar();
            this.checkSequenceIDButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // mainPanel
            //
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.testAnyScheduleProgressBar);
            this.mainPanel.Controls.Add(this.checkPresenceOfAnyScheduleButton);
            this.mainPanel.Controls.Add(this.scheduleNamesCombobox);
            this.mainPanel.Controls.Add(this.idOfRegisteredSchedulesComboBox);
            this.mainPanel.Controls.Add(this.scheduleIdLabel);
            this.mainPanel.Controls.Add(this.scheduleNameLampIdLabel);
            this.mainPanel.Controls.Add(this.testIdScheduleProgressBar);
            this.mainPanel.Controls.Add(this.checkSequenceIDButton);
            this.mainPanel.Location = new System.Drawing.Point(12, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(467, 157);
            this.mainPanel.TabIndex = 0;
            //
            // testAnyScheduleProgressBar
            //
            this.testAnyScheduleProgressBar.Location = new System.Drawing.Point(11, 117);
            this.testAnyScheduleProgressBar.MarqueeAnimationSpeed = 20;
            this.testAnyScheduleProgressBar.Name = "testAnyScheduleProgressBar";
            this.testAnyScheduleProgressBar.Size = new System.Drawing.Size(89, 23);
            this.testAnyScheduleProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.testAnyScheduleProgressBar.TabIndex = 19;
            this.testAnyScheduleProgressBar.Visible = false;
            //
            // checkPresenceOfAnyScheduleButton
            //
            this.checkPresenceOfAnyScheduleButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkPresenceOfAnyScheduleButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkPresenceOfAnyScheduleButton.Location = new System.Drawing.Point(106, 117);
            this.checkPresenceOfAnyScheduleButton.Name = "checkPresenceOfAnyScheduleButton";
            this.checkPresenceOfAnyScheduleButton.Size = new System.Drawing.Size(346, 23);
            this.checkPresenceOfAnyScheduleButton.TabIndex = 18;
            this.checkPresenceOfAnyScheduleButton.Text = "Otestovať prítomnosť ľubovoľného harmonogramu";
            this.checkPresenceOfAnyScheduleButton.UseVisualStyleBackColor = false;
            this.checkPresenceOfAnyScheduleButton.Click += new System.EventHandler(this.testPresenceOfAnyScheduleButton_Click);
            //
            // scheduleNamesCombobox
            //
            this.scheduleNamesCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scheduleNamesCombobox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleNamesCombobox.FormattingEnabled = true;
            this.scheduleNamesCombobox.Location = new System.Drawing.Point(253, 13);
            this.scheduleNamesCombobox.Name = "scheduleNamesCombobox";
            this.scheduleNamesCombobox.Size = new System.Drawing.Size(199, 22);
            this.scheduleNamesCombobox.TabIndex = 14;
            this.scheduleNamesCombobox.SelectedIndexChanged += new System.EventHandler(this.scheduleNamesCombobox_SelectedIndexChanged);
            //
            // idOfRegisteredSchedulesComboBox
            //
            this.idOfRegisteredSchedulesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.idOfRegisteredSchedulesComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idOfRegisteredSchedulesComboBox.FormattingEnabled = true;
            this.idOfRegisteredSchedulesComboBox.Location = new System.Drawing.Point(253, 49);
            this.idOfRegisteredSchedulesComboBox.Name = "idOfRegisteredSchedulesComboBox";
            this.idOfRegisteredSchedulesComboBox.Size = new System.Drawing.Size(80, 22);
            this.idOfRegisteredSchedulesComboBox.TabIndex = 13;
            this.idOfRegisteredSchedulesComboBox.SelectedIndexChanged += new System.EventHandler(this.idOfRegisteredSchedulesComboBox_SelectedIndexChanged);
            //
            // scheduleIdLabel
            //
            this.scheduleIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.scheduleIdLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleIdLabel.Location = new System.Drawing.Point(11, 49);
            this.scheduleIdLabel.Name = "scheduleIdLabel";
            this.scheduleIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scheduleIdLabel.Size = new System.Drawing.Size(236, 21);
            this.scheduleIdLabel.TabIndex = 12;
            this.scheduleIdLabel.Text = "Identifikačné číslo harmonogramu:";
            this.scheduleIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // scheduleNameLampIdLabel
            //
            this.scheduleNameLampIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.scheduleNameLampIdLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleNameLampIdLabel.Location = new System.Drawing.Point(115, 13);
            this.scheduleNameLampIdLabel.Name = "scheduleNameLampIdLabel";
            this.scheduleNameLampIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scheduleNameLampIdLabel.Size = new System.Drawing.Size(132, 21);
            this.scheduleNameLampIdLabel.TabIndex = 11;
            this.scheduleNameLampIdLabel.Text = "Názov harmonogramu:";
            this.scheduleNameLampIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // testIdScheduleProgressBar
            //
            this.testIdScheduleProgressBar.Location = new System.Drawing.Point(11, 88);
            this.testIdScheduleProgressBar.MarqueeAnimationSpeed = 20;
            this.testIdScheduleProgressBar.Name = "testIdScheduleProgressBar";
            this.testIdScheduleProgressBar.Size = new System.Drawing.Size(89, 23);
            this.testIdScheduleProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.testIdScheduleProgressBar.TabIndex = 4;
            this.testIdScheduleProgressBar.Visible = false;
            //
            // checkSequenceIDButton
            //
            this.checkSequenceIDButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkSequenceIDButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkSequenceIDButton.Location = new System.Drawing.Point(106, 88);
            this.checkSequenceIDButton.Name = "checkSequenceIDButton";
            this.checkSequenceIDButton.Size = new System.Drawing.Size(346, 23);
            this.checkSequenceIDButton.TabIndex = 2;
            this.checkSequenceIDButton.Text = "Vykonať test ID harmonogramu";
            this.checkSequenceIDButton.UseVisualStyleBackColor = false;
            this.checkSequenceIDButton.Click += new System.EventHandler(this.chechSequenceID_Click);
            //
            // closeButton
            //
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(404, 179);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            //
            // TestIdOfSchedule
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(491, 214);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TestIdOfSchedule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Test ";
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
