/*
 * A WinForms dialog that assigns a group number to a lamp ID, or erases all groups of a lamp ID,
 * over a serial port. The device type passed to the constructor picks the path for each button.
 * LumiboxSLM opens the Modbus object, fills in the instruction fields and hands it to
 * StaticMembers.executeWriteInstruction. ECOBOX opens Communication at a fixed 9600 8N1, checks
 * the device with a test byte, raises a flag, sends a start byte and then polls that flag on the
 * UI thread until it clears or 6 seconds pass. The two text boxes feed tmpLampId and
 * tmpGroupToAssign, and the panel and Close button stay disabled while a request runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace QuabeRex
{
    public class GroupsAssigmentForm : Form
    {
        /// <summary>
        /// Supplies every user-visible text for the selected language; the constructor and all
        /// message boxes read from it.
        /// </summary>
        private Languages languageClass;
        /// <summary>
        /// Serial helper for the ECOBOX path; each click opens and closes it again.
        /// </summary>
        private Communication comm;
        /// <summary>
        /// Modbus helper for the LumiboxSLM path; each click opens it before its instruction fields
        /// are set.
        /// </summary>
        private NModbus4Communication modbus;

        private string serialPortName = "";
        private string applicationName = "";
        private string language = "";

        /// <summary>
        /// Last accepted lamp ID. It starts at 1 to match the designer text "1" and is the fallback
        /// when the box is empty or holds input that cannot be parsed.
        /// </summary>
        private int tmpLampId = 1;
        /// <summary>
        /// Upper bound the group box is clamped to; the lower bound is 1.
        /// </summary>
        private byte maxGroupNumber = 199;
        /// <summary>
        /// Upper bound the lamp ID box is clamped to, so the later cast to ushort cannot wrap.
        /// </summary>
        private int maxId = 65535;
        /// <summary>
        /// Last accepted group number, kept the same way as tmpLampId.
        /// </summary>
        private int tmpGroupToAssign = 1;

        /// <summary>
        /// Defaults only; the constructor overwrites every one of these connection settings.
        /// </summary>
        private DeviceType deviceType = DeviceType.NotSelected;
        private int baudrateModbus = 9600;
        private Parity parityModbus = Parity.None;
        private StopBits stopbitsModbus = StopBits.One;
        private int readTimeout = StaticMembers.readTimeout;
        private int writeTimeout = StaticMembers.writeTimeout;
        private System.Windows.Forms.Panel groupAssigningPanel;
        private System.Windows.Forms.TextBox groupToAssignTextBox;
        private System.Windows.Forms.ProgressBar assigningGroupsProgressBar;
        private System.Windows.Forms.Button eraseAllGroupsButton;
        private System.Windows.Forms.Button assignGroupsButton;
        private System.Windows.Forms.TextBox lampID3TextBox;
        private System.Windows.Forms.Label lampID3Label;
        private System.Windows.Forms.Label groupsSelectionLabel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.ProgressBar erasingGroupsProgressBar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the port, language and connection settings without opening anything; a port is
        /// opened only when a button is clicked.
        /// </summary>
        public GroupsAssigmentForm(string comPortName, string language, string applicationName, 
            DeviceType deviceType, int baudrateModbus, Parity parityModbus, StopBits stopbitsModbus,
            byte modulatorAddress, int readTimeout, int writeTimeout)
        {
            // Must run first, because the lines below set properties on controls that it creates.
            InitializeComponent();
            this.BackColor = StaticMembers.BackColor;
            languageClass = new Languages();
            serialPortName = comPortName;
            this.language = language;
            this.applicationName = applicationName;

            comm = new Communication();

            modbus = new NModbus4Communication();
            // The modulator address is set once here, and the click handlers do not change it.
            modbus.ModulatorAddress = modulatorAddress;

            this.deviceType = deviceType;
            this.baudrateModbus = baudrateModbus;
            this.parityModbus = parityModbus;
            this.stopbitsModbus = stopbitsModbus;
            this.readTimeout = readTimeout;
            this.writeTimeout = writeTimeout;
            
            // The localized captions replace the texts that InitializeComponent set on the
            // controls.
            this.Text = languageClass.getshowGroupAssigningPanelButtonText(this.language);
            groupsSelectionLabel.Text = languageClass.getGroupIDRadioButtonText(this.language);
            assignGroupsButton.Text = languageClass.getAssignGroupsButtonText(this.language);
            lampID3Label.Text = languageClass.getLampIDLabelShortText(this.language);
            eraseAllGroupsButton.Text = languageClass.getEraseAllGroupsButtonText(this.language);
            closeButton.Text = languageClass.getCloseButtonText(this.language);
        }
        
        private void assignGroupsButton_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.LumiboxSLM)
            {
                // Uses 8 data bits plus the baud rate, parity, stop bits and timeouts given to the
                // constructor; if opening fails, only an error box is shown.
                if (modbus.Open(serialPortName, baudrateModbus ,8, parityModbus, stopbitsModbus, readTimeout, writeTimeout))
                {
           
                    assigningGroupsProgressBar.Show();
                    disableControlButtons();
                    assignOneGroupModbus();
                    enableControlButtons();
                    assigningGroupsProgressBar.Hide();
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName),
                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                // The ECOBOX path always uses 9600 baud, 8 data bits, no parity and one stop bit,
                // ignoring the Modbus settings.
                if (comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    // Connection test: the flag is raised, the test byte is sent, and after 100 ms
                    // the flag is lowered before IsDeviceConnected is read.
                    comm.IsTestingDeviceConnection = true;
                    comm.sendTestStartByte();
                    Thread.Sleep(100);
                    comm.IsTestingDeviceConnection = false;

                    if (comm.IsDeviceConnected)
                    {
                        // Lamp ID, group and the active flag are all set before the start byte
                        // goes out, so they are in place when the exchange begins.
                        comm.LampID = tmpLampId;
                        comm.GroupToAssign = tmpGroupToAssign;
                        comm.IsGroupSettingForBallastActive = true;
                        // The timeout is counted from here, before the start byte and the 100 ms
                        // sleep, so the loop itself waits about 5.9 s.
                        DateTime inputTime1 = DateTime.Now;
                        bool isTimeProblem = false;

                        comm.sendStartByte();
                        Thread.Sleep(100);

                        assigningGroupsProgressBar.Show();
                        disableControlButtons();

                        // Busy-waits for the flag to clear while DoEvents keeps the window
                        // painting. For example, with inputTime1 at 12:00:00.000, the loop gives
                        // up on the first pass after 12:00:06.000.
                        while (comm.IsGroupSettingForBallastActive)
                        {
                            Application.DoEvents();
                            if (inputTime1.AddSeconds(6) < DateTime.Now)
                            {
                                isTimeProblem = true;
                                // The flag is lowered here as well, so it is not left set after a
                                // timeout.
                                comm.IsGroupSettingForBallastActive = false;
                                break;
                            }

                        }

                        enableControlButtons();
                        assigningGroupsProgressBar.Hide();
                        // The port is closed before either result message, so it is free again
                        // while the box is open.
                        comm.Close();

                        if (isTimeProblem)
                        {
                            MessageBox.Show(languageClass.getMessageForInCorrectSentDataForAssigningGroupsToPanther(language), 
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(languageClass.getMessageForCorrectAssigningGroupsToPanther(language), applicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName),
                            applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // This path closes the port too, after the not-found message.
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
        /// Sets the instruction type and its parameters on the shared Modbus object before handing
        /// it to executeWriteInstruction. Both values are the last valid ones of the boxes, which
        /// the TextChanged handlers clamp into UInt16 range, so an empty box sends its last value.
        /// </summary>
        private void assignOneGroupModbus()
        {
            modbus.WriteInstructionType = WriteInstruction.ASSIGN_GROUP;
            modbus.LampId = (ushort)tmpLampId;
            modbus.Group = (ushort)tmpGroupToAssign;
            StaticMembers.executeWriteInstruction(modbus, language, serialPortName, applicationName);
        }
        
        /// <summary>
        /// Mirrors assignGroupsButton_Click, but sends only the lamp ID and uses the remove-all
        /// flag instead of the group fields.
        /// </summary>
        private void eraseAllGroups_Click(object sender, EventArgs e)
        {

            if (deviceType == DeviceType.LumiboxSLM)
            {
                if (modbus.Open(serialPortName, baudrateModbus, 8, parityModbus, stopbitsModbus, readTimeout, writeTimeout))
                {
                    erasingGroupsProgressBar.Show();
                    disableControlButtons();
                    eraseAllGroupsModbus();
                    enableControlButtons();
                    erasingGroupsProgressBar.Hide();
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName),
                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                if (comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    comm.IsTestingDeviceConnection = true;
                    comm.sendTestStartByte();
                    Thread.Sleep(100);
                    comm.IsTestingDeviceConnection = false;

                    if (comm.IsDeviceConnected)
                    {
                        comm.LampID = tmpLampId;
                        comm.IsRemovingAllGroupsActive = true;
                        DateTime inputTime1 = DateTime.Now;
                        bool isTimeProblem = false;

                        comm.sendStartByte();
                        Thread.Sleep(100);

                        erasingGroupsProgressBar.Show();
                        disableControlButtons();

                        while (comm.IsRemovingAllGroupsActive)
                        {
                            Application.DoEvents();
                            if (inputTime1.AddSeconds(6) < DateTime.Now)
                            {
                                isTimeProblem = true;
                                comm.IsRemovingAllGroupsActive = false;
                                break;
                            }

                        }

                        enableControlButtons();
                        erasingGroupsProgressBar.Hide();
                        comm.Close();

                        if (isTimeProblem)
                        {
                            // The timeout message here comes from getAssigningOfIDFailedText, not
                            // from the text used by the assign path.
                            MessageBox.Show(languageClass.getAssigningOfIDFailedText(language), 
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(languageClass.getMessageForRemovingGroupsToPanther(language),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName),
                            applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Only LampId is set; the Group property keeps whatever value it was last given.
        /// </summary>
        private void eraseAllGroupsModbus()
        {
            modbus.WriteInstructionType = WriteInstruction.REMOVE_ALL_GROUP;
            modbus.LampId = (ushort)tmpLampId;
            StaticMembers.executeWriteInstruction(modbus, language, serialPortName, applicationName);
        }

        /// <summary>
        /// Disabling the panel also disables every control inside it; the Close button sits outside
        /// the panel, so it is disabled on its own.
        /// </summary>
        private void disableControlButtons()
        {
            groupAssigningPanel.Enabled = false;
            closeButton.Enabled = false;
        }
        private void enableControlButtons()
        {
            groupAssigningPanel.Enabled = true;
            closeButton.Enabled = true;
        }

        /// <summary>
        /// Shared by both text boxes. It rejects any key that is neither a digit nor a control
        /// character, so Backspace still works. Pasted text does not pass through here, which is
        /// why the TextChanged handlers catch parse errors.
        /// </summary>
        private void idOfLumpTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Refills an empty box with the last accepted ID once the mouse leaves it, so the box does
        /// not stay blank.
        /// </summary>
        private void lampID3TextBox_MouseLeave(object sender, EventArgs e)
        {
            if(lampID3TextBox.Text.Equals(""))
            {
                lampID3TextBox.Text = tmpLampId.ToString();
            }
        }

        /// <summary>
        /// Setting Text inside this handler raises TextChanged again, so each correction is checked
        /// once more. "70000" becomes "65535". "0" becomes "1". "007" loses one zero to "07", and
        /// the nested call turns that into "7". An empty box leaves tmpLampId unchanged. Text that
        /// will not convert, such as a value past Int32 range, throws and is replaced by the last
        /// accepted ID.
        /// </summary>
        private void lampID3TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!lampID3TextBox.Text.Equals(""))
                {
                    if (Convert.ToInt32(lampID3TextBox.Text) > maxId)
                    {
                        lampID3TextBox.Text = maxId.ToString();
                    }
                    else if (Convert.ToInt32(lampID3TextBox.Text) < 1)
                    {
                        lampID3TextBox.Text = "1";
                    }
                    // This is reached only for in-range values, so a leading zero is removed one
                    // character per pass.
                    if (lampID3TextBox.Text[0] == Convert.ToChar("0") && lampID3TextBox.Text.Length > 1)
                    {
                        lampID3TextBox.Text = lampID3TextBox.Text.Remove(0, 1);
                    }
                    tmpLampId = Convert.ToInt32(lampID3TextBox.Text);
                }
            }
            catch
            {
                lampID3TextBox.Text = tmpLampId.ToString();
            }
        }

        /// <summary>
        /// Same refill rule as the lamp ID box, using the last accepted group.
        /// </summary>
        private void groupToAssignTextBox_MouseLeave(object sender, EventArgs e)
        {
            if (groupToAssignTextBox.Text.Equals(""))
            {
                groupToAssignTextBox.Text = tmpGroupToAssign.ToString();
            }
        }

        /// <summary>
        /// Same clamping and zero-stripping rules as the lamp ID box, with 199 as the upper bound.
        /// For example, "250" becomes "199" and "05" becomes "5".
        /// </summary>
        private void groupToAssignTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!groupToAssignTextBox.Text.Equals(""))
                {
                    if (Convert.ToInt32(groupToAssignTextBox.Text) > maxGroupNumber)
                    {
                        groupToAssignTextBox.Text = maxGroupNumber.ToString();
                    }
                    else if (Convert.ToInt32(groupToAssignTextBox.Text) < 1)
                    {
                        groupToAssignTextBox.Text = "1";
                    }
                    if (groupToAssignTextBox.Text[0] == Convert.ToChar("0") && groupToAssignTextBox.Text.Length > 1)
                    {
                        groupToAssignTextBox.Text = groupToAssignTextBox.Text.Remove(0, 1);
                    }
                    tmpGroupToAssign = Convert.ToInt32(groupToAssignTextBox.Text);
                }
            }
            catch
            {
                groupToAssignTextBox.Text = tmpGroupToAssign.ToString();
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the designer components before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Both text boxes start at "1", matching the initial values of
        /// tmpLampId and tmpGroupToAssign, and share one KeyPress filter. The two marquee progress
        /// bars start hidden and are shown only while a request runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupsAssigmentForm));
            this.groupAssigningPanel = new System.Windows.Forms.Panel();
            this.erasingGroupsProgressBar = new System.Windows.Forms.ProgressBar();
            this.groupToAssignTextBox = new System.Windows.Forms.TextBox();
            this.assigningGroupsProgressBar = new System.Windows.Forms.ProgressBar();
            this.eraseAllGroupsButton = new System.Windows.Forms.Button();
            this.assignGroupsButton = new System.Windows.Forms.Button();
            this.lampID3TextBox = new System.Windows.Forms.TextBox();
            this.lampID3Label = new System.Windows.Forms.Label();
            this.groupsSelectionLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.groupAssigningPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAssigningPanel
            // 
            this.groupAssigningPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupAssigningPanel.Controls.Add(this.erasingGroupsProgressBar);
            this.groupAssigningPanel.Controls.Add(this.groupToAssignTextBox);
            this.groupAssigningPanel.Controls.Add(this.assigningGroupsProgressBar);
            this.groupAssigningPanel.Controls.Add(this.eraseAllGroupsButton);
            this.groupAssigningPanel.Controls.Add(this.assignGroupsButton);
            this.groupAssigningPanel.Controls.Add(this.lampID3TextBox);
            this.groupAssigningPanel.Controls.Add(this.lampID3Label);
            this.groupAssigningPanel.Controls.Add(this.groupsSelectionLabel);
            this.groupAssigningPanel.Location = new System.Drawing.Point(12, 12);
            this.groupAssigningPanel.Name = "groupAssigningPanel";
            this.groupAssigningPanel.Size = new System.Drawing.Size(276, 135);
            this.groupAssigningPanel.TabIndex = 30;
            // 
            // erasingGroupsProgressBar
            // 
            this.erasingGroupsProgressBar.Location = new System.Drawing.Point(13, 101);
            this.erasingGroupsProgressBar.MarqueeAnimationSpeed = 50;
            this.erasingGroupsProgressBar.Name = "erasingGroupsProgressBar";
            this.erasingGroupsProgressBar.Size = new System.Drawing.Size(80, 22);
            this.erasingGroupsProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.erasingGroupsProgressBar.TabIndex = 33;
            this.erasingGroupsProgressBar.Visible = false;
            // 
            // groupToAssignTextBox
            // 
            this.groupToAssignTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupToAssignTextBox.Location = new System.Drawing.Point(201, 41);
            this.groupToAssignTextBox.Name = "groupToAssignTextBox";
            this.groupToAssignTextBox.Size = new System.Drawing.Size(60, 22);
            this.groupToAssignTextBox.TabIndex = 32;
            this.groupToAssignTextBox.TabStop = false;
            this.groupToAssignTextBox.Text = "1";
            this.groupToAssignTextBox.TextChanged += new System.EventHandler(this.groupToAssignTextBox_TextChanged);
            this.groupToAssignTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idOfLumpTextBox_KeyPress);
            this.groupToAssignTextBox.MouseLeave += new System.EventHandler(this.groupToAssignTextBox_MouseLeave);
            // 
            // assigningGroupsProgressBar
            // 
            this.assigningGroupsProgressBar.Location = new System.Drawing.Point(13, 69);
            this.assigningGroupsProgressBar.MarqueeAnimationSpeed = 50;
            this.assigningGroupsProgressBar.Name = "assigningGroupsProgressBar";
            this.assigningGroupsProgressBar.Size = new System.Drawing.Size(80, 23);
            this.assigningGroupsProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.assigningGroupsProgressBar.TabIndex = 31;
            this.assigningGroupsProgressBar.Visible = false;
            // 
            // eraseAllGroupsButton
            // 
            this.eraseAllGroupsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.eraseAllGroupsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.eraseAllGroupsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eraseAllGroupsButton.Location = new System.Drawing.Point(99, 100);
            this.eraseAllGroupsButton.Name = "eraseAllGroupsButton";
            this.eraseAllGroupsButton.Size = new System.Drawing.Size(162, 23);
            this.eraseAllGroupsButton.TabIndex = 31;
            this.eraseAllGroupsButton.TabStop = false;
            this.eraseAllGroupsButton.Text = "Vymazať všetky skupiny";
            this.eraseAllGroupsButton.UseVisualStyleBackColor = false;
            this.eraseAllGroupsButton.Click += new System.EventHandler(this.eraseAllGroups_Click);
            // 
            // assignGroupsButton
            // 
            this.assignGroupsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.assignGroupsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.assignGroupsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.assignGroupsButton.Location = new System.Drawing.Point(99, 69);
            this.assignGroupsButton.Name = "assignGroupsButton";
            this.assignGroupsButton.Size = new System.Drawing.Size(162, 23);
            this.assignGroupsButton.TabIndex = 28;
            this.assignGroupsButton.TabStop = false;
            this.assignGroupsButton.Text = "Priradiť skupiny";
            this.assignGroupsButton.UseVisualStyleBackColor = false;
            this.assignGroupsButton.Click += new System.EventHandler(this.assignGroupsButton_Click);
            // 
            // lampID3TextBox
            // 
            this.lampID3TextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lampID3TextBox.Location = new System.Drawing.Point(201, 13);
            this.lampID3TextBox.Name = "lampID3TextBox";
            this.lampID3TextBox.Size = new System.Drawing.Size(60, 22);
            this.lampID3TextBox.TabIndex = 27;
            this.lampID3TextBox.TabStop = false;
            this.lampID3TextBox.Text = "1";
            this.lampID3TextBox.TextChanged += new System.EventHandler(this.lampID3TextBox_TextChanged);
            this.lampID3TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.idOfLumpTextBox_KeyPress);
            this.lampID3TextBox.MouseLeave += new System.EventHandler(this.lampID3TextBox_MouseLeave);
            // 
            // lampID3Label
            // 
            this.lampID3Label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lampID3Label.Location = new System.Drawing.Point(67, 17);
            this.lampID3Label.Name = "lampID3Label";
            this.lampID3Label.Size = new System.Drawing.Size(128, 13);
            this.lampID3Label.TabIndex = 16;
            this.lampID3Label.Text = "ID svietidla:";
            this.lampID3Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupsSelectionLabel
            // 
            this.groupsSelectionLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupsSelectionLabel.Location = new System.Drawing.Point(44, 45);
            this.groupsSelectionLabel.Name = "groupsSelectionLabel";
            this.groupsSelectionLabel.Size = new System.Drawing.Size(151, 13);
            this.groupsSelectionLabel.TabIndex = 11;
            this.groupsSelectionLabel.Text = "Skupina:";
            this.groupsSelectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // closeButton
            // 
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(213, 158);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 31;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // GroupsAssigmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(300, 192);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.groupAssigningPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "GroupsAssigmentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GroupsAssigmentForm";
            this.groupAssigningPanel.ResumeLayout(false);
            this.groupAssigningPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
