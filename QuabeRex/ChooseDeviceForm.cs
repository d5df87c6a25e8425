/*
 * Asks which device type to use. On OK, it runs the settings dialog for that type and copies the
 * result into the public properties the caller reads afterwards. The dialog closes with OK after
 * either settings dialog, whatever that dialog returned. So the caller has to check DeviceType,
 * which stays NotSelected when no port was found or confirmed. Cancel or Esc closes with Cancel
 * and leaves the properties as the constructor set them.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace QuabeRex
{
    /// <summary>
    /// Lets the user choose the device. An ECOBOX is then searched for by CommunicationSetting, a
    /// LUMIBOX SLM by ModbusCommSettingForm; their results are kept here for the caller.
    /// </summary>
    public class ChooseDeviceForm : Form
    {
        private string applicationName;
        private string language;
        private RadioButton ecoboxRadioButton = new RadioButton();
        private RadioButton lumiboxRadioButton = new RadioButton();

        /// <summary>
        /// Set by okButton_Click: ECOBOX or LumiboxSLM when a port was obtained, NotSelected
        /// otherwise.
        /// </summary>
        public DeviceType DeviceType { get; set; }
        public string SerialPortName { get; set; }
        public byte ModulatorAddress { get; set; }
        /// <summary>
        /// The three Modbus properties start with the caller's values and are passed to
        /// ModbusCommSettingForm as defaults. They are replaced only when that dialog returns OK
        /// with a port.
        /// </summary>
        public int BaudrateModbus { get; set; }
        public Parity ParityModbus { get; set; }
        public StopBits StopbitsModbus { get; set; }
        public SSIProtocolType SsiProtocolType { get; set; }

        public ChooseDeviceForm(string applicationName, string language, int baudrateModbus, Parity parityModbus, StopBits stopbitsModbus)
        {
            this.applicationName = applicationName;
            this.language = language;
            BaudrateModbus = baudrateModbus;
            ParityModbus = parityModbus;
            StopbitsModbus = stopbitsModbus;
            SerialPortName = "";
            Languages languageClass = new Languages();

            Label chooseLabel = new Label();
            chooseLabel.Text = languageClass.getMessageForChooseDevice(language);
            chooseLabel.SetBounds(12, 12, 240, 20);
            ecoboxRadioButton.Text = "ECOBOX II";
            // The ECOBOX choice is preselected, so OK without a change takes that route.
            ecoboxRadioButton.Checked = true;
            ecoboxRadioButton.SetBounds(24, 38, 200, 22);
            lumiboxRadioButton.Text = StaticMembers.lumiboxSLM;
            lumiboxRadioButton.SetBounds(24, 62, 200, 22);
            Button okButton = new Button();
            okButton.Text = "OK";
            okButton.SetBounds(96, 96, 75, 23);
            okButton.Click += okButton_Click;
            Button cancelButton = new Button();
            cancelButton.Text = languageClass.getCancelButtonText(language);
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.SetBounds(177, 96, 75, 23);

            this.Text = applicationName;
            this.BackColor = StaticMembers.BackColor;
            this.ClientSize = new System.Drawing.Size(264, 131);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
            this.Controls.AddRange(new Control[] { chooseLabel, ecoboxRadioButton, lumiboxRadioButton, okButton, cancelButton });
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Reset on each OK, so a type from an earlier attempt does not survive a failed
            // search.
            DeviceType = DeviceType.NotSelected;
            if (ecoboxRadioButton.Checked)
            {
                CommunicationSetting communicationSetting = new CommunicationSetting(language, applicationName, "ECOBOX II", true);
                communicationSetting.ShowDialog(this);
                // The port name is taken whatever the dialog returned; an empty or null name means
                // the search gave no device.
                SerialPortName = communicationSetting.SerialPortName;
                if (!string.IsNullOrEmpty(SerialPortName)) DeviceType = DeviceType.ECOBOX;
                communicationSetting.Dispose();
            }
            else
            {
                ModbusCommSettingForm modbusCommSettingForm = new ModbusCommSettingForm(language, applicationName, StaticMembers.lumiboxSLM, this, BaudrateModbus, ParityModbus, StopbitsModbus);
                // The Modbus choice needs both an OK result and a port name; otherwise every
                // property keeps its earlier value.
                if (modbusCommSettingForm.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(modbusCommSettingForm.SerialPortName))
                {
                    DeviceType = DeviceType.LumiboxSLM;
                    SerialPortName = modbusCommSettingForm.SerialPortName;
                    ModulatorAddress = modbusCommSettingForm.ModulatorAddress;
                    BaudrateModbus = modbusCommSettingForm.Baudrate;
                    ParityModbus = modbusCommSettingForm.Parity;
                    StopbitsModbus = modbusCommSettingForm.Stopbits;
                    SsiProtocolType = modbusCommSettingForm.SsiProtocolType;
                }
                modbusCommSettingForm.Dispose();
            }
            // Closes this dialog with OK on every path through the handler.
            DialogResult = DialogResult.OK;
        }
    }
}
