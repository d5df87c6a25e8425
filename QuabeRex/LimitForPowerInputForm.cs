/*
 * Dialog that takes a limit from 0 to 100 and sends it to the selected device type over a serial
 * port. For a LUMIBOX SLM it opens the Modbus master with the settings passed in, sets the
 * instruction and the value, and hands the master to StaticMembers.executeWriteInstruction, which
 * runs it, reports the result and closes the port. For an ECOBOX it uses the Communication class
 * at fixed 9600 8N1: a test byte checks that the device is present, then a flag on comm is set and
 * polled until comm clears it or five seconds pass. For any other device type the send button does
 * nothing.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace QuabeRex
{
    /// <summary>
    /// Sends the limit of maximal power input, in percent, through the ECOBOX or the LUMIBOX SLM.
    /// </summary>
    public class LimitForPowerInputForm : Form
    {
        private String serialPortName = "";
        private String applicationName = "";
        private String language = "Slovak";
        private DeviceType deviceType = DeviceType.NotSelected;
        private int baudrateModbus = 9600;
        private Parity parityModbus = Parity.None;
        private StopBits stopbitsModbus = StopBits.One;
        private int readTimeout;
        private int writeTimeout;
        private Languages languageClass;
        private Communication comm;
        private NModbus4Communication modbus;

        private Label limitLabel = new Label();
        private NumericUpDown limitNumericUpDown = new NumericUpDown();
        private Button sendButton = new Button();
        private Button closeButton = new Button();

        /// <summary>
        /// Only stores the connection settings; no port is opened until a send. modulatorAddress
        /// goes straight to the Modbus master, so every SLM frame from this form is addressed to
        /// it.
        /// </summary>
        public LimitForPowerInputForm(String comPortName, String language, String applicationName, DeviceType deviceType, int baudrateModbus,
                                      Parity parityModbus, StopBits stopbitsModbus, byte modulatorAddress, int readTimeout, int writeTimeout)
        {
            // Runs first so the controls exist before their texts are set below.
            InitializeComponent();
            this.BackColor = StaticMembers.BackColor;
            this.languageClass = new Languages();
            serialPortName = comPortName;
            this.language = language;
            this.applicationName = applicationName;
            comm = new Communication();
            modbus = new NModbus4Communication();
            modbus.ModulatorAddress = modulatorAddress;
            this.deviceType = deviceType;
            this.baudrateModbus = baudrateModbus;
            this.parityModbus = parityModbus;
            this.stopbitsModbus = stopbitsModbus;
            this.readTimeout = readTimeout;
            this.writeTimeout = writeTimeout;

            this.Text = languageClass.getLimitOfMaxPowerInputText(this.language);
            limitLabel.Text = languageClass.getLimitOfMaxPowerInputForSetLabelText(this.language);
            sendButton.Text = languageClass.getSetCLOText(this.language);
            closeButton.Text = languageClass.getCloseButtonText(this.language);
            // Gives initial focus to the close button rather than to the send button.
            closeButton.Select();
        }

        /// <summary>
        /// The limit box keeps its default Minimum of 0 and gets a Maximum of 100 and a start value
        /// of 100, so the later casts to byte and ushort stay in range.
        /// </summary>
        private void InitializeComponent()
        {
            limitLabel.SetBounds(12, 15, 210, 20);
            limitNumericUpDown.SetBounds(225, 12, 60, 20);
            limitNumericUpDown.Maximum = 100;
            limitNumericUpDown.Value = 100;
            sendButton.SetBounds(114, 50, 80, 23);
            sendButton.Click += sendButton_Click;
            closeButton.SetBounds(205, 50, 80, 23);
            closeButton.Click += (sender, e) => this.Close();

            this.ClientSize = new Size(300, 85);
            this.Controls.AddRange(new Control[] { limitLabel, limitNumericUpDown, sendButton, closeButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Chooses the transport from deviceType.
        /// </summary>
        private void sendButton_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.LumiboxSLM)
            {
                if (modbus.Open(serialPortName, baudrateModbus, 8, parityModbus, stopbitsModbus, readTimeout, writeTimeout))
                {
                    modbus.WriteInstructionType = WriteInstruction.SET_LIMIT_OF_POWER_INPUT;
                    // The box has no decimal places, so the cast gives the whole percentage;
                    // getArguments then writes it as the registers {0, value}, for example {0,
                    // 75}.
                    modbus.LimitOfPowerInput = (ushort)limitNumericUpDown.Value;
                    // Disabled because executeWriteInstruction pumps messages with
                    // Application.DoEvents, and without this a click here could start a second
                    // send on the same master meanwhile.
                    this.Enabled = false;
                    // Also closes the port on every outcome, so each click opens it again.
                    StaticMembers.executeWriteInstruction(modbus, language, serialPortName, applicationName);
                    this.Enabled = true;
                }
                else
                {
                    // Shown when the port cannot be opened; nothing is sent.
                    MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName),
                                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                sendLimitForEcobox((byte)limitNumericUpDown.Value);
            }
        }

        /// <summary>
        /// Uses the Communication class at fixed 9600 baud, 8 data bits, no parity, one stop bit,
        /// not the Modbus settings given to the form.
        /// </summary>
        private void sendLimitForEcobox(byte limit)
        {
            if (!comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
            {
                MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // IsDeviceConnected is read only after the 100 ms wait with the testing flag cleared,
            // so the presence answer has to arrive within that time.
            comm.IsTestingDeviceConnection = true;
            comm.sendTestStartByte();
            Thread.Sleep(100);
            comm.IsTestingDeviceConnection = false;
            if (comm.IsDeviceConnected)
            {
                this.Enabled = false;
                // The limit is set before the sending flag and the start byte, so it is in place
                // when comm handles the exchange.
                comm.LimitOfMaxPowIn = limit;
                comm.IsSendingLimitOfMaxPowIn = true;
                DateTime start = DateTime.Now;
                bool exceed = false;
                comm.sendStartByte();
                // Spins with DoEvents to keep the window responsive; it ends when comm clears
                // IsSendingLimitOfMaxPowIn, or after 5 seconds when the loop clears the flag
                // itself and marks exceed, which selects the error message.
                while (comm.IsSendingLimitOfMaxPowIn)
                {
                    Application.DoEvents();
                    if (start.AddSeconds(5) < DateTime.Now)
                    {
                        exceed = true;
                        comm.IsSendingLimitOfMaxPowIn = false;
                    }
                }
                this.Enabled = true;
                if (exceed)
                    MessageBox.Show(languageClass.getMessageForInCorrectSentLimitOfMaxPowIn(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(languageClass.getMessageForCorrectSentLimitOfMaxPowIn(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached on every path after a successful open, whether or not the device answered.
            comm.Close();
        }
    }
}
