/*
 * Starts, pauses and stops a simulation of the schedule on the connected device, and switches the
 * form's controls between editing and playing states. Starting first checks the device. For
 * LumiboxSLM, the Modbus port is opened just long enough to read the modulator state. For ECOBOX,
 * a test byte is sent on `comm` and the connected flag is checked afterward. Success calls
 * `startSimulation` and then `graphPanel.startSimulation`; every failure calls `stopSimulation` to
 * restore the buttons before showing a message. Step and speed settings are forwarded to
 * `graphPanel` as they change.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Drawing.Printing;

namespace QuabeRex {
    public partial class QuabeRexForm  {

        // ---------------------------------------- methods for ECOBOX

        private void startSimulationButton_Click(object sender, System.EventArgs e) {
            // The addressing mode comes from the radio buttons; when neither lamp nor group is
            // checked, broadcast is used.
            if (deviceType == DeviceType.LumiboxSLM) { // LumiboxSLM (3Wire)
                if (lampIDRadioButton.Checked == true) { 
                    modbus.WriteInstructionType = WriteInstruction.DIMM_ID;
                }
                else if (groupIDRadioButton.Checked == true) {
                    modbus.WriteInstructionType = WriteInstruction.DIMM_GROUP;
                }
                else { // broadcast
                    modbus.WriteInstructionType = WriteInstruction.DIMM_BROADCAST;
                }

                // Each ID is copied when its text box parses as UInt16. If the box of the chosen
                // addressing mode does not parse, nothing starts and the port is not opened.
                ushort lampIdValue, groupValue;
                // With broadcast chosen and both boxes empty, neither parse succeeds and neither
                // return is taken, so start continues with the previous Modbus IDs.
                if (UInt16.TryParse(lampID2TextBox.Text, out lampIdValue)) modbus.LampId = lampIdValue;
                else if (lampIDRadioButton.Checked == true) return;
                if (UInt16.TryParse(groupIdTextBox.Text, out groupValue)) modbus.Group = groupValue;
                else if (groupIDRadioButton.Checked == true) return;

                // The port uses 8 data bits plus the stored parity, stop bits and timeouts. It is
                // closed right after `getState`, before the simulation starts. Only OK and
                // OK_AFTER_CODING start the simulation. TIMEOUT and NONE each have their own
                // message, and any other state is shown through its localized name.
                if (modbus.Open(serialPortName, baudrateModbus, 8, parityModbus, stopbitsModbus, readTimeout, writeTimeout) == true) { // open serial port successfully
                    ModulatorState deviceState = modbus.getState();
                    modbus.Close();
                    if (deviceState == ModulatorState.OK || deviceState == ModulatorState.OK_AFTER_CODING) { // device is OK for simulation
                        startSimulation();
                        graphPanel.startSimulation(stepOfPlaying);
                    }
                    else if (deviceState == ModulatorState.TIMEOUT) {
                        stopSimulation();
                        MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (deviceState == ModulatorState.NONE) {
                        stopSimulation();
                        MessageBox.Show(languageClass.getTextForNONEPNTState(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else { 
                        stopSimulation();
                        MessageBox.Show(languageClass.getMessageForNotReadyLumiboxSLM(language, languageClass.getState(language, deviceState)), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else {
                    stopSimulation();
                    MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (deviceType == DeviceType.ECOBOX) { // ecobox
                // ECOBOX returns early in the same way when the ID box of the chosen mode does not
                // parse. The mode flags and the -1 intensity are set on `comm` before `graphPanel`
                // receives the `comm` reference.
                int lampIdValue, groupIdValue;
                if (Int32.TryParse(lampID2TextBox.Text, out lampIdValue)) comm.LampID = lampIdValue;
                else if (lampIDRadioButton.Checked == true) return;
                if (Int32.TryParse(groupIdTextBox.Text, out groupIdValue)) comm.GroupID = groupIdValue;
                else if (groupIDRadioButton.Checked == true) return;
                comm.IsBroadcastActive = broadcastRadioButton.Checked;
                comm.IsGroupIdtActive = groupIDRadioButton.Checked;
                comm.RealSimulationIntenzity = -1;
                graphPanel.Comm = comm;
                // The port always uses `baudrate` with 8N1. `IsTestingDeviceConnection` is true
                // only while the test byte is sent and during the 100 ms sleep, which blocks the
                // UI thread. `IsDeviceConnected` is read after the flag is cleared.
                if (comm.Open(serialPortName, baudrate, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One) == true) { // open serial port successfully
                    comm.IsTestingDeviceConnection = true;
                    comm.sendTestStartByte();
                    Thread.Sleep(100);
                    comm.IsTestingDeviceConnection = false;
                    // The port is closed here on success. On the not-connected path,
                    // `stopSimulation` closes it through its ECOBOX branch.
                    if (comm.IsDeviceConnected == true) { // device is device for simulation
                        comm.Close();
                        startSimulation();
                        graphPanel.startSimulation(stepOfPlaying);
                    }
                    else {
                        stopSimulation();
                        MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else {
                    stopSimulation();
                    MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else {
                // With no device selected, only an information message is shown; the buttons are
                // not touched.
                MessageBox.Show(languageClass.getMessageForNoDeviceConnected(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Puts the form in playing state. `isPlaying` becomes true and the editing controls are
        /// disabled. The play/pause button is enabled, since `disableControlButtons` does not touch
        /// it and `stopSimulation` leaves it disabled. The start button is swapped for the stop
        /// button.
        /// </summary>
        private void startSimulation() {
            isPlaying = true;
            disableControlButtons();
            playSimulationButton.Enabled = true;
            startSimulationButton.Enabled = false;
            startSimulationButton.Visible = false;
            stopSimulationButton.Enabled = true;
            stopSimulationButton.Visible = true;
        }


        private void stopSimulationButton_Click(object sender, System.EventArgs e) {
            stopSimulation();
        }

        /// <summary>
        /// Acts only for LumiboxSLM or ECOBOX; with no device selected nothing changes. ECOBOX also
        /// closes `comm` and clears its real-simulation and waiting flags before stopping the
        /// graph. Both branches reset the play button to the pause label and disable it.
        /// </summary>
        private void stopSimulation() {
            if (deviceType == DeviceType.LumiboxSLM) {
                graphPanel.stopSimulation();
                isPlaying = false;
                enableControlButtons();
                playSimulationButton.Text = languageClass.getPauseText(language);
                playSimulationButton.Enabled = false;
                startSimulationButton.Enabled = true;
                startSimulationButton.Visible = true;
                stopSimulationButton.Enabled = false;
                stopSimulationButton.Visible = false;
            }
            else if (deviceType == DeviceType.ECOBOX) {
                isPlaying = false;
                graphPanel.hideLoadingIconDuringSettingInterval();
                comm.Close();
                comm.IsRealSimulationActive = false;
                comm.Waiting = false;
                enableControlButtons();
                playSimulationButton.Text = languageClass.getPauseText(language);
                playSimulationButton.Enabled = false;
                startSimulationButton.Enabled = true;
                startSimulationButton.Visible = true;
                stopSimulationButton.Enabled = false;
                stopSimulationButton.Visible = false;
                graphPanel.stopSimulation();
            }
        }
        

        /// <summary>
        /// `graphPanel` toggles first, then `isPlaying` flips. While paused, `isPlaying` is false,
        /// so the addressing-mode handlers and the Space/Enter handler push IDs to `comm`. Pausing
        /// re-enables only the edit-mode and addressing controls, not the menus.
        /// </summary>
        private void playSimulationButton_Click(object sender, System.EventArgs e) {
            graphPanel.playPauseSimulationButton();
            if (isPlaying == true) {
                isPlaying = false;
                playSimulationButton.Text = languageClass.getContinueText(language);
                enableControlButtonsDuringPause();
            }
            else {
                isPlaying = true;
                playSimulationButton.Text = languageClass.getPauseText(language);
                disableControlButtonsDuringPause();
            }
            fictionButton.Focus();
        }


        /// <summary>
        /// Disables every editing, file, device and schedule control while a simulation runs. The
        /// sending-intervals buttons are disabled through
        /// `disableControlButtonForSendingIntervals`.
        /// </summary>
        private void disableControlButtons() {
            fixedControlButton.Enabled = false;
            forcedMidnightButton.Enabled = false;
            addSeparationLineRadioButton.Enabled = false;
            editIntervalsRadioButton.Enabled = false;
            deleteIntervalRadioButton.Enabled = false;

            novyHarmonogramToolStripMenuItem.Enabled = false;
            openToolStripMenuItem.Enabled = false;
            saveToolStripMenuItem.Enabled = false;
            saveAsToolStripMenuItem.Enabled = false;
            realSimulationToolStripMenuItem.Enabled = false;
            sendingIntervalsToolStripMenuItem.Enabled = false;
            hideRealSimulationButton.Enabled = false;
            novyHarmonogramToolStripMenuItem.Enabled = false;
            communicationSettingToolStripMenuItem.Enabled = false;
            countrySettingsToolStripMenuItem.Enabled = false;

            offsetSettingsPanel.Enabled = false;

            lampID2TextBox.Enabled = false;
            groupIdTextBox.Enabled = false;
            broadcastRadioButton.Enabled = false;
            groupIDRadioButton.Enabled = false;
            lampIDRadioButton.Enabled = false;
            showSimulationButton.Enabled = false;

            disableControlButtonForSendingIntervals();
            showSendingIntervalsPanelButton.Enabled = false;
            historyOfSentSchedulesToolStripMenuItem.Enabled = false;
            evidenceOfSchedulesToolStripMenuItem.Enabled = false;
            testIdOfScheduleToolStripMenuItem.Enabled = false;
            scheduleRegistrationToolStripMenuItem.Enabled = false;
            evidenceOfSchedulesComboBox.Enabled = false;
            sendIntervalsButton.Enabled = false;
            eraseIntervalsButton.Enabled = false;
            constantLightOutputToolStripMenuItem.Enabled = false;
            limitOfMaxPowerInputToolStripMenuItem.Enabled = false;
            assigningOrChangingIdToolStripMenuItem.Enabled = false;
            groupsAssigningToolStripMenuItem.Enabled = false;
            printScheduleToolStripMenuItem.Enabled = false;
            importToolStripMenuItem.Enabled = false;
            exportToolStripMenuItem.Enabled = false;
            lampIdsRangeTextBox.Enabled = false;
            connectButton.Enabled = false;
        }
        /// <summary>
        /// Reverses `disableControlButtons`. The ID boxes are not simply enabled, because that
        /// depends on the addressing mode.
        /// </summary>
        private void enableControlButtons() {
            fixedControlButton.Enabled = true;
            forcedMidnightButton.Enabled = true;
            addSeparationLineRadioButton.Enabled = true;
            editIntervalsRadioButton.Enabled = true;
            deleteIntervalRadioButton.Enabled = true;

            novyHarmonogramToolStripMenuItem.Enabled = true;
            openToolStripMenuItem.Enabled = true;
            saveToolStripMenuItem.Enabled = true;
            saveAsToolStripMenuItem.Enabled = true;
            realSimulationToolStripMenuItem.Enabled = true;
            sendingIntervalsToolStripMenuItem.Enabled = true;
            hideRealSimulationButton.Enabled = true;
            communicationSettingToolStripMenuItem.Enabled = true;
            countrySettingsToolStripMenuItem.Enabled = true;

            offsetSettingsPanel.Enabled = true;

            // An ID box is enabled only for the mode that is checked; in broadcast mode both stay
            // disabled.
            if (broadcastRadioButton.Checked == false) {
                if (lampIDRadioButton.Checked == true)
                    lampID2TextBox.Enabled = true;
                if (groupIDRadioButton.Checked == true)
                    groupIdTextBox.Enabled = true;
            }
            broadcastRadioButton.Enabled = true;
            groupIDRadioButton.Enabled = true;
            lampIDRadioButton.Enabled = true;
            showSimulationButton.Enabled = true;

            enableControlButtonForSendingIntervals();
            showSendingIntervalsPanelButton.Enabled = true;
            historyOfSentSchedulesToolStripMenuItem.Enabled = true;
            evidenceOfSchedulesToolStripMenuItem.Enabled = true;
            testIdOfScheduleToolStripMenuItem.Enabled = true;
            scheduleRegistrationToolStripMenuItem.Enabled = true;
            evidenceOfSchedulesComboBox.Enabled = true;
            sendIntervalsButton.Enabled = true;
            eraseIntervalsButton.Enabled = true;
            constantLightOutputToolStripMenuItem.Enabled = true;
            limitOfMaxPowerInputToolStripMenuItem.Enabled = true;
            assigningOrChangingIdToolStripMenuItem.Enabled = true;
            groupsAssigningToolStripMenuItem.Enabled = true;
            printScheduleToolStripMenuItem.Enabled = true;
            importToolStripMenuItem.Enabled = true;
            exportToolStripMenuItem.Enabled = true;
            // In broadcast regulation mode the range box stays disabled.
            if(regMode != RegulationMode.Broadcast) lampIdsRangeTextBox.Enabled = true;
            connectButton.Enabled = true;

            // Re-runs the range box's change handler with a placeholder sender and empty arguments
            // once the controls are enabled again.
            lampIdsRangeTextBox_TextChanged(new object(), new System.EventArgs());
        }
        private void disableControlButtonForSendingIntervals() {
            sendIntervalsButton.Enabled = false;
            hideSendingIntervalsPanelButton.Enabled = false;
        }
        private void enableControlButtonForSendingIntervals() {
            sendIntervalsButton.Enabled = true;
            hideSendingIntervalsPanelButton.Enabled = true;
        }


        /// <summary>
        /// Used when resuming from pause. It disables only the edit modes, addressing radio buttons
        /// and ID boxes, which `enableControlButtonsDuringPause` opened.
        /// </summary>
        private void disableControlButtonsDuringPause() {
            addSeparationLineRadioButton.Enabled = false;
            editIntervalsRadioButton.Enabled = false;
            deleteIntervalRadioButton.Enabled = false;
            groupIDRadioButton.Enabled = false;
            groupIdTextBox.Enabled = false;
            lampIDRadioButton.Enabled = false;
            lampID2TextBox.Enabled = false;
            broadcastRadioButton.Enabled = false;
        }

        /// <summary>
        /// Re-enables the pause-time controls. As in `enableControlButtons`, only the ID box of the
        /// checked non-broadcast mode is enabled.
        /// </summary>
        private void enableControlButtonsDuringPause() {
            addSeparationLineRadioButton.Enabled = true;
            editIntervalsRadioButton.Enabled = true;
            deleteIntervalRadioButton.Enabled = true;
            groupIDRadioButton.Enabled = true;
            lampIDRadioButton.Enabled = true;
            broadcastRadioButton.Enabled = true;
            if (broadcastRadioButton.Checked == false) {
                if (lampIDRadioButton.Checked == true)
                    lampID2TextBox.Enabled = true;
                if (groupIDRadioButton.Checked == true)
                    groupIdTextBox.Enabled = true;
            }
        }


        // METHODS
        private void stepOfPlayingNmericUpDown_ValueChanged(object sender, System.EventArgs e) {
            // The step comes from `stepOfPlayingTrackBar`. The label joins the localized text, the
            // number and the minutes shortcut; for example, step 15 gives the text, a space, then
            // "15" followed by the shortcut.
            stepOfPlaying = stepOfPlayingTrackBar.Value;
            stepOfLineLabel.Text = languageClass.getStepOfLineLabelText(language) + " " + stepOfPlaying.ToString() + languageClass.getMinutesShortcutText(language);
            graphPanel.setStepOfPlaying(stepOfPlaying);
        }
        private void speedOfPlayingNumericUpDown_ValueChanged(object sender, System.EventArgs e) {
            // A higher track bar value gives a smaller interval, from 1 → 700 down to 8 → 150; for
            // example, value 5 gives 300. A value outside 1..8 leaves `intervalOfPlaying`
            // unchanged, but it is still passed to `graphPanel`.
            switch (speedOfPlayingTrackBar.Value) {
                case 1: intervalOfPlaying = 700; break; // slowest
                case 2: intervalOfPlaying = 600; break;
                case 3: intervalOfPlaying = 500; break;
                case 4: intervalOfPlaying = 400; break;
                case 5: intervalOfPlaying = 300; break;
                case 6: intervalOfPlaying = 250; break;
                case 7: intervalOfPlaying = 200; break;
                case 8: intervalOfPlaying = 150; break; // fastest
            }
            graphPanel.setIntervalOfPlaying(intervalOfPlaying);
        }
        private void realSimulationToolStripMenuItem_CheckedChanged(object sender, System.EventArgs e) {
            // Shows or hides the real-simulation panel, tells `graphPanel` which mode is open, and
            // styles `showSimulationButton` to match. `Invalidate` redraws the graph for the new
            // mode.
            if (realSimulationToolStripMenuItem.Checked == true) {
                realSimulationControlsPanel.Show();
                graphPanel.IsOpenedSimulationMode = true;
                showSimulationButton.BackColor = Color.LightGray;
                showSimulationButton.ForeColor = Color.FromArgb(60, 60, 60);
                showSimulationButton.Arrow = ButtonWithArrow.ArrowType.Up;
                graphPanel.Invalidate();
            }
            else {
                realSimulationControlsPanel.Hide();
                graphPanel.IsOpenedSimulationMode = false;
                showSimulationButton.BackColor = Color.DimGray;
                showSimulationButton.ForeColor = Color.White;
                showSimulationButton.Arrow = ButtonWithArrow.ArrowType.Down;
                graphPanel.Invalidate();
            }
        }
        private void hideRealSimulationButton_Click(object sender, System.EventArgs e) {
            // Unchecking the menu item raises its CheckedChanged, which hides the panel.
            realSimulationToolStripMenuItem.Checked = false;
        }

        private void QuabeRexForm_KeyDown(object sender, KeyEventArgs e) {
            // Space or Enter while real simulation is active and not playing re-copies whichever
            // IDs parse into `comm` and sets `RealSimulationIntenzity` to -1. Unlike the
            // addressing-mode handlers, it leaves the broadcast and group flags unchanged.
            if (comm.IsRealSimulationActive == true && isPlaying == false) {
                if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return) {
                    int lampIdValue, groupIdValue;
                    if (Int32.TryParse(lampID2TextBox.Text, out lampIdValue)) comm.LampID = lampIdValue;
                    if (Int32.TryParse(groupIdTextBox.Text, out groupIdValue)) comm.GroupID = groupIdValue;
                    comm.RealSimulationIntenzity = -1;
                }
            }
        }
    }
}
