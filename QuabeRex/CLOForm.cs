/*
 * Sends a device's power ramp settings (initial power in percent and a period in years, bounded by
 * the designer's 60–100 and 1–20 spinners) over a serial port, and can also deactivate them. The
 * button handlers branch on the device type. ECOBOX uses a Communication link at fixed 9600 8N1:
 * it probes the device, loads values into that object and busy-waits until its IsSendingCLOActive
 * flag drops or 5 seconds pass. LumiboxSLM uses an NModbus4Communication link with the
 * constructor's port settings: it runs the write on a worker thread and pumps UI messages until
 * the shared InstructionExecutionState leaves InProgress, then reports, retries or polls the
 * modulator. Controls are disabled for the length of each transfer.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;

namespace QuabeRex
{
    public partial class CLOForm : Form
    {
        /// <summary>
        /// Port name shared by both device paths and inserted into error messages.
        /// </summary>
        private String serialPortName = "";
        private String applicationName = "";
        private String language = "Slovak";
        private DeviceType deviceType = DeviceType.NotSelected;
        /// <summary>
        /// This and the next two fields feed only the Modbus path; the ECOBOX path opens the port
        /// with its own fixed 9600, None, One settings.
        /// </summary>
        private int baudrateModbus = 9600;
        private Parity parityModbus = Parity.None;
        private StopBits stopbitsModbus = StopBits.One;
        /// <summary>
        /// Both timeouts are passed unchanged to modbus.Open.
        /// </summary>
        private int readTimeout;
        private int writeTimeout;
        private Languages languageClass;
        private Communication comm;
        private NModbus4Communication modbus;
        /// <summary>
        /// True only while executeWriteInstruction is inside its one retry after a failed send, so
        /// that a second failure shows an error instead of recursing again.
        /// </summary>
        private bool isRetryingFailedSend = false;

        /// <summary>
        /// The modulator address is not kept in a field; it is set straight on the Modbus object,
        /// which keeps it for later writes.
        /// </summary>
        public CLOForm(String comPortName, String language, String applicationName, DeviceType deviceType, int baudrateModbus, 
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
            modbus.ModulatorAddress = modulatorAddress;
            this.deviceType = deviceType;
            this.baudrateModbus = baudrateModbus;
            this.parityModbus = parityModbus;
            this.stopbitsModbus = stopbitsModbus;
            this.readTimeout = readTimeout;
            this.writeTimeout = writeTimeout;

            // Every visible text is replaced with a lookup for the chosen language, overriding the
            // designer's defaults.
            this.Text = languageClass.getCLOText(this.language);
            this.initialPowerInputLabel.Text = languageClass.getStartPowerInputText(this.language);
            this.periodTo100percPowInLabel.Text = languageClass.getPeriodTo100percPowInlText(this.language);
            this.setCLOButton.Text = languageClass.getSetCLOText(this.language);
            this.deactivateCLOButton.Text = languageClass.getDeactivateCLOText(this.language);
            this.closeButton.Text = languageClass.getCloseButtonText(this.language);
            // Focus starts on the close button; both spinners have TabStop off.
            closeButton.Select();
        }

        /// <summary>
        /// Undoes disableComponents after a transfer, hiding the marquee bar again.
        /// </summary>
        private void enableComponents()
        {
            progressBar.Visible = false;
            setCLOButton.Enabled = true;
            closeButton.Enabled = true;
            initialPowerInputNmericUpDown.Enabled = true;
            periodTo100percPowInNumericUpDown.Enabled = true;
            deactivateCLOButton.Enabled = true;
        }

        private void disableComponents()
        {
            progressBar.Visible = true;
            setCLOButton.Enabled = false;
            closeButton.Enabled = false;
            initialPowerInputNmericUpDown.Enabled = false;
            deactivateCLOButton.Enabled = false;
            periodTo100percPowInNumericUpDown.Enabled = false;
        }

        /// <summary>
        /// Any device type other than LumiboxSLM or ECOBOX makes this button do nothing.
        /// </summary>
        private void setCLOButton_Click(object sender, EventArgs e)
        {            
            if (deviceType == DeviceType.LumiboxSLM)
            {
                setCLOForLumibox(true);
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                // ECOBOX is sent the missing percentage rather than the initial power: with the
                // default 85, 100 − 85 = 15 goes out, together with the period 15. The spinner
                // range 60–100 keeps it between 0 and 40, so the byte cast cannot wrap.
                setCLOForEcobox((byte)periodTo100percPowInNumericUpDown.Value, (byte)((decimal)100 - initialPowerInputNmericUpDown.Value));
            }           
        }

        private void setCLOForEcobox(byte periodTo100percPowIn, byte percTo100PercPowIn)
        {
            try
            {
                if (comm.Open(serialPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    // The test flag brackets the probe byte, and the 100 ms pause gives the device
                    // time to answer before IsDeviceConnected is read.
                    comm.IsTestingDeviceConnection = true;
                    comm.sendTestStartByte(); 
                    Thread.Sleep(100);
                    comm.IsTestingDeviceConnection = false;
                    if (comm.IsDeviceConnected)
                    {
                        // Values and cleared Sent flags are loaded before sendStartByte, so the
                        // exchange it starts sees the new settings.
                        comm.IsSendingCLOActive = true;
                        comm.IsSentPercToAchive100PercPowerIn = false;
                        comm.IsSentPeriodToAchive100PercPowIn = false;
                        comm.PeriodToAchive100PercPowIn = periodTo100percPowIn;
                        comm.PercToAchive100PercPowerIn = percTo100PercPowIn;    
                    
                        // Start time for the 5 second limit checked in the loop below.
                        DateTime timeInterval = DateTime.Now;
                        Boolean exceed = false;
                        comm.sendStartByte();
                        Thread.Sleep(100);
                        disableComponents();

                        // The loop relies on another part of Communication clearing
                        // IsSendingCLOActive; DoEvents keeps the window painting while it spins.
                        while (comm.IsSendingCLOActive)
                        {
                            Application.DoEvents();
                            if (timeInterval.AddSeconds(5) < DateTime.Now)
                            {
                                // On timeout the form clears the flag itself so the exchange is
                                // marked finished before the port closes.
                                exceed = true;
                                comm.IsSendingCLOActive = false;
                                break;
                            }                        
                        }
                        if (exceed)
                        {
                            MessageBox.Show(languageClass.getMessageForInCorrectSentCLOSettings(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {                            
                            MessageBox.Show(languageClass.getMessageForCorrectSentCLOSettings(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);    
                        }
                        // The port is closed in both the success and timeout cases before controls
                        // return.
                        comm.Close(); 
                        enableComponents();
                    }
                    else
                    {
                        MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName),
                                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Controls were never disabled on this branch, so only the port needs
                        // closing.
                        comm.Close();
                    }
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName),
                                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }    
            }
            catch
            { 
                // Any exception in the sequence clears the flag, closes the port, restores the
                // controls and reports a failed send.
                comm.IsSendingCLOActive = false;
                comm.Close();
                enableComponents();
                MessageBox.Show(languageClass.getMessageForInCorrectSentCLOSettings(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// setCLO true sends the spinner values; false sends the reset values.
        /// </summary>
        private void setCLOForLumibox(Boolean setCLO)
        {
            if (modbus.Open(serialPortName, baudrateModbus, 8, parityModbus, stopbitsModbus,
                            readTimeout, writeTimeout))
            {
                progressBar.Show();
                disableComponents();
                if (setCLO)
                {
                    setCLOModbus();
                }
                else
                {
                    resetCLOModbus();
                }
                // Runs only after executeWriteInstruction returns, which includes any retry, state
                // polling and message boxes.
                enableComponents();
                progressBar.Hide();
            }            
            else
            {
                MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName),
                                applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the ECOBOX path, the initial power itself is written, not 100 minus it; decimals
        /// are cast to ushort.
        /// </summary>
        private void setCLOModbus()
        {
            modbus.WriteInstructionType = WriteInstruction.SET_CLO;
            modbus.InitialPowerInput = (ushort)initialPowerInputNmericUpDown.Value;
            modbus.PeriodToAchive100perc = (ushort)periodTo100percPowInNumericUpDown.Value;
            executeWriteInstruction();
        }

        private void resetCLOModbus()
        {
            // Deactivation reuses the SET_CLO instruction with 100 percent and period 0, so a
            // success also shows the "settings sent" message.
            modbus.WriteInstructionType = WriteInstruction.SET_CLO;
            modbus.InitialPowerInput = 100;
            modbus.PeriodToAchive100perc = 0;
            executeWriteInstruction();
        }

        private void executeWriteInstruction() 
        {
            // Set before the thread starts so the wait loop cannot see a stale final state and
            // exit at once.
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
            Thread writeInstructionThread = new Thread(modbus.executeWriteInstruction);
            writeInstructionThread.Start();
            // Busy-waits with DoEvents until the worker thread sets a final state.
            while (modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
            {
                Application.DoEvents();
            }
            if (modbus.InstructionExecutionState == InstructionExecutionState.Successful)
            {
                if (modbus.WriteInstructionType == WriteInstruction.SET_CLO)
                {
                    MessageBox.Show(languageClass.getMessageForCorrectSentCLOSettings(language), 
                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.PNTnotReady)
            {
                // Polls the modulator up to 10 times, 100 ms apart (about one second), stopping
                // early on OK or OK_AFTER_CODING.
                int i = 0;
                ModulatorState modulatorState;
                do
                {
                    modulatorState = modbus.getState();
                    Thread.Sleep(100);
                    Application.DoEvents();
                    i++;
                } while (i < 10 && modulatorState != ModulatorState.OK
                        && modulatorState != ModulatorState.OK_AFTER_CODING);
                modbus.Close();
                if (modulatorState == ModulatorState.OK || modulatorState == ModulatorState.OK_AFTER_CODING)
                {
                    // A ready modulator gets the whole write run again by recursion.
                    executeWriteInstruction();
                }
                else if (modulatorState == ModulatorState.TIMEOUT || modulatorState == ModulatorState.NONE)
                {
                    // TIMEOUT and NONE are reported as no device on the port; any other state is
                    // named in the message.
                    MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName),
                                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForNotReadyLumiboxSLM(language, 
                                                   languageClass.getState(language, modulatorState)),
                                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.FailedToSentData)
            {
                // A failed send repeats the whole write once.
                if (!isRetryingFailedSend)
                {
                    // The flag is raised only for the nested call and lowered afterwards, so the
                    // next button press again gets one retry.
                    isRetryingFailedSend = true;
                    executeWriteInstruction();
                    isRetryingFailedSend = false;
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName),
                                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.Failed)
            {
                // A positive slave exception code is shown raw in an English message; otherwise
                // the text describes the state read back after sending.
                if ((int)modbus.SlaveExceptionCode > 0)
                    MessageBox.Show(string.Format("Execution of instruction failed. Modbus error: {0}", modbus.SlaveExceptionCode), 
                                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(languageClass.getMessageForInstructionFailedToExecuteLumiboxSLM(language, languageClass.getState(language, modbus.PntStateAfterSending)), 
                                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after every outcome, including after recursive calls.
            modbus.Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();            
        }

        private void deactivateCLOButton_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.LumiboxSLM)
            {
                setCLOForLumibox(false);
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                // ECOBOX deactivation sends zero for both the period and the missing percentage.
                setCLOForEcobox(0, 0);
            }        
        }
    }
}
