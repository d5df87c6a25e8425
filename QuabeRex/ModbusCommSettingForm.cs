/*
 * A Windows dialog that looks for Modbus devices on the PC's serial ports and hands back the
 * chosen port, device address, line settings, software version and SSI protocol type through its
 * properties. Showing the form starts a scan at once: either every port or only the selected one
 * is probed at addresses 1 to maxAddress, and each device found is stored in modulatorsFound,
 * which stays index-aligned with the sorted port list and the port combo box. In manual mode a
 * single address is probed with a timeout the user picks. The scans run on the UI thread and call
 * Application.DoEvents so that the Stop button and progress display keep working. OK reads the
 * version and protocol type on worker threads, then closes with DialogResult.OK so the caller can
 * read the properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Threading;

namespace QuabeRex
{
    public class ModbusCommSettingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stored from the constructor argument; nothing else in this form reads it.
        /// </summary>
        private string applicationName = "";
        private string deviceName = "Lumibox SLM";
        /// <summary>
        /// Stays SSI2 unless OK manages to read the protocol type from the device.
        /// </summary>
        private SSIProtocolType ssiProtocolType = SSIProtocolType.SSI2;
        private string serialPortName;
        private byte modulatorAddress;
        private string softwareVersion = "";
        private byte softwareMajorVersion = 0;
        private byte softwareMinorVersion = 0;
        /// <summary>
        /// Stays NONE here; only the public property writes it.
        /// </summary>
        private ModulatorState pntState = ModulatorState.NONE;
        private List<string> serialPorts = new List<string>();
        /// <summary>
        /// Raised by the Stop and Close buttons. The scan loops check it between probes, and that
        /// only works because they call Application.DoEvents, which lets the click handler run.
        /// </summary>
        private bool stoppedDetection = false;
        private ModulatorType modulatorType;
        private int baudrate = 9600;
        private System.IO.Ports.Parity parity = System.IO.Ports.Parity.None;
        private System.IO.Ports.StopBits stopbits = System.IO.Ports.StopBits.One;
        private Languages languageClass;
        private string language;
        private ChooseDeviceForm chdf;
        /// <summary>
        /// True while initializeSerialComboboxes refills the port list. Selecting index 0 there
        /// then only updates the radio button and does not rewrite the address list or status from
        /// stale results.
        /// </summary>
        private bool blockedSelectedChangeEvent = false;
        /// <summary>
        /// Highest Modbus address probed in a scan: 31 by default, or 247 (the top of the standard
        /// Modbus slave address range) when full-range detection is checked.
        /// </summary>
        private int maxAddress = 31;

        /// <summary>
        /// One list per serial port, in the same order as serialPorts and the combo items, so one
        /// SelectedIndex addresses all three. Only SLM devices found by a scan are added.
        /// </summary>
        private List<Modulator>[] modulatorsFound;

        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox serialPortsComboBox;
        private Label serialPortLabel;

        private Label label1;
        private Button detectButton;

        private Label decetionProgressLabel;
        private RadioButton allPortsRadioButton;
        private RadioButton actualPortRadioButton;

        private ComboBox addressComboBox;

        private Label statusLabel;
        private Button stopDetectionButton;
        private Label label2;
        private ComboBox baudrateComboBox;
        private ComboBox stopbitsComboBox;
        private Label label3;
        private ComboBox parityComboBox;
        private Label label4;
        private CheckBox fullRangeDetectionCheckBox;
        private NumericUpDown addressNumericUpDown;
        private CheckBox manualDetectionCheckBox;
        /// <summary>
        /// Result of the last manual probe. It is null when nothing answered, and OK stays disabled
        /// in that case.
        /// </summary>
        private Modulator manualModeModulator;
        /// <summary>
        /// Default 500 passed to Open in OKbutton_Click. In manual mode it is replaced by the
        /// timeout box value (default 2500, range 0–10000 in steps of 100).
        /// </summary>
        private int timeout = 500;
        /// <summary>
        /// Retry count for getSoftwareVersion. It is a field because that method recurses without a
        /// counter argument, and OK resets it to 0 before each read.
        /// </summary>
        private int softwareVersionRepeatCounter = 0;
        private Panel timeoutPanel;
        private NumericUpDown timeoutNumericUpDown;
        private Label label5;

        /// <summary>
        /// Needed designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set to "" when the user declines a rescan with no ports present; otherwise set only when
        /// OK is clicked.
        /// </summary>
        public string SerialPortName
        {
            get { return serialPortName; }
            set { serialPortName = value; }
        }


        public byte ModulatorAddress
        {
            get { return modulatorAddress; }
            set { modulatorAddress = value; }
        }

        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }

        public ModulatorState PntState
        {
            get { return pntState; }
            set { pntState = value; }
        }

        public int Baudrate
        {
            get { return baudrate; }
            set { baudrate = value; }
        }

        public System.IO.Ports.Parity Parity
        {
            get { return parity; }
            set { parity = value; }
        }

        public System.IO.Ports.StopBits Stopbits
        {
            get { return stopbits; }
            set { stopbits = value; }
        }

        public ModulatorType ModulatorType
        {
            get { return modulatorType; }
            set { modulatorType = value; }
        }

        public byte SoftwareMajorVersion
        {
            get => softwareMajorVersion;
            set => softwareMajorVersion = value;
        }

        public byte SoftwareMinorVersion
        {
            get => softwareMinorVersion;
            set => softwareMinorVersion = value;
        }

        public int Timeout
        {
            get => timeout;
            set => timeout = value;
        }

        public SSIProtocolType SsiProtocolType
        {
            get { return ssiProtocolType; }
            set { ssiProtocolType = value; }
        }



        /// <summary>
        /// The order matters: the controls must exist before the lists are filled, and the items
        /// must be in the combos before SelectedItem is set. Setting SelectedItem raises the
        /// SelectedIndexChanged handlers, which write the same value back into the fields. If a
        /// value is not in the list, for example a baud rate of 19200, nothing gets selected and
        /// the field keeps the value passed in.
        /// </summary>
        public ModbusCommSettingForm(string language, string applicationName, string deviceName, ChooseDeviceForm chdf, int baudrate, System.IO.Ports.Parity parity, System.IO.Ports.StopBits stopBits)
        {
            InitializeComponent();
            initializeSerialComboboxes();
            initializeComboboxes();

            this.baudrate = baudrate;
            this.baudrateComboBox.SelectedItem = this.baudrate;
            this.parity = parity;
            this.parityComboBox.SelectedItem = this.parity;
            this.stopbits = stopBits;
            this.stopbitsComboBox.SelectedItem = stopBits;


            this.BackColor = StaticMembers.BackColor;

            this.chdf = chdf;

            this.applicationName = applicationName;

            languageClass = new Languages();
            this.language = language;

            languageClass.DeviceName = deviceName;
            this.fullRangeDetectionCheckBox.Text = languageClass.getTextForFullRangeAdressesCheckBox(this.language);
        }

        /// <summary>
        /// Sorts the names so the order does not change between refreshes, and creates a fresh
        /// empty result list per port, which throws away any earlier scan results. With no ports,
        /// Detect is disabled and the port combo keeps no selection.
        /// </summary>
        private void initializeSerialComboboxes()
        {
            blockedSelectedChangeEvent = true;
            serialPortsComboBox.Items.Clear();

            serialPorts = System.IO.Ports.SerialPort.GetPortNames().ToList();
            serialPorts.Sort();

            modulatorsFound = new List<Modulator>[serialPorts.Count];

            for (int i = 0; i < serialPorts.Count; i++)
            {
                modulatorsFound[i] = new List<Modulator>();
                serialPortsComboBox.Items.Add(serialPorts[i]);
            }

            addressComboBox.Items.Clear();
            if (serialPorts.Count > 0)
            {
                serialPortsComboBox.SelectedIndex = 0;
            }
            else
            {
                detectButton.Enabled = false;
            }

            blockedSelectedChangeEvent = false;
        }

        /// <summary>
        /// Fills the line-setting choices. Items are stored as the int or enum values themselves,
        /// so the SelectedIndexChanged handlers can cast SelectedItem straight back.
        /// </summary>
        private void initializeComboboxes()
        {
            this.baudrateComboBox.Items.Add(1200);
            this.baudrateComboBox.Items.Add(1800);
            this.baudrateComboBox.Items.Add(2400);
            this.baudrateComboBox.Items.Add(4800);
            this.baudrateComboBox.Items.Add(9600);

            this.parityComboBox.Items.Add(System.IO.Ports.Parity.None);
            this.parityComboBox.Items.Add(System.IO.Ports.Parity.Even);
            this.parityComboBox.Items.Add(System.IO.Ports.Parity.Odd);

            this.stopbitsComboBox.Items.Add(System.IO.Ports.StopBits.One);
            this.stopbitsComboBox.Items.Add(System.IO.Ports.StopBits.Two);
        }


        /// <summary>
        /// Runs a whole scan synchronously inside the click handler. Every control that could
        /// change the port list, line settings or mode is disabled first and re-enabled at the end,
        /// because DoEvents lets the user click during the scan.
        /// </summary>
        private void detectButton_Click(object sender, EventArgs e)
        {
            detectButton.Enabled = false;
            fullRangeDetectionCheckBox.Enabled = false;
            stopDetectionButton.Visible = true;
            stoppedDetection = false;
            progressBar1.Visible = true;
            progressBar1.Value = 0;
            progressBar1.Step = 1;
            decetionProgressLabel.Text = "";
            decetionProgressLabel.Visible = true;
            statusLabel.Visible = false;
            actualPortRadioButton.Enabled = false;
            allPortsRadioButton.Enabled = false;
            baudrateComboBox.Enabled = false;
            parityComboBox.Enabled = false;
            stopbitsComboBox.Enabled = false;
            OKbutton.Enabled = false;
            timeoutPanel.Enabled = false;

            addressComboBox.Enabled = false;
            addressComboBox.Items.Clear();


            manualDetectionCheckBox.Enabled = false;
            addressNumericUpDown.Enabled = false;


            // All-ports mode rebuilds the port list first, which picks up ports added since the
            // form opened and clears old results. The bar maximum is ports × maxAddress, for
            // example 3 × 31 = 93.
            if (allPortsRadioButton.Checked == true)
            {
                initializeSerialComboboxes();

                progressBar1.Maximum = serialPorts.Count * maxAddress;

                for (int i = 0; i < serialPorts.Count; i++)
                {
                    if (stoppedDetection == true) { break; }
                    detectPNTDevicesOnSerialPort(serialPorts[i], modulatorsFound[i]);
                    // Jumps the bar to the end of this port's share even if the scan stopped early
                    // or the port failed to open, so the next port starts from the right place.
                    ValueFast(progressBar1, (i + 1) * maxAddress);
                }

                Application.DoEvents();

                // After the scan, selects the first port that has a device. If it is already
                // selected, the handler is called directly because assigning the same
                // SelectedIndex does not raise SelectedIndexChanged.
                for (int i = 0; i < serialPorts.Count; i++)
                {
                    if (modulatorsFound[i].Count > 0)
                    {
                        if (serialPortsComboBox.SelectedIndex == i)
                        {
                            serialPortsComboBox_SelectedIndexChanged(new object(), new EventArgs());
                        }
                        else
                        {
                            serialPortsComboBox.SelectedIndex = i;
                        }
                        break;
                    }
                }
            }
            else if (actualPortRadioButton.Checked == true)
            {
                if (serialPortsComboBox.SelectedIndex >= 0)
                {
                    // Manual probe of one address. The Stop button is disabled because a single
                    // probe has no stop check. DoEvents plus the 100 ms sleep let the disabled
                    // state and labels paint before the blocking call.
                    if (manualDetectionCheckBox.Checked)
                    {
                        stopDetectionButton.Enabled = false;
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                        manualModeModulator = detectOneDeviceOnSerialPort(serialPorts[serialPortsComboBox.SelectedIndex], (byte)addressNumericUpDown.Value);
                        stopDetectionButton.Enabled = true;

                        // Manual mode accepts any device type that answers, unlike the scan, which
                        // keeps only SLM.
                        if (manualModeModulator != null)
                        {
                            statusLabel.Visible = true;
                            OKbutton.Enabled = true;
                            deviceName = getDeviceName(manualModeModulator.Type);
                            statusLabel.Text = languageClass.getTextForDeviceWithAddressFoundOnPort(language, deviceName, manualModeModulator.Address.ToString(), (string)serialPortsComboBox.Items[serialPortsComboBox.SelectedIndex]);
                            statusLabel.TextAlign = ContentAlignment.MiddleCenter;
                            statusLabel.ForeColor = Color.Green;
                        }
                        else
                        {
                            statusLabel.Visible = true;
                            statusLabel.Text = languageClass.getTextForDeviceNotFoundOnPort(language, (string)serialPortsComboBox.Items[serialPortsComboBox.SelectedIndex]);
                            statusLabel.TextAlign = ContentAlignment.MiddleRight;
                            statusLabel.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        progressBar1.Maximum = maxAddress;
                        detectPNTDevicesOnSerialPort(serialPorts[serialPortsComboBox.SelectedIndex], modulatorsFound[serialPortsComboBox.SelectedIndex]);
                        ValueFast(progressBar1, maxAddress);
                        // Calls the selection handler so the address list and status show the new
                        // results for the current port.
                        serialPortsComboBox_SelectedIndexChanged(new object(), new EventArgs());
                    }
                }
            }
            progressBar1.Visible = false;
            decetionProgressLabel.Visible = false;
            detectButton.Enabled = true;
            actualPortRadioButton.Enabled = true;
            stopDetectionButton.Visible = false;
            // Manual mode keeps all-ports and full-range disabled, matching what
            // manualDetectionCheckBox_CheckedChanged sets.
            if (!manualDetectionCheckBox.Checked)
            {
                allPortsRadioButton.Enabled = true;
                fullRangeDetectionCheckBox.Enabled = true;
            }
            baudrateComboBox.Enabled = true;
            parityComboBox.Enabled = true;
            stopbitsComboBox.Enabled = true;
            manualDetectionCheckBox.Enabled = true;
            addressNumericUpDown.Enabled = true;
            timeoutPanel.Enabled = true;
        }

        /// <summary>
        /// Opens the port with a timeout that falls as the baud rate rises, then asks each address
        /// from 1 to maxAddress for its state. Each answering SLM device is added to the list
        /// passed in, which is cleared first. Each address advances the bar by one step.
        /// </summary>
        private void detectPNTDevicesOnSerialPort(string serialPortName, List<Modulator> modulatorsFound)
        {
            NModbus4Communication modbus = new NModbus4Communication(); //objekt komunikacia medzi PC a prevodnikom
            
            modulatorsFound.Clear();
            decetionProgressLabel.Text = languageClass.getTextForOpeningSerialPort(language, serialPortName);

            // Timeout is 22 + 192000 / baudrate in integer arithmetic, passed to both timeout
            // arguments: 9600 gives 22 + 20 = 42, 1800 gives 22 + 106 = 128, and 1200 gives 22 +
            // 160 = 182.
            if (modbus.Open(serialPortName, this.baudrate, 8, this.parity, this.stopbits, 22 + 192000 / this.baudrate, 22 + 192000 / this.baudrate))
            {
                for (byte address = 1; address <= maxAddress; address++)
                {
                    if (stoppedDetection == true) { break; }

                    decetionProgressLabel.Text = languageClass.getTextForDetectionOfDeviceWithAddressOnPort(language, address.ToString(), serialPortName);
                    decetionProgressLabel.ForeColor = Color.Black;

                    modbus.ModulatorAddress = address;

                    // NONE and TIMEOUT both mean no usable reply at this address; any other state
                    // counts as a device that answered.
                    switch (modbus.getState())
                    {

                        case ModulatorState.NONE:
                            {
                                break;
                            }
                        case ModulatorState.TIMEOUT:
                            {
                                break;
                            }
                        default:
                            {
                                if (modbus.ModulatorType == ModulatorType.SLM)
                                {
                                    modulatorsFound.Add(new Modulator(modbus.ModulatorAddress, modbus.ModulatorType));
                                }
                                break;
                            }
                    }

                    ValueFast(progressBar1, progressBar1.Value + 1);
                    Application.DoEvents();
                }
                modbus.Close();
            }
            else
            {
                // When the port cannot be opened, the red message is painted and held for a second
                // so it can be read before the next port's text replaces it.
                decetionProgressLabel.Text = languageClass.getTextForSerialPortFailedToOpen(language, serialPortName);
                decetionProgressLabel.ForeColor = Color.Red;
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(1000);
            }

        }

        /// <summary>
        /// Probes a single address using the timeout from the manual-mode box. It returns a
        /// Modulator when any state other than NONE or TIMEOUT comes back, and null otherwise,
        /// including when the port fails to open.
        /// </summary>
        private Modulator detectOneDeviceOnSerialPort(string serialPortName, byte address)
        {
            NModbus4Communication modbus = new NModbus4Communication(); //objekt komunikacia medzi PC a prevodnikom

            decetionProgressLabel.Text = languageClass.getTextForOpeningSerialPort(language, serialPortName);
            if (modbus.Open(serialPortName, this.baudrate, 8, this.parity, this.stopbits, (int) timeoutNumericUpDown.Value, (int) timeoutNumericUpDown.Value))
            {
                decetionProgressLabel.Text = languageClass.getTextForDetectionOfDeviceWithAddressOnPort(language, address.ToString(), serialPortName);
                decetionProgressLabel.ForeColor = Color.Black;

                modbus.ModulatorAddress = address;
                ModulatorState modState = modbus.getState();
                if (modState != ModulatorState.NONE && modState != ModulatorState.TIMEOUT)
                {
                    modbus.Close();
                    // The Modulator is built after Close from the address and type properties the
                    // probe left on the communication object.
                    return new Modulator(modbus.ModulatorAddress, modbus.ModulatorType);
                }
                    
                modbus.Close();
            }
            else
            {
                decetionProgressLabel.Text = languageClass.getTextForSerialPortFailedToOpen(language, serialPortName);
                decetionProgressLabel.ForeColor = Color.Red;
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(1000);
            }

            return null;
        }

        /// <summary>
        /// Keeps the address list, OK button and status text in step with the selected port's
        /// stored results. The first found address is selected by default. While
        /// blockedSelectedChangeEvent is set, only the radio button label is updated.
        /// </summary>
        private void serialPortsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (serialPortsComboBox.SelectedIndex >= 0)
            {
                actualPortRadioButton.Enabled = true;
                actualPortRadioButton.Text = (string)serialPortsComboBox.Items[serialPortsComboBox.SelectedIndex];

                if (!blockedSelectedChangeEvent)
                {
                    statusLabel.Visible = true;

                    addressComboBox.Items.Clear();
                    if (modulatorsFound[serialPortsComboBox.SelectedIndex].Count > 0)
                    {
                        for (int i = 0; i < modulatorsFound[serialPortsComboBox.SelectedIndex].Count; i++)
                        {
                            addressComboBox.Items.Add(modulatorsFound[serialPortsComboBox.SelectedIndex][i].Address);
                        }
                        addressComboBox.SelectedIndex = 0;
                        addressComboBox.Enabled = true;
                        OKbutton.Enabled = true;
                        deviceName = getDeviceName(modulatorsFound[serialPortsComboBox.SelectedIndex][0].Type);
                        statusLabel.Text = languageClass.getTextForDeviceWithAddressFoundOnPort(language, deviceName, modulatorsFound[serialPortsComboBox.SelectedIndex][0].Address.ToString(), (string)serialPortsComboBox.Items[serialPortsComboBox.SelectedIndex]);
                        statusLabel.TextAlign = ContentAlignment.MiddleCenter;
                        statusLabel.ForeColor = Color.Green;
                    }
                    else
                    {
                        addressComboBox.Enabled = false;
                        OKbutton.Enabled = false;
                        statusLabel.Text = languageClass.getTextForDeviceNotFoundOnPort(language, (string)serialPortsComboBox.Items[serialPortsComboBox.SelectedIndex]);
                        statusLabel.TextAlign = ContentAlignment.MiddleRight;
                        statusLabel.ForeColor = Color.Red;
                    }

                    // Only a selection made by the user, who has focus on the combo, switches the
                    // mode to the current port; selections set by code leave the radio buttons
                    // alone.
                    if (serialPortsComboBox.Focused == true)
                        actualPortRadioButton.Checked = true;
                }
            }
            else
            {
                actualPortRadioButton.Enabled = false;
                actualPortRadioButton.Text = "";
                OKbutton.Enabled = false;
                statusLabel.Visible = true;
                statusLabel.Text = languageClass.getTextForDeviceNotFound(language);
                statusLabel.TextAlign = ContentAlignment.MiddleRight;
                statusLabel.ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// Copies the chosen port, address and type into the output fields, then tries to read the
        /// software version and SSI type from the device. The dialog closes with OK even if the
        /// port fails to open or the reads fail, in which case those outputs keep their earlier
        /// values.
        /// </summary>
        private void OKbutton_Click(object sender, EventArgs e)
        {
            NModbus4Communication modbus = new NModbus4Communication();

            // The port name comes from serialPorts rather than the combo text, relying on the two
            // being index-aligned.
            serialPortName = serialPorts[serialPortsComboBox.SelectedIndex];


            if (manualDetectionCheckBox.Checked)
            {
                modulatorAddress = manualModeModulator.Address;
                modulatorType = manualModeModulator.Type;
            }
            else
            {
                modulatorAddress = modulatorsFound[serialPortsComboBox.SelectedIndex][addressComboBox.SelectedIndex].Address;
                modulatorType = modulatorsFound[serialPortsComboBox.SelectedIndex][addressComboBox.SelectedIndex].Type;
            }

            modbus.ModulatorAddress = modulatorAddress;

            if (this.manualDetectionCheckBox.Checked)
                 this.timeout = (int) this.timeoutNumericUpDown.Value;

            if (modbus.Open(serialPortName, this.baudrate, 8, this.parity, this.stopbits, this.timeout, this.timeout))
            {
                softwareVersionRepeatCounter = 0;
                if (getSoftwareVersion(modbus) == true)
                {
                    softwareVersion = modbus.SoftwareVersion;
                    softwareMajorVersion = modbus.SoftwareMajorVersion;
                    softwareMinorVersion = modbus.SoftwareMinorVersion;
                }

                if (this.getSSIProtocolType(modbus, 0, true) == true)
                {
                    this.ssiProtocolType = modbus.SSIProtocolType;
                }
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Starts the protocol-type read on a new thread and spins on the UI thread with DoEvents
        /// until the state leaves InProgress. Only FailedToSentData is retried, up to 10 more times
        /// through recursion with repeatCounter, so at most 11 attempts are made. closePort decides
        /// whether the port is closed afterwards.
        /// </summary>
        private bool getSSIProtocolType(NModbus4Communication modbus, int repeatCounter, bool closePort)
        {
            // Must be set before the thread starts; otherwise the wait loop could read an earlier
            // final state and return at once.
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
            new Thread(new ThreadStart(modbus.getSSIProtocolType)).Start();

            while (modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
            {
                Application.DoEvents();
            }

            if (modbus.InstructionExecutionState == InstructionExecutionState.Successful)
            {
                if (closePort == true) modbus.Close();
                return true;
            }
            else
            {
                if (modbus.InstructionExecutionState == InstructionExecutionState.FailedToSentData)
                {
                    if (repeatCounter < 10)
                    {
                        repeatCounter++;
                        return getSSIProtocolType(modbus, repeatCounter, closePort);
                    }
                }

                if (closePort == true) modbus.Close();
                return false;
            }
        }

        /// <summary>
        /// Same thread-and-poll pattern as getSSIProtocolType, but the retry count lives in
        /// softwareVersionRepeatCounter, which the caller resets. Only a Failed result shows the
        /// error box; a send failure that is still failing after 10 retries returns false without a
        /// message.
        /// </summary>
        private bool getSoftwareVersion(NModbus4Communication modbus)
        {
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
            new Thread(new ThreadStart(modbus.getSoftwareVersion)).Start();

            while (modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
            {
                Application.DoEvents();
            }

            if (modbus.InstructionExecutionState == InstructionExecutionState.Successful)
            {
                modbus.Close();
                return true;
            }
            else
            {
                if (modbus.InstructionExecutionState == InstructionExecutionState.FailedToSentData && softwareVersionRepeatCounter < 10)
                {
                    softwareVersionRepeatCounter++;
                    return getSoftwareVersion(modbus);
                }
                else if (modbus.InstructionExecutionState == InstructionExecutionState.Failed)
                {
                    System.Windows.Forms.MessageBox.Show(languageClass.getMessageForFailedToReadData(language, deviceName), StaticMembers.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                modbus.Close();
                return false;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            stoppedDetection = true;
            Close();
        }

        private void ModbusCommSettingForm_Shown(object sender, EventArgs e)
        {
            startDetection();
        }

        /// <summary>
        /// Called from the Shown event so the form is on screen before the scan blocks the UI
        /// thread. PerformClick does nothing unless the button is enabled, which is why Detect is
        /// enabled first.
        /// </summary>
        private void startDetection()
        {
            if (serialPorts.Count > 0)
            {
                serialPortsComboBox.Enabled = true;
                detectButton.Enabled = true;
                detectButton.PerformClick();
            }
            else
            {
                // Yes refreshes the port list and calls this method again, so the question repeats
                // until a port appears or the user answers No.
                if (System.Windows.Forms.MessageBox.Show(languageClass.getMessageForNoCOMPortFound(language, deviceName), StaticMembers.applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    initializeSerialComboboxes();
                    startDetection();
                }
                else
                {
                    serialPortName = "";
                    Close();
                }
            }
        }

        /// <summary>
        /// Shows the device name and address for the newly picked entry, indexed through the
        /// selected port's result list.
        /// </summary>
        private void addressComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedInd = addressComboBox.SelectedIndex;

            deviceName = getDeviceName(modulatorsFound[serialPortsComboBox.SelectedIndex][selectedInd].Type);

            statusLabel.Text = languageClass.getTextForDeviceWithAddressFoundOnPort(language, deviceName, modulatorsFound[serialPortsComboBox.SelectedIndex][selectedInd].Address.ToString(), (string)serialPortsComboBox.Items[serialPortsComboBox.SelectedIndex]);
            statusLabel.TextAlign = ContentAlignment.MiddleCenter;
            statusLabel.ForeColor = Color.Green;
        }

        private void stopDetectionButton_Click(object sender, EventArgs e)
        {
            stoppedDetection = true;
        }

        /// <summary>
        /// Clamps to Maximum because setting ProgressBar.Value above Maximum throws
        /// ArgumentOutOfRangeException. For values above zero it steps back one and forward again
        /// before leaving the bar at the requested value.
        /// </summary>
        private void ValueFast(ProgressBar progressBar, int value)
        {

            if (value > progressBar.Maximum) value = progressBar.Maximum;
            progressBar.Value = value;
            if (value > 0)
            {
                progressBar.Value = value - 1;
                progressBar.Value = value;
            }
        }

        private void baudrateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.baudrate = (int)baudrateComboBox.SelectedItem;
        }

        private void parityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.parity = (System.IO.Ports.Parity)parityComboBox.SelectedItem;
        }

        private void stopbitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.stopbits = (System.IO.Ports.StopBits)stopbitsComboBox.SelectedItem;
        }

        /// <summary>
        /// The new range is used by the next scan only. Manual mode unchecks this box, which resets
        /// the range to 31.
        /// </summary>
        private void fullRangeDetectionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (fullRangeDetectionCheckBox.Checked)
            {
                maxAddress = 247;
            }
            else
            {
                maxAddress = 31;
            }
        }

        /// <summary>
        /// Manual mode swaps the address list for a numeric entry, forces the current-port mode and
        /// keeps OK off until a probe succeeds. Leaving it calls the port handler again to bring
        /// back the stored scan results for the selected port.
        /// </summary>
        private void manualDetectionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (manualDetectionCheckBox.Checked)
            {
                addressNumericUpDown.Visible = true;
                addressComboBox.Visible = false;
                actualPortRadioButton.Checked = true;
                allPortsRadioButton.Enabled = false;
                fullRangeDetectionCheckBox.Enabled = false;
                fullRangeDetectionCheckBox.Checked = false;
                timeoutPanel.Visible = true;
                OKbutton.Enabled = false;
            }
            else
            {
                addressNumericUpDown.Visible = false;
                addressComboBox.Visible = true;
                allPortsRadioButton.Enabled = true;
                fullRangeDetectionCheckBox.Enabled = true;
                timeoutPanel.Visible = false;
                serialPortsComboBox_SelectedIndexChanged(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Maps a type to the display name used in status texts: PNT has its own label, and SLM and
        /// every other type share the SLM label.
        /// </summary>
        public static string getDeviceName(ModulatorType type)
        {
            switch (type)
            {
                case ModulatorType.PNT: return "PNT";
                case ModulatorType.SLM: return "LUMiBOX SLM";
                default: return "LUMiBOX SLM";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuabeRex.ModbusCommSettingForm));
            this.OKbutton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timeoutPanel = new System.Windows.Forms.Panel();
            this.timeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.addressNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.manualDetectionCheckBox = new System.Windows.Forms.CheckBox();
            this.fullRangeDetectionCheckBox = new System.Windows.Forms.CheckBox();
            this.parityComboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.stopbitsComboBox = new System.Windows.Forms.ComboBox();
            this.stopDetectionButton = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.baudrateComboBox = new System.Windows.Forms.ComboBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.decetionProgressLabel = new System.Windows.Forms.Label();
            this.allPortsRadioButton = new System.Windows.Forms.RadioButton();
            this.actualPortRadioButton = new System.Windows.Forms.RadioButton();
            this.addressComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.serialPortsComboBox = new System.Windows.Forms.ComboBox();
            this.serialPortLabel = new System.Windows.Forms.Label();
            this.detectButton = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.timeoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.SystemColors.Control;
            this.OKbutton.Enabled = false;
            this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.OKbutton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.OKbutton.Location = new System.Drawing.Point(217, 219);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 10;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cancelButton.Location = new System.Drawing.Point(296, 219);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "Close";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.timeoutPanel);
            this.panel1.Controls.Add(this.addressNumericUpDown);
            this.panel1.Controls.Add(this.manualDetectionCheckBox);
            this.panel1.Controls.Add(this.fullRangeDetectionCheckBox);
            this.panel1.Controls.Add(this.parityComboBox);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.stopbitsComboBox);
            this.panel1.Controls.Add(this.stopDetectionButton);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.baudrateComboBox);
            this.panel1.Controls.Add(this.statusLabel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.decetionProgressLabel);
            this.panel1.Controls.Add(this.allPortsRadioButton);
            this.panel1.Controls.Add(this.actualPortRadioButton);
            this.panel1.Controls.Add(this.addressComboBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.serialPortsComboBox);
            this.panel1.Controls.Add(this.serialPortLabel);
            this.panel1.Controls.Add(this.detectButton);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(359, 196);
            this.panel1.TabIndex = 12;
            // 
            // timeoutPanel
            // 
            this.timeoutPanel.Controls.Add(this.timeoutNumericUpDown);
            this.timeoutPanel.Controls.Add(this.label5);
            this.timeoutPanel.Location = new System.Drawing.Point(193, 121);
            this.timeoutPanel.Name = "timeoutPanel";
            this.timeoutPanel.Size = new System.Drawing.Size(161, 25);
            this.timeoutPanel.TabIndex = 34;
            this.timeoutPanel.Visible = false;
            // 
            // timeoutNumericUpDown
            // 
            this.timeoutNumericUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.timeoutNumericUpDown.Location = new System.Drawing.Point(94, 2);
            this.timeoutNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.timeoutNumericUpDown.Name = "timeoutNumericUpDown";
            this.timeoutNumericUpDown.Size = new System.Drawing.Size(55, 20);
            this.timeoutNumericUpDown.TabIndex = 33;
            this.timeoutNumericUpDown.Value = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(1, 4);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "Timeout [ms]:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // addressNumericUpDown
            // 
            this.addressNumericUpDown.Location = new System.Drawing.Point(87, 75);
            this.addressNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.addressNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.addressNumericUpDown.Name = "addressNumericUpDown";
            this.addressNumericUpDown.Size = new System.Drawing.Size(89, 20);
            this.addressNumericUpDown.TabIndex = 31;
            this.addressNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.addressNumericUpDown.Visible = false;
            // 
            // manualDetectionCheckBox
            // 
            this.manualDetectionCheckBox.AutoSize = true;
            this.manualDetectionCheckBox.Location = new System.Drawing.Point(217, 98);
            this.manualDetectionCheckBox.Name = "manualDetectionCheckBox";
            this.manualDetectionCheckBox.Size = new System.Drawing.Size(108, 17);
            this.manualDetectionCheckBox.TabIndex = 30;
            this.manualDetectionCheckBox.Text = "Manual detection";
            this.manualDetectionCheckBox.UseVisualStyleBackColor = true;
            this.manualDetectionCheckBox.CheckedChanged += new System.EventHandler(this.manualDetectionCheckBox_CheckedChanged);
            // 
            // fullRangeDetectionCheckBox
            // 
            this.fullRangeDetectionCheckBox.AutoSize = true;
            this.fullRangeDetectionCheckBox.Location = new System.Drawing.Point(87, 98);
            this.fullRangeDetectionCheckBox.Name = "fullRangeDetectionCheckBox";
            this.fullRangeDetectionCheckBox.Size = new System.Drawing.Size(119, 17);
            this.fullRangeDetectionCheckBox.TabIndex = 29;
            this.fullRangeDetectionCheckBox.Text = "Full range detection";
            this.fullRangeDetectionCheckBox.UseVisualStyleBackColor = true;
            this.fullRangeDetectionCheckBox.CheckedChanged += new System.EventHandler(this.fullRangeDetectionCheckBox_CheckedChanged);
            // 
            // parityComboBox
            // 
            this.parityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parityComboBox.FormattingEnabled = true;
            this.parityComboBox.Location = new System.Drawing.Point(287, 47);
            this.parityComboBox.Name = "parityComboBox";
            this.parityComboBox.Size = new System.Drawing.Size(55, 21);
            this.parityComboBox.TabIndex = 28;
            this.parityComboBox.TabStop = false;
            this.parityComboBox.SelectedIndexChanged += new System.EventHandler(this.parityComboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(239, 50);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Parity:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stopbitsComboBox
            // 
            this.stopbitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopbitsComboBox.FormattingEnabled = true;
            this.stopbitsComboBox.Location = new System.Drawing.Point(287, 74);
            this.stopbitsComboBox.Name = "stopbitsComboBox";
            this.stopbitsComboBox.Size = new System.Drawing.Size(55, 21);
            this.stopbitsComboBox.TabIndex = 26;
            this.stopbitsComboBox.SelectedIndexChanged += new System.EventHandler(this.stopbitsComboBox_SelectedIndexChanged);
            // 
            // stopDetectionButton
            // 
            this.stopDetectionButton.BackColor = System.Drawing.SystemColors.Control;
            this.stopDetectionButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.stopDetectionButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stopDetectionButton.Location = new System.Drawing.Point(17, 121);
            this.stopDetectionButton.Name = "stopDetectionButton";
            this.stopDetectionButton.Size = new System.Drawing.Size(159, 21);
            this.stopDetectionButton.TabIndex = 22;
            this.stopDetectionButton.Text = "Stop detection";
            this.stopDetectionButton.UseVisualStyleBackColor = false;
            this.stopDetectionButton.Visible = false;
            this.stopDetectionButton.Click += new System.EventHandler(this.stopDetectionButton_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(87, 47);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(89, 21);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 8;
            this.progressBar1.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(220, 77);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Stop bits:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // baudrateComboBox
            // 
            this.baudrateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudrateComboBox.FormattingEnabled = true;
            this.baudrateComboBox.Location = new System.Drawing.Point(287, 20);
            this.baudrateComboBox.Name = "baudrateComboBox";
            this.baudrateComboBox.Size = new System.Drawing.Size(55, 21);
            this.baudrateComboBox.TabIndex = 24;
            this.baudrateComboBox.TabStop = false;
            this.baudrateComboBox.SelectedIndexChanged += new System.EventHandler(this.baudrateComboBox_SelectedIndexChanged);
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.ForeColor = System.Drawing.Color.Green;
            this.statusLabel.Location = new System.Drawing.Point(3, 154);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(339, 35);
            this.statusLabel.TabIndex = 21;
            this.statusLabel.Text = "√ Zariadenie PANTER PNT s adresou 1 nájdene na porte COM12";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.statusLabel.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(220, 23);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Baudrate:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // decetionProgressLabel
            // 
            this.decetionProgressLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.decetionProgressLabel.Location = new System.Drawing.Point(14, 163);
            this.decetionProgressLabel.Name = "decetionProgressLabel";
            this.decetionProgressLabel.Size = new System.Drawing.Size(328, 16);
            this.decetionProgressLabel.TabIndex = 20;
            this.decetionProgressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // allPortsRadioButton
            // 
            this.allPortsRadioButton.AutoSize = true;
            this.allPortsRadioButton.Checked = true;
            this.allPortsRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.allPortsRadioButton.Location = new System.Drawing.Point(17, 19);
            this.allPortsRadioButton.Name = "allPortsRadioButton";
            this.allPortsRadioButton.Size = new System.Drawing.Size(64, 17);
            this.allPortsRadioButton.TabIndex = 19;
            this.allPortsRadioButton.TabStop = true;
            this.allPortsRadioButton.Text = "All ports";
            this.allPortsRadioButton.UseVisualStyleBackColor = true;
            // 
            // actualPortRadioButton
            // 
            this.actualPortRadioButton.AutoSize = true;
            this.actualPortRadioButton.Enabled = false;
            this.actualPortRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.actualPortRadioButton.Location = new System.Drawing.Point(87, 19);
            this.actualPortRadioButton.Name = "actualPortRadioButton";
            this.actualPortRadioButton.Size = new System.Drawing.Size(28, 17);
            this.actualPortRadioButton.TabIndex = 18;
            this.actualPortRadioButton.Text = " ";
            this.actualPortRadioButton.UseVisualStyleBackColor = true;
            // 
            // addressComboBox
            // 
            this.addressComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addressComboBox.FormattingEnabled = true;
            this.addressComboBox.Location = new System.Drawing.Point(87, 74);
            this.addressComboBox.Name = "addressComboBox";
            this.addressComboBox.Size = new System.Drawing.Size(89, 21);
            this.addressComboBox.TabIndex = 16;
            this.addressComboBox.SelectedIndexChanged += new System.EventHandler(this.addressComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(17, 77);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Address:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // serialPortsComboBox
            // 
            this.serialPortsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serialPortsComboBox.Enabled = false;
            this.serialPortsComboBox.FormattingEnabled = true;
            this.serialPortsComboBox.Location = new System.Drawing.Point(87, 47);
            this.serialPortsComboBox.Name = "serialPortsComboBox";
            this.serialPortsComboBox.Size = new System.Drawing.Size(89, 21);
            this.serialPortsComboBox.TabIndex = 0;
            this.serialPortsComboBox.SelectedIndexChanged += new System.EventHandler(this.serialPortsComboBox_SelectedIndexChanged);
            // 
            // serialPortLabel
            // 
            this.serialPortLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.serialPortLabel.Location = new System.Drawing.Point(-31, 50);
            this.serialPortLabel.Name = "serialPortLabel";
            this.serialPortLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.serialPortLabel.Size = new System.Drawing.Size(112, 13);
            this.serialPortLabel.TabIndex = 5;
            this.serialPortLabel.Text = "Serial port:";
            this.serialPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // detectButton
            // 
            this.detectButton.BackColor = System.Drawing.SystemColors.Control;
            this.detectButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.detectButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.detectButton.Location = new System.Drawing.Point(17, 121);
            this.detectButton.Name = "detectButton";
            this.detectButton.Size = new System.Drawing.Size(159, 21);
            this.detectButton.TabIndex = 12;
            this.detectButton.Text = "Detect";
            this.detectButton.UseVisualStyleBackColor = false;
            this.detectButton.Click += new System.EventHandler(this.detectButton_Click);
            // 
            // ModbusCommSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(381, 252);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ModbusCommSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device detection";
            this.Shown += new System.EventHandler(this.ModbusCommSettingForm_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.timeoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeoutNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
