/*
 * Event handlers for the main form's menu and side controls. The four language radio buttons and
 * four language menu items keep each other checked in step; a newly checked radio button pushes
 * its language to the schedule and to `comm`, then calls `applyLanguage`. The three mouse-mode
 * radio buttons pass their state to `graphPanel`. The communication dialog sets the device type,
 * port and Modbus settings, and rebuilds the regulation mode list. The lamp and group ID boxes are
 * clamped and remembered in `tmpLampId` and `tmpGroupId`, which the addressing-mode handlers copy
 * into `comm` or `modbus`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeRex {
    public partial class QuabeRexForm {
        // ------------------------------ LANGUAGE -------------------------------
        private void slovakLanguageRadioButton_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged fires both on the button being checked and on the one being
            // unchecked, so only the newly checked button acts. The language goes to the schedule
            // and `comm` before the texts are refreshed.
            if (slovakLanguageRadioButton.Checked == true) {
                language = "Slovak";
                graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();
                // This raises the menu item's CheckedChanged, which unchecks the other language
                // items and sets this radio button checked again. It is already checked, so no
                // further CheckedChanged fires and the loop ends.
                slovakLanguageToolStripMenuItem.Checked = true;
                // Moves keyboard focus off the language radio buttons onto `fictionButton`.
                fictionButton.Focus();
            }
        }
        private void englishLanguageRadioButton_CheckedChanged(object sender, EventArgs e) {
            // Same sequence as the Slovak handler, for English.
            if (englishLanguageRadioButton.Checked == true) {
                language = "English";
                graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();
                englishLanguageToolStripMenuItem.Checked = true;
                fictionButton.Focus();
            }
        }
        private void russianLanguageRadioButton_CheckedChanged(object sender, EventArgs e) {
            // Same sequence as the Slovak handler, for Russian.
            if (russianLanguageRadioButton.Checked == true) {
                language = "Russian";
                graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();
                russianLanguageToolStripMenuItem.Checked = true;
                fictionButton.Focus();
            }
        }
        private void czechLanguageRadioButton_CheckedChanged(object sender, EventArgs e) {
            // Same sequence as the Slovak handler, for Czech.
            if (czechLanguageRadioButton.Checked == true) {
                language = "Czech";
                graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();
                czechLanguageToolStripMenuItem.Checked = true;
                fictionButton.Focus();
            }
        }

        private void restrictionOfIntenzityComboBox_SelectionChangeCommitted(object sender, EventArgs e) {
            // Committing a choice only moves focus to `fictionButton`; the selected value is not
            // read here.
            fictionButton.Focus();
        }



        // ------------------------------ LANGUAGE IN MENU -------------------------------
        private void slovakLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            // When this item becomes checked, it unchecks the other three language items and
            // checks the matching radio button, whose handler applies the language.
            if (slovakLanguageToolStripMenuItem.Checked == true) {
                englishLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                slovakLanguageRadioButton.Checked = true;
            }
            else if (slovakLanguageRadioButton.Checked == true) {
                slovakLanguageToolStripMenuItem.Checked = true;
            }
        }
        private void englishLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            // Same pattern as the Slovak menu item, for English.
            if (englishLanguageToolStripMenuItem.Checked == true) {
                slovakLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                englishLanguageRadioButton.Checked = true;
            }
            else if (englishLanguageRadioButton.Checked == true) {
                englishLanguageToolStripMenuItem.Checked = true;
            }
        }
        private void russianToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            // Same pattern as the Slovak menu item, for Russian.
            if (russianLanguageToolStripMenuItem.Checked == true) {
                englishLanguageToolStripMenuItem.Checked = false;
                slovakLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                russianLanguageRadioButton.Checked = true;
            }
            else if (russianLanguageRadioButton.Checked == true) {
                russianLanguageToolStripMenuItem.Checked = true;
            }
        }
        private void czechLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            // Same pattern as the Slovak menu item, for Czech.
            if (czechLanguageToolStripMenuItem.Checked == true) {
                englishLanguageToolStripMenuItem.Checked = false;
                slovakLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageRadioButton.Checked = true;
            }
            else if (czechLanguageRadioButton.Checked == true) {
                czechLanguageToolStripMenuItem.Checked = true;
            }
        }
        private void showLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            // The menu item's checked state alone decides whether `languagePanel` is visible.
            if (showLanguageToolStripMenuItem.Checked == true) {
                languagePanel.Show();
            }
            else {
                languagePanel.Hide();
            }
        }
        // ------------------------------ LANGUAGE IN MENU END -------------------------------


        // set methods by mouse parameters
        private void addSeparationLineRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            // Runs for both the button gaining and the button losing the check, so `graphPanel`
            // gets a true flag for the new mode and a false flag for the old one. The checked
            // button turns blue and the others light gray.
            graphPanel.AddSeparationLineRadioButtonChecked = addSeparationLineRadioButton.Checked;
            if (addSeparationLineRadioButton.Checked == true)
                addSeparationLineRadioButton.BackColor = Color.FromArgb(0, 100, 200);
            else
                addSeparationLineRadioButton.BackColor = Color.LightGray;
            // Reuses the hover handler with the same sender and arguments after the state change.
            IntervalRadioButton_MouseHover(sender, e);
        }
        private void editIntervalsRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            // Same pattern as the add-separation-line button, for the edit-intervals flag.
            graphPanel.EditIntervalsRadioButtonChecked = editIntervalsRadioButton.Checked;
            if (editIntervalsRadioButton.Checked == true)
                editIntervalsRadioButton.BackColor = Color.FromArgb(0, 100, 200);
            else
                editIntervalsRadioButton.BackColor = Color.LightGray;
            IntervalRadioButton_MouseHover(sender, e);
        }
        private void deleteIntervalRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            // Same pattern, but it sets the flag `graphPanel` calls
            // `RemoveSeparationLineRadioButtonChecked`.
            graphPanel.RemoveSeparationLineRadioButtonChecked = deleteIntervalRadioButton.Checked;
            if (deleteIntervalRadioButton.Checked == true)
                deleteIntervalRadioButton.BackColor = Color.FromArgb(0, 100, 200);
            else
                deleteIntervalRadioButton.BackColor = Color.LightGray;
            IntervalRadioButton_MouseHover(sender, e);
        }

        // if MW changes COM port, sending intervals (eller recieving confirmation)  have to be stop
        private void communicationSettingToolStripMenuItem_Click(object sender, EventArgs e) {
            // The dialog starts with the current application name, language and Modbus serial
            // settings. Only OK with a device type other than NotSelected changes the device.
            // Cancel or NotSelected falls through to the no-device branch.
            comm.Close();
            ChooseDeviceForm chooseDeviceForm = new ChooseDeviceForm(applicationName, language, baudrateModbus, parityModbus, stopbitsModbus);
            if(chooseDeviceForm.ShowDialog() == DialogResult.OK && chooseDeviceForm.DeviceType != DeviceType.NotSelected) {
                // ECOBOX uses only the port name; the Modbus serial settings stay unchanged. Its
                // regulation list has two entries, broadcast and luminaire ID, with broadcast
                // selected.
                if(chooseDeviceForm.DeviceType == DeviceType.ECOBOX) {
                    deviceType = DeviceType.ECOBOX;
                    serialPortName = chooseDeviceForm.SerialPortName;
                    languageClass.DeviceName = "ECOBOX II";
                    deviceName = "ECOBOX II";
                    connectionStatusLabel.Text = languageClass.getMessageForEcoboxDeviceFoundOnPortForStatusStrip(language, serialPortName);
                    connectionStatusLabel.ForeColor = Color.White;

                    regulationModeComboBox.Items.Clear();
                    regulationModeComboBox.Items.Add(languageClass.getBroadcastRadioButtonText(language));
                    regulationModeComboBox.Items.Add(languageClass.getLuminaireIDText(language));
                    regulationModeComboBox.SelectedIndex = 0;
                }
                else if(chooseDeviceForm.DeviceType == DeviceType.LumiboxSLM) {
                    // LumiboxSLM copies the modulator address, baud rate, parity, stop bits and
                    // SSI protocol from the dialog. These fields are read later when
                    // `startSimulationButton_Click` opens the Modbus port.
                    deviceType = DeviceType.LumiboxSLM;
                    serialPortName = chooseDeviceForm.SerialPortName;
                    modbus.ModulatorAddress = chooseDeviceForm.ModulatorAddress;
                    languageClass.DeviceName = StaticMembers.lumiboxSLM;
                    connectionStatusLabel.Text = languageClass.getMessageForPanterDeviceFoundOnPortForStatusStrip(language, serialPortName, modbus.ModulatorAddress.ToString());
                    connectionStatusLabel.ForeColor = Color.White;
                    baudrateModbus = chooseDeviceForm.BaudrateModbus;
                    parityModbus = chooseDeviceForm.ParityModbus;
                    stopbitsModbus = chooseDeviceForm.StopbitsModbus;
                    ssiProtocol = chooseDeviceForm.SsiProtocolType;

                    regulationModeComboBox.Items.Clear();
                    regulationModeComboBox.Items.Add(languageClass.getBroadcastRadioButtonText(language));
                    // The group entry exists only for SSI2. The list is then Broadcast, Group,
                    // Luminaire ID (three items), otherwise Broadcast, Luminaire ID (two), so an
                    // index above 0 means different modes depending on the protocol.
                    if (ssiProtocol == SSIProtocolType.SSI2)
                        regulationModeComboBox.Items.Add(languageClass.getGroupText(language));
                    regulationModeComboBox.Items.Add(languageClass.getLuminaireIDText(language));
                    regulationModeComboBox.SelectedIndex = 0;
                }
                else {
                    // Any other device type adds the broadcast and luminaire ID entries and
                    // selects the first.
                    regulationModeComboBox.Items.Add(languageClass.getBroadcastRadioButtonText(language));
                    regulationModeComboBox.Items.Add(languageClass.getLuminaireIDText(language));
                    regulationModeComboBox.SelectedIndex = 0;
                }
            }
            else{
                // No device: the port name is emptied, the device name is cleared, and the status
                // label shows the not-found message in light red. The regulation list is left as
                // it was.
                deviceType = DeviceType.NotSelected;
                serialPortName = "";
                connectionStatusLabel.Text = languageClass.getMessageForEcoboxDeviceNotFoundForStatusStrip(language);
                connectionStatusLabel.ForeColor = Color.FromArgb(255, 170, 170);
                languageClass.DeviceName = "";
            }
        }

        // group of method controling textbox as just a numbers
        private void idOfLumpTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            // Lets through only digits and control characters such as backspace. Setting Handled
            // drops any other keystroke before it reaches the text.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        private void groupToAssignTextBox_KeyPress(object sender, KeyPressEventArgs e) {
        }


        // TextBox for ID pf lamp
        private void lampID2TextBox_TextChanged(object sender, System.EventArgs e) {
            // Clamps the text to the range 1..`maxId` and keeps the last valid value in
            // `tmpLampId`. Each assignment to Text re-enters this handler, so the corrected text
            // is checked again. For example, "007" is not out of range, loses one zero to become
            // "07", re-enters, and becomes "7", giving `tmpLampId` 7. "0" converts to 0, which is
            // below 1, so it becomes "1".
            try {
                if (lampID2TextBox.Text.Equals("") == false) {
                    // input is MORE than MaxId
                    if (Convert.ToInt32(lampID2TextBox.Text) > maxId)
                        lampID2TextBox.Text = maxId.ToString();
                    // input is LESS than 1
                    else if (Convert.ToInt32(lampID2TextBox.Text) < 1)
                        lampID2TextBox.Text = "1";
                    // if first char is 0
                    if (lampID2TextBox.Text[0] == '0' && lampID2TextBox.Text.Length > 1)
                        lampID2TextBox.Text = lampID2TextBox.Text.Remove(0, 1);
                    // change tmp ID of lamp
                    tmpLampId = Convert.ToInt32(lampID2TextBox.Text);
                }

            }
            catch {
                // `Convert.ToInt32` throws for text that is not a number or does not fit in an
                // int. The box then falls back to the last accepted ID.
                lampID2TextBox.Text = tmpLampId.ToString();
            }
        }

        // TextBox for ID pf lamp - if is null
        private void lampID2TextBox_MouseLeave(object sender, System.EventArgs e) {
            // An empty box is allowed while typing; leaving it with the mouse restores the last
            // accepted ID.
            if (lampID2TextBox.Text.Equals("") == true) {
                lampID2TextBox.Text = tmpLampId.ToString();
            }
        }


        // TextBox for ID of group
        private void groupIdTextBox_TextChanged(object sender, System.EventArgs e) {
            // Same clamping as the lamp ID box, using the range 1..`maxGroupNumber` and
            // remembering the value in `tmpGroupId`. "0" becomes "1", and a value above the
            // maximum becomes the maximum.
            try {
                if (groupIdTextBox.Text.Equals("") == false) {
                    // input is MORE than max group number
                    if (Convert.ToInt32(groupIdTextBox.Text) > maxGroupNumber)
                        groupIdTextBox.Text = maxGroupNumber.ToString();
                    // input is LESS than 1
                    else if (Convert.ToInt32(groupIdTextBox.Text) < 1)
                        groupIdTextBox.Text = "1";
                    // if first char is 0
                    if (groupIdTextBox.Text[0] == '0' && groupIdTextBox.Text.Length > 1)
                        groupIdTextBox.Text = groupIdTextBox.Text.Remove(0, 1);
                    // change tmp ID of group
                    tmpGroupId = Convert.ToInt32(groupIdTextBox.Text);
                }

            }
            catch {
                groupIdTextBox.Text = tmpGroupId.ToString();
            }
        }

        // TextBox for ID of group - if is null
        private void groupIdTextBox_MouseLeave(object sender, System.EventArgs e) {
            if (groupIdTextBox.Text.Equals("") == true) {
                groupIdTextBox.Text = tmpGroupId.ToString();
            }
        }

        // RadioButtonBroadcast
        private void broadcastRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            // In broadcast mode both ID boxes are disabled. The Modbus write instruction becomes
            // DIMM_BROADCAST whatever the simulation state.
            if (broadcastRadioButton.Checked == true) {
                broadcastRadioButton.ForeColor = SystemColors.ControlText;
                lampID2TextBox.Enabled = false;
                groupIdTextBox.Enabled = false;
                // Only when real simulation is active and not playing, the current IDs and mode
                // flags are copied into `comm`. Each ID is copied only if it parses; otherwise
                // `comm` keeps its previous value. `RealSimulationIntenzity` is then set to -1.
                if (comm.IsRealSimulationActive == true && isPlaying == false) {
                    int lampIdValue, groupIdValue;
                    if (Int32.TryParse(lampID2TextBox.Text, out lampIdValue)) comm.LampID = lampIdValue;
                    if (Int32.TryParse(groupIdTextBox.Text, out groupIdValue)) comm.GroupID = groupIdValue;
                    comm.IsBroadcastActive = broadcastRadioButton.Checked;
                    comm.IsGroupIdtActive = groupIDRadioButton.Checked;
                    comm.RealSimulationIntenzity = -1;
                }
                modbus.WriteInstructionType = WriteInstruction.DIMM_BROADCAST;
            }
            else {
                // When broadcast loses the check, the ID box of whichever other mode is already
                // checked is enabled.
                broadcastRadioButton.ForeColor = SystemColors.ControlDarkDark;
                if (lampIDRadioButton.Checked == true)
                    lampID2TextBox.Enabled = true;
                if (groupIDRadioButton.Checked == true)
                    groupIdTextBox.Enabled = true;
            }
        }

        // RadioButtonID
        private void groupIDRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            // Group mode enables only the group box. It repeats the `comm` update done by the
            // broadcast handler and selects DIMM_GROUP for Modbus.
            if (groupIDRadioButton.Checked == true) {
                groupIDRadioButton.ForeColor = SystemColors.ControlText;
                groupIdTextBox.Enabled = true;
                lampID2TextBox.Enabled = false;
                if (comm.IsRealSimulationActive == true && isPlaying == false) {
                    int lampIdValue, groupIdValue;
                    if (Int32.TryParse(lampID2TextBox.Text, out lampIdValue)) comm.LampID = lampIdValue;
                    if (Int32.TryParse(groupIdTextBox.Text, out groupIdValue)) comm.GroupID = groupIdValue;
                    comm.IsBroadcastActive = broadcastRadioButton.Checked;
                    comm.IsGroupIdtActive = groupIDRadioButton.Checked;
                    comm.RealSimulationIntenzity = -1;
                }
                modbus.WriteInstructionType = WriteInstruction.DIMM_GROUP;
                // The group is pushed to modbus as soon as group mode is chosen, when groupIdTextBox
                // parses as UInt16.
                ushort groupValue;
                if (UInt16.TryParse(groupIdTextBox.Text, out groupValue)) modbus.Group = groupValue;
            }
            else {
                groupIDRadioButton.ForeColor = SystemColors.ControlDarkDark;
            }
        }

        // RadioButtonID
        private void lampIDRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            // Lamp mode enables only the lamp box and selects DIMM_ID. The lamp ID reaches
            // `modbus` only if the text parses as UInt16 (0..65535); otherwise the earlier value
            // stays.
            if (lampIDRadioButton.Checked == true) {
                lampIDRadioButton.ForeColor = SystemColors.ControlText;
                lampID2TextBox.Enabled = true;
                groupIdTextBox.Enabled = false;
                if (comm.IsRealSimulationActive == true && isPlaying == false) {
                    int lampIdValue, groupIdValue;
                    if (Int32.TryParse(lampID2TextBox.Text, out lampIdValue)) comm.LampID = lampIdValue;
                    if (Int32.TryParse(groupIdTextBox.Text, out groupIdValue)) comm.GroupID = groupIdValue;
                    comm.IsBroadcastActive = broadcastRadioButton.Checked;
                    comm.IsGroupIdtActive = groupIDRadioButton.Checked;
                    comm.RealSimulationIntenzity = -1;
                }
                modbus.WriteInstructionType = WriteInstruction.DIMM_ID;
                ushort lampIdForModbus;
                if (UInt16.TryParse(lampID2TextBox.Text, out lampIdForModbus)) modbus.LampId = lampIdForModbus;
            }
            else {
                lampIDRadioButton.ForeColor = SystemColors.ControlDarkDark;
            }
        }

        // when clicked on the maker's logo, web of the maker is opened
        private void briletorPictureBox_Click(object sender, System.EventArgs e) {
            System.Diagnostics.Process.Start("http://www.lightingvendor.example");
        }
        // when mouse hoover over Customer logo in the from the form changes its cursor to hand
        private void customersLogoPictureBox_MouseMove(object sender, MouseEventArgs e) {
            this.Cursor = Cursors.Hand;
        }

        // when mouse hoover over Customer logo in the from the form changes its cursor to hand
        private void customersLogoPictureBox_MouseMove(object sender, System.EventArgs e) {
            this.Cursor = Cursors.Hand;
        }
        // when mouse hoover out Customer logo in the from the form changes its cursor to normal
        private void customersLogoPictureBox_MouseLeave(object sender, System.EventArgs e) {
            this.Cursor = Cursors.Arrow;
        }
        // when clicked on Customer logo on the form web of customer is opened
        private void customerLogoPictureBox_Click(object sender, System.EventArgs e) {
            System.Diagnostics.Process.Start(webAddress);
        }

        // when is windows resized and is minimized event hide all popups
        private void QuabeRexForm_Resize(object sender, System.EventArgs e) {
            // Only minimizing disposes the graph popups; other resizes keep them.
            if (this.WindowState == FormWindowState.Minimized)
                graphPanel.disposePopUp();
        }
        private void oAplikáciíToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // Shows the About dialog modally with the current language, customer logo, link text,
            // web address and application name image.
            AboutApplication dlg = new AboutApplication(this.language, customerLogo, webLinkText, webAddress, applicationNameImage);
            dlg.ShowDialog();
        }


        // open menu rom the Schedule history
        private void historyOfSentSchedulesToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // The dialog is opened only when at least one schedule has been sent; otherwise an
            // information box is shown.
            if (historyOfSentSchedules.Count > 0) {
                HistoryOfSentSchedulesForm historyOfSentSchedulesForm = new HistoryOfSentSchedulesForm(historyOfSentSchedules, evidenceOfSchedules, language);
                if (historyOfSentSchedulesForm.ShowDialog() == DialogResult.OK) {
                    int index = 0;
                    bool isRegistered = false;
                    // Each registered schedule equal to the chosen one by `compareSchedules`
                    // selects the combo box entry at its position in `ListOfRegisteredScheduled`.
                    // If several match, the last one stays selected.
                    foreach (Schedule schedule in evidenceOfSchedules.ListOfRegisteredScheduled) {
                        if (StaticMembers.compareSchedules(schedule, historyOfSentSchedulesForm.SelectedScheduleToShow) == true) {
                            evidenceOfSchedulesComboBox.SelectedIndex = index;
                            isRegistered = true;
                        }
                        index++;
                    }
                    // A schedule that is not registered is opened as a clone, so edits do not
                    // change the entry kept in the history list.
                    if (isRegistered == false)
                        openScheduleFromHistoryOfSentSchedules(historyOfSentSchedulesForm.SelectedScheduleToShow.clone(), false);
                }
                // The dialog is disposed explicitly after `ShowDialog`, whether the result was OK
                // or not.
                historyOfSentSchedulesForm.Dispose();
            }
            else {
                MessageBox.Show(this, languageClass.getMessageForEmptyHistoryOfSentSchedules(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
