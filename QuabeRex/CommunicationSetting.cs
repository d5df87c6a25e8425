/*
 * Runs a modal dialog that probes serial ports for the device and lets the user confirm one. The
 * constructor localizes texts, adjusts the layout and starts a one-shot timer whose tick scans
 * every port. For each port, a worker thread runs testCommunication while the UI thread polls
 * isTesting with Sleep and DoEvents for up to 10 seconds. The two threads share comPortName,
 * isEcobox and isTesting. Responding ports fill the combo box, and picking one re-probes it
 * through detectEcoboxOnCOMPort. OK stores the selection in SerialPortName, while cancelling or
 * declining a retry stores an empty string.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

using QuabeRex.Forms;

namespace QuabeRex
{
    public partial class CommunicationSetting : Form
    {
        #region <==================== PRIVATE VARIABLES ====================>

        private string deviceName = "ECOBOX";
        /// <summary>
        /// Replaced by the constructor argument; used as the message box caption and passed to
        /// NotConnectedEcoboxForm.
        /// </summary>
        private string applicationName = "QuabeRex 2";

        /// <summary>
        /// Fires once per Start, so the scan begins only after the constructor has returned; it is
        /// restarted when the user asks to retry.
        /// </summary>
        private System.Windows.Forms.Timer startTimerForChooseComPort = new System.Windows.Forms.Timer();

        /// <summary>
        /// Result read by the caller through SerialPortName; stays null until OK, cancel or a
        /// declined retry sets it.
        /// </summary>
        private string serialPortName;

        /// <summary>
        /// Port under test; set on the UI thread before the worker starts and read by
        /// testCommunication.
        /// </summary>
        private string comPortName = "";

        /// <summary>
        /// isEcobox is written by the worker; isTesting is cleared by the worker when it finishes,
        /// or by cancel.
        /// </summary>
        private bool isEcobox = false;
        private bool isTesting = false;

        private Languages languageClass;

        #region isClosedCOMPortsDetecting
        /// <summary>
        /// Set by cancel; the scan loop checks it after each port to stop early and to skip result
        /// handling.
        /// </summary>
        private bool isClosedCOMPortsDetecting = false;
        #endregion

        private string language;

        /// <summary>
        /// True only while code selects the first found port, so the selection handler does not
        /// re-probe that port.
        /// </summary>
        private bool isSettingCOMPortToComboBox = false;
        #endregion

        #region <==================== PROPERTIES ====================>

        /// <summary>
        /// Názov com portu na ktorý je nadetekovaný EcoBOX.
        /// </summary>
		public string SerialPortName
        {
            get { return serialPortName; }
            set { serialPortName = value; }
        }

        #endregion

        #region <==================== CONSTRUCTOR ====================>
        public CommunicationSetting(string language, string applicationName, string deviceName, bool isSeakVersionOfApplication)
        {
            InitializeComponent();

            #region isSeakVersionOfApplication
            // With the flag false, the form grows to 165 px high, panel1 to 85 px, and panel2
            // moves down from y 80 to 95 to make room for the taller labels.
            if (!isSeakVersionOfApplication)
            {
                this.Size = new System.Drawing.Size(334,165);
                this.panel1.Size = new System.Drawing.Size(316, 85);
                this.panel2.Location = new System.Drawing.Point(79, 95);
                this.detectionOfEcoboxLabel.Location = new System.Drawing.Point(-1, 32);
                this.detectionOfEcoboxLabel.Size = new System.Drawing.Size(316, 30);
                this.infoMessageForTakingItSeveralMinutesLabel.Location = new System.Drawing.Point(6, 64);
                this.infoMessageForTakingItSeveralMinutesLabel.Size = new System.Drawing.Size(303, 13);
                this.statusLabel.Location = new System.Drawing.Point(4, 33);
                this.statusLabel.Size = new System.Drawing.Size(306, 45);
            }
            #endregion

            this.applicationName = applicationName;

            #region <========== LANGUAGES ==========>
            languageClass = new Languages();
            // The device name is set before any text lookup that may use it.
            languageClass.DeviceName = deviceName;
            this.language = language;
            this.Text = languageClass.getCommunicationSettingFormTextText(language);
            serialPortLabel.Text = languageClass.getSerialPortLabelText(language);
            infoMessageForTakingItSeveralMinutesLabel.Text = languageClass.getMessageForThisActionMayTakeSeveralMinutes(language);
            cancelButton.Text = languageClass.getCancelButtonName(this.language);
            #endregion <==================== END LANGUAGES ====================>

            #region <==================== DETECTION OF ECOBOX IF ON SOME COM PORT ====================>
            startTimerForChooseComPort.Interval = 10;
            startTimerForChooseComPort.Tick += new EventHandler(startTimerForChooseComPort_Tick);
            startTimerForChooseComPort.Start();
            #endregion <==================== END DETECTION OF ECOBOX IF ON SOME COM PORT ====================>
        }

        #region <==================== EVENT HANDLERS ====================>

        /// <summary>
        /// Ak je používateľ vybral COM port a potvrdil ho potom je uložený názov vybraného COM portu.
        /// </summary>
        private void OKbutton_Click(object sender, EventArgs e)
        {
            // The combo box only ever holds port names from the scan.
            serialPortName = (string)serialPortsComboBox.SelectedItem;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        #endregion <==================== END EVENT HANDLERS ====================>

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Cancel can run mid-scan because the polling loops call DoEvents; clearing isTesting
            // ends the current wait, and the flag stops the port loop.
            isTesting = false;
            isClosedCOMPortsDetecting = true;

            progressBar1.Visible = false;
            detectionOfEcoboxLabel.Visible = false;

            statusLabel.Text = "Detekcia pripojenia zrušená.";
            statusLabel.ForeColor = System.Drawing.Color.Red;
            statusLabel.Visible = true;

            MessageBox.Show(languageClass.getMessageForContinueApplicationWithoutConnectedEcobox(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            // An empty name tells the caller that no device was chosen.
            serialPortName = "";
            this.Close();
        }

        #region startTimerForChooseComPort_Tick
        private void startTimerForChooseComPort_Tick(object sender, EventArgs e)
        {
            // Stopped first, because the DoEvents calls below would otherwise let the timer tick
            // again and re-enter this handler every 10 ms.
            startTimerForChooseComPort.Stop();

            // Cleared so a retry scan does not duplicate entries.
            serialPortsComboBox.Items.Clear();

            serialPortsComboBox.Enabled = false;
            OKbutton.Enabled = false;

            // An empty array skips the loop and falls through to the not-found branch.
            string[] portNames = System.IO.Ports.SerialPort.GetPortNames();

            bool isEcoboxOnSomeCOMPort = false;

            //Testovanie dostupnosti komunikácie EcoBOX-a na nájdených COM portoch.
            for (int i = 0; i < portNames.Length; i++)
            {
                //Zapamätanie aktuálneho COM portu na ktorom sa bude testova dostupnosť zariadenia EcoBOX.
                this.comPortName = portNames[i];

                //>>>>>>>Testovanie dostupnosti zariadenia EcoBox na COM porte.
                isEcobox = false;

				//Zobrazenie správy na tom, že sa bude vyhľadávať EcoBOX na konkrétnom porte.
				detectionOfEcoboxLabel.Text = languageClass.getMessageForDetectionOfDeviceEcoboxOnPort(language, comPortName);

                //Samotná testovacia metóda.
                isTesting = true;

                // A new worker per port keeps the open, send and 200 ms wait off the UI thread.
                Thread testCommunicationThread = new Thread(testCommunication);
                testCommunicationThread.Start();

                // Waits until the worker clears isTesting, for at most about 10 s. On a timeout,
                // isEcobox still holds the false set above unless the worker finished in time, so
                // a port that hangs counts as not found.
                DateTime startTime = DateTime.Now;
                while (isTesting)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();

                    if (DateTime.Now > startTime.AddSeconds(10))
                    {
                        break;
                    }
                }//END while(isTesting)

                // Every responding port is added, so two connected devices give two entries.
                if (isEcobox)
                {
                    serialPortsComboBox.Items.Add(portNames[i]);
                    isEcoboxOnSomeCOMPort = true;
                }
                //<<<<<<<END Testovanie dostupnosti zariadenia EcoBox na COM porte.

                if (isClosedCOMPortsDetecting) break;
            }

            // Cancel has already shown its message and closed the form.
            if (isClosedCOMPortsDetecting)
            {
                //Pri tejto hodnote je ukončené celé okno.
            }
            else if (!isEcoboxOnSomeCOMPort)
            {
                progressBar1.Visible = false;
                detectionOfEcoboxLabel.Visible = false;
                infoMessageForTakingItSeveralMinutesLabel.Visible = false;

                statusLabel.Text = this.languageClass.getMessageForDeviceNotFound(language);
                statusLabel.ForeColor = System.Drawing.Color.Red;
                statusLabel.Visible = true;

                //Zobrazenie formulára na to, či chce používateľ vyhľadávanie zopakovať.
                NotConnectedEcoboxForm notConnectedEcoboxForm = new NotConnectedEcoboxForm(applicationName);
                // Yes restarts the timer, so the next tick repeats the whole scan; any other
                // answer ends the dialog with no port.
                DialogResult dialogResult = notConnectedEcoboxForm.ShowDialog();

                if (dialogResult == DialogResult.Yes)
                {
                    progressBar1.Visible = true;
                    detectionOfEcoboxLabel.Visible = true;
                    infoMessageForTakingItSeveralMinutesLabel.Visible = true;

                    statusLabel.Visible = false;
                    startTimerForChooseComPort.Start();
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForContinueApplicationWithoutConnectedEcobox(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                    serialPortName = "";
                    this.Close();
                }
            }
            else
            {
                progressBar1.Visible = false;
                detectionOfEcoboxLabel.Visible = false;
                infoMessageForTakingItSeveralMinutesLabel.Visible = false;

                isSettingCOMPortToComboBox = true;
                
                // Index 0 is the first responding port in GetPortNames order; the guard around it
                // suppresses the re-probe.
                serialPortsComboBox.SelectedIndex = 0;

                isSettingCOMPortToComboBox = false;

                statusLabel.Text = languageClass.getMessageForDeviceFoundOnPort(language, serialPortsComboBox.Items[0].ToString());
                statusLabel.ForeColor = System.Drawing.Color.Green;
                statusLabel.Visible = true;

                serialPortsComboBox.Enabled = true;
                OKbutton.Enabled = true;
                
            }
        }
        #endregion

        private void serialPortsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only user selections trigger a probe of the chosen port.
            if (!isSettingCOMPortToComboBox) detectEcoboxOnCOMPort((string)serialPortsComboBox.SelectedItem);
        }

        #region <==================== PRIVATE METHODS ====================>

        /// <summary>
        /// Runs on the worker thread: opens the port at 9600 baud, 8 data bits, no parity and one
        /// stop bit, sends the start byte, then reads IsDeviceConnected after 200 ms and closes the
        /// port. A failed open or any exception counts as not found.
        /// </summary>
        private void testCommunication()
        {
            Communication communicationClass = new Communication();

            try
            {
                if (communicationClass.Open(this.comPortName, 9600, 8, Parity.None, StopBits.One))
                {
                    communicationClass.IsTestingDeviceConnection = true;

                    communicationClass.sendStartByte();//Posielanie dátového paketu.

                    // IsDeviceConnected is read only after this 200 ms window.
                    Thread.Sleep(200);

                    bool isDeviceConnected = communicationClass.IsDeviceConnected;

                    communicationClass.Close();

                    isEcobox = isDeviceConnected;
                }
                else isEcobox = false;
            }
            catch (Exception)
            {
                isEcobox = false;
            }

            // Cleared after isEcobox is written, so a loop that sees isTesting false reads this
            // probe's final result.
            isTesting = false;
        }
        #endregion <==================== END PRIVATE METHODS ====================>

        /// <summary>
        /// Single-port form of the scan loop, called when the user picks a port. It uses the same
        /// shared fields, the same 10 s poll and the same status display.
        /// </summary>
        private void detectEcoboxOnCOMPort(string comPortName)
        {
            serialPortsComboBox.Enabled = false;
            OKbutton.Enabled = false;

            // Reset before the worker starts, so a timeout reads false rather than an earlier
            // result.
            isEcobox = false;

            //Zobrazenie správy na tom, že sa bude vyhľadávať EcoBOX na konkrétnom porte.
            detectionOfEcoboxLabel.Text = languageClass.getMessageForDetectionOfDeviceEcoboxOnPort(language, comPortName);

            progressBar1.Visible = true;
            detectionOfEcoboxLabel.Visible = true;
            infoMessageForTakingItSeveralMinutesLabel.Visible = true;

            statusLabel.Visible = false;

            // Must be set before the thread starts, because testCommunication reads this field.
            this.comPortName = comPortName;

            isTesting = true;
            Thread testCommunicationThread = new Thread(testCommunication);
            testCommunicationThread.Start();

            DateTime startTime = DateTime.Now;
            while (isTesting)
            {
                Thread.Sleep(10);
                Application.DoEvents();

                if (DateTime.Now > startTime.AddSeconds(10))
                {
                    break;
                }

            }//END while(isTesting)

            if (isEcobox)
            {
                progressBar1.Visible = false;
                detectionOfEcoboxLabel.Visible = false;
                infoMessageForTakingItSeveralMinutesLabel.Visible = false;

                statusLabel.Visible = true;
                statusLabel.Text = languageClass.getMessageForDeviceFoundOnPort(language, comPortName);
                statusLabel.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                progressBar1.Visible = false;
                detectionOfEcoboxLabel.Visible = false;
                infoMessageForTakingItSeveralMinutesLabel.Visible = false;

                statusLabel.Visible = true;
                statusLabel.Text = languageClass.getMessageForEcoboxDeviceNotFoundOnPort(language, comPortName);
                statusLabel.ForeColor = System.Drawing.Color.Red;
            }

            // Re-enabled in both outcomes, so the user can still confirm or change the port after
            // a negative probe.
            serialPortsComboBox.Enabled = true;
            OKbutton.Enabled = true;
        }
    }

    #endregion <==================== END CONSTRUCTOR ====================>
}
