/*
 * Sends an ID assignment or an ID change for a lamp over the serial port chosen earlier, by one of
 * two routes that deviceType picks. For DeviceType.LumiboxSLM the button handlers fill the
 * NModbus4Communication object, and executeWriteInstruction opens the port and hands that object
 * to StaticMembers.executeWriteInstruction. For DeviceType.ECOBOX they fill the Communication
 * object instead. executeEcoboxInstruction then opens the port at fixed settings, checks that the
 * device answers and sends the start byte. It polls until the device clears the operation flag or
 * 8 s pass. With any other device type, neither button sends anything.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace QuabeRex
{
    /// <summary>
    /// Assigns an ID to the ballasts that have none yet, or changes the ID of one ballast,
    /// through the ECOBOX or the LUMIBOX SLM.
    /// </summary>
    public class ChangeIdForm : Form
    {
        private String serialPortName = "";
        private String applicationName = "";
        private String language = "Slovak";
        /// <summary>
        /// Chooses the route in both button handlers; with NotSelected, assigning still asks for
        /// confirmation but then sends nothing.
        /// </summary>
        private DeviceType deviceType = DeviceType.NotSelected;
        /// <summary>
        /// The Modbus settings below are used only on the DeviceType.LumiboxSLM route; the ECOBOX
        /// route opens the port with its own fixed settings.
        /// </summary>
        private int baudrateModbus = 9600;
        private Parity parityModbus = Parity.None;
        private StopBits stopbitsModbus = StopBits.One;
        private int readTimeout;
        private int writeTimeout;
        private Languages languageClass;
        private Communication comm;
        private NModbus4Communication modbus;

        private Label lampIdLabel = new Label();
        private NumericUpDown lampIdNumericUpDown = new NumericUpDown();
        private Button assignIdButton = new Button();
        private Label changeIdLabel = new Label();
        private NumericUpDown newLampIdNumericUpDown = new NumericUpDown();
        private Button changeIdButton = new Button();
        private Button closeButton = new Button();

        public ChangeIdForm(String comPortName, String language, String applicationName, DeviceType deviceType, int baudrateModbus,
                            Parity parityModbus, StopBits stopbitsModbus, byte modulatorAddress, int readTimeout, int writeTimeout)
        {
            InitializeComponent();
            this.BackColor = StaticMembers.BackColor;
            this.languageClass = new Languages();
            serialPortName = comPortName;
            this.language = language;
            this.applicationName = applicationName;
            comm = new Communication();
            modbus = new NModbus4Communication();
            // Stored once on the Modbus object, which keeps it for every instruction this form
            // sends.
            modbus.ModulatorAddress = modulatorAddress;
            this.deviceType = deviceType;
            this.baudrateModbus = baudrateModbus;
            this.parityModbus = parityModbus;
            this.stopbitsModbus = stopbitsModbus;
            this.readTimeout = readTimeout;
            this.writeTimeout = writeTimeout;

            this.Text = applicationName;
            lampIdLabel.Text = languageClass.getLampIDLabelShortText(this.language);
            assignIdButton.Text = languageClass.getAssigneIdButtonText(this.language);
            changeIdButton.Text = languageClass.getExecuteChangeOfIdButtonText(this.language);
            closeButton.Text = languageClass.getCloseButtonText(this.language);
            // InitializeComponent ran before languageClass existed and attached the handler only
            // after setting Minimum, so no ValueChanged fired then; this call fills the change
            // label for the starting value 1.
            lampIdNumericUpDown_ValueChanged(this, EventArgs.Empty);
            closeButton.Select();
        }

        private void InitializeComponent()
        {
            lampIdLabel.SetBounds(12, 15, 110, 20);
            lampIdNumericUpDown.SetBounds(125, 12, 80, 20);
            lampIdNumericUpDown.Maximum = 65535;
            lampIdNumericUpDown.Minimum = 1;
            lampIdNumericUpDown.ValueChanged += lampIdNumericUpDown_ValueChanged;
            assignIdButton.SetBounds(215, 10, 90, 23);
            assignIdButton.Click += assignIdButton_Click;
            changeIdLabel.SetBounds(12, 48, 193, 20);
            newLampIdNumericUpDown.SetBounds(125, 70, 80, 20);
            newLampIdNumericUpDown.Maximum = 65535;
            newLampIdNumericUpDown.Minimum = 1;
            changeIdButton.SetBounds(215, 68, 90, 23);
            changeIdButton.Click += changeIdButton_Click;
            closeButton.SetBounds(215, 110, 90, 23);
            closeButton.Click += (sender, e) => this.Close();

            this.ClientSize = new Size(320, 145);
            this.Controls.AddRange(new Control[] { lampIdLabel, lampIdNumericUpDown, assignIdButton, changeIdLabel, newLampIdNumericUpDown, changeIdButton, closeButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        private void lampIdNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            changeIdLabel.Text = languageClass.getChangeIdLabelText(language, (int)lampIdNumericUpDown.Value);
        }

        private void assignIdButton_Click(object sender, EventArgs e)
        {
            // Both ID fields span 1 to 65535, which fits the ushort the Modbus object takes.
            int lampId = (int)lampIdNumericUpDown.Value;
            // Only assignment asks for confirmation; changing an ID does not.
            if (MessageBox.Show(languageClass.getConfirmationForAssigningOfIDText(language, lampId), applicationName,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (deviceType == DeviceType.LumiboxSLM)
            {
                // The instruction type tells the shared write routine which operation to send.
                modbus.WriteInstructionType = WriteInstruction.ID_LUMINAIRE_ASSIGNING;
                modbus.LampId = (ushort)lampId;
                executeWriteInstruction();
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                comm.LampID = lampId;
                executeEcoboxInstruction(true, languageClass.getAssigningOfIDSuccessfulText(language), languageClass.getAssigningOfIDFailedText(language));
            }
        }

        private void changeIdButton_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.LumiboxSLM)
            {
                modbus.WriteInstructionType = WriteInstruction.ID_LUMINAIRE_CHANGING;
                modbus.LampId = (ushort)lampIdNumericUpDown.Value;
                modbus.NewLampId = (ushort)newLampIdNumericUpDown.Value;
                executeWriteInstruction();
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                // The old ID is split into the parts the device route takes. Both sent flags are
                // cleared so that the exchange starts with neither address part sent.
                comm.makeOldIdStartAndEndBallastIdParts((int)lampIdNumericUpDown.Value);
                comm.NewLampID = (int)newLampIdNumericUpDown.Value;
                comm.IsSentStartAddress = false;
                comm.IsSentEndAddress = false;
                executeEcoboxInstruction(false, languageClass.getChangingOfIDSuccessfulText(language), languageClass.getChangingOfIDFailedText(language));
            }
        }

        private void executeWriteInstruction()
        {
            // The form is disabled while the shared routine runs, so neither button can start a
            // second write on the same port meanwhile.
            if (modbus.Open(serialPortName, baudrateModbus, 8, parityModbus, stopbitsModbus, readTimeout, writeTimeout))
            {
                this.Enabled = false;
                StaticMembers.executeWriteInstruction(modbus, language, serialPortName, applicationName);
                this.Enabled = true;
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tests the ECOBOX, then assigns (isAssigning) or changes the ID and waits up to 8 s for
        /// the ECOBOX to clear the operation's flag.
        /// </summary>
        private void executeEcoboxInstruction(bool isAssigning, string successfulText, string failedText)
        {
            // This route always uses 9600 baud, 8 data bits, no parity and one stop bit, whatever
            // the Modbus settings are.
            if (!comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
            {
                MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The test flag is set only around the test byte, and the device has 100 ms to answer
            // before IsDeviceConnected is read.
            comm.IsTestingDeviceConnection = true;
            comm.sendTestStartByte();
            Thread.Sleep(100);
            comm.IsTestingDeviceConnection = false;
            if (comm.IsDeviceConnected)
            {
                this.Enabled = false;
                // Exactly one flag is set; the loop below runs until Communication clears it or
                // the timeout clears both.
                if (isAssigning) comm.IsIdSettingActive = true;
                else comm.IsIdChangingActive = true;
                DateTime start = DateTime.Now;
                bool exceed = false;
                comm.sendStartByte();
                while (comm.IsIdSettingActive || comm.IsIdChangingActive)
                {
                    // DoEvents keeps the window painting and lets queued events run during the
                    // busy wait; the form is disabled, so its buttons cannot start another
                    // operation meanwhile.
                    Application.DoEvents();
                    // After 8 s, both flags are cleared to leave the loop and the operation is
                    // reported as failed. A success report means only that the flag was cleared in
                    // time.
                    if (start.AddSeconds(8) < DateTime.Now)
                    {
                        exceed = true;
                        comm.IsIdSettingActive = false;
                        comm.IsIdChangingActive = false;
                    }
                }
                this.Enabled = true;
                if (exceed)
                    MessageBox.Show(failedText, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(successfulText, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached on both the connected and the not-found path; the early return above comes
            // before any port is open.
            comm.Close();
        }
    }
}
