/*
 * Manages the schedule lifecycle, the country and midnight-offset settings, and the menu commands
 * that open device dialogs for the main form. The country combobox, the midnight-offset spin box
 * and setCountryOrOffset keep graphPanel.CountryTimeOffset and Schedule.CountryOffset equal, and
 * they share isChangingCountryFromCombobox so that writes made by code to the spin box are not
 * taken as manual edits. New, open, save and close share the flags isCreatingNew…Schedule,
 * isClosingApplication and isOpening. A save prompted by "new" or "close" uses them to finish the
 * pending action only after serialization succeeds, and loading uses isOpening to reuse the
 * create-new methods to set up controls without resetting the graph. Closing the form asks to save
 * when needed, closes comm and modbus, and ends the process.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Timer = System.Threading.Timer;
using System.Threading;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using SerialPort = System.IO.Ports.SerialPort;

namespace QuabeRex
{
    /// <summary>
    /// Main form.
    /// </summary>
    public partial class QuabeRexForm : Form
    {
        /// <summary>
        /// Determine, whether country comobobox is changing semi-automaticly (from manual changing of offset), or
        /// automaticly (from changint country by combobox). When changing is semiautomatic, it was called method for
        /// changing country, but offsets valueChahged method was called not, because of blocking and breaking of run of
        /// this method, in which offset spinbox is changed. This behaviour occurs, when is changed country and offset.
        /// </summary>
        private bool isChangingCountryFromCombobox = false;
        /// <summary>
        /// The stored offsets are negated here, so a list entry of 2 gives CountryOffset -2 and a
        /// spin box value of -2. The flag wrapped around the spin box write keeps
        /// offsetOfMidnightNumericUpDown_ValueChanged from treating it as a manual edit, which
        /// would clear this selection again. Index -1 resets the offset to 0 but leaves
        /// Schedule.IndexOfCountry as it was.
        /// </summary>
        private void countryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (countryComboBox.SelectedIndex >= 0)
            {
                graphPanel.CountryTimeOffset = -1 * listOfOffsetsForCountries[countryComboBox.SelectedIndex];
                graphPanel.Schedule.CountryOffset = -1 * listOfOffsetsForCountries[countryComboBox.SelectedIndex];
                isChangingCountryFromCombobox = true;
                offsetOfMidnightNumericUpDown.Value = (decimal)graphPanel.Schedule.CountryOffset;
                isChangingCountryFromCombobox = false;
                // IndexOfCountry receives the country ID from the parallel ID list, not the
                // combobox index.
                graphPanel.Schedule.IndexOfCountry = listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex];
                graphPanel.Invalidate();
                countryComboBox.Invalidate();
            }

            else if (countryComboBox.SelectedIndex == -1)
            {
                graphPanel.CountryTimeOffset = 0;
                graphPanel.Schedule.CountryOffset = 0;
                isChangingCountryFromCombobox = true;
                offsetOfMidnightNumericUpDown.Value = (decimal)graphPanel.Schedule.CountryOffset;
                isChangingCountryFromCombobox = false;
                graphPanel.Invalidate();
                countryComboBox.Invalidate();
            }
        }

        /// <summary>
        /// countryID is a country ID and is mapped to a list index with IndexOf; value is used only
        /// when countryID is negative. For example, (-1, 3) gives an offset of +3 with no negation,
        /// clears gps, and unchecks and disables the night-lengths menu item. A real ID applies the
        /// negated stored offset, the GPS position, the name and the flag, then recalculates
        /// operation times.
        /// </summary>
        private void setCountryOrOffset(int countryID, int value)
        {
            if (countryID >= 0)
            {
                // An ID missing from the list gives index -1, so the list indexer on the next line
                // throws; countrySettingsToolStripMenuItem_Click catches this and falls back to no
                // country.
                int index = listOfIDsOfCountriesForCombobox.IndexOf(countryID);
                graphPanel.CountryTimeOffset = -1 * listOfOffsetsForCountries[index];
                graphPanel.Schedule.CountryOffset = -1 * listOfOffsetsForCountries[index];
                isChangingCountryFromCombobox = true;
                offsetOfMidnightNumericUpDown.Value = (decimal)graphPanel.Schedule.CountryOffset;
                isChangingCountryFromCombobox = false;
                graphPanel.Schedule.IndexOfCountry = listOfIDsOfCountriesForCombobox[index];
                // The position goes both to graphPanel and to the gps field;
                // showEnergySavingsCalculatorButton_Click refuses to open while gps is null.
                graphPanel.setGps(listOfGPSCoordinatesForCountries[index]);
                gps = listOfGPSCoordinatesForCountries[index];
                // This reads the combobox item at the list index, so the combobox items must stay
                // in the same order as the parallel lists.
                countryName = (string)countryComboBox.Items[index];
                countryFlag = listOfFlagsForCountries[index];
                // The recalculation runs after setGps and the offset are set, so it uses the new
                // country's values.
                graphPanel.recalculateOperationTimes();
                effectOfNightsLengthsToolStripMenuItem.Enabled = true;
                graphPanel.Invalidate();
            }
            else
            {
                // Clearing gps makes the energy savings calculator show its "no country set"
                // message until a country is chosen again.
                gps = null;
                graphPanel.CountryTimeOffset = value;
                graphPanel.Schedule.CountryOffset = value;
                isChangingCountryFromCombobox = true;
                offsetOfMidnightNumericUpDown.Value = (decimal)graphPanel.Schedule.CountryOffset;
                isChangingCountryFromCombobox = false;
                effectOfNightsLengthsToolStripMenuItem.Checked = false;
                effectOfNightsLengthsToolStripMenuItem.Enabled = false;
                graphPanel.Invalidate();
            }
        }
        
        /// <summary>
        /// Handles a manual edit. The value is read before SelectedIndex is set to -1, because the
        /// combobox handler then writes 0 into the spin box under the flag. The value is then
        /// restored under the flag. For example, typing 5 gives offset 5, the combobox handler may
        /// briefly set 0, and the restore puts back 5. Unlike the country paths, the value is not
        /// negated.
        /// </summary>
        private void offsetOfMidnightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!isChangingCountryFromCombobox)
            {
                // The cast drops any fractional part of the decimal spin box value.
                int offset = (int)offsetOfMidnightNumericUpDown.Value;
                countryComboBox.SelectedIndex = -1;
                isChangingCountryFromCombobox = true;
                offsetOfMidnightNumericUpDown.Value = offset;
                isChangingCountryFromCombobox = false;
                graphPanel.CountryTimeOffset = offset;
                graphPanel.Schedule.CountryOffset = offset;
                graphPanel.Invalidate();
            }
        }
        
        /// <summary>
        /// Shows the modal country dialog with the shared lists and the combobox. On OK it writes
        /// the start-up country and the offset as two lines to country.dat under the roaming
        /// application-data folder, then applies them. Cancel changes nothing.
        /// </summary>
        private void countrySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CountrySettingsForm myDialog = new CountrySettingsForm(listOfOffsetsForCountries, listOfIDsOfCountriesForCombobox, listOfFlagsForCountries, countryComboBox, startUpIndexOfCountry, graphPanel.CountryTimeOffset, language);
            if (myDialog.ShowDialog() == DialogResult.OK)
            {
                // StartUpIndexOfCountry is later passed to setCountryOrOffset as a country ID, so
                // the dialog's value must be an ID, or negative for "offset only".
                startUpIndexOfCountry = myDialog.StartUpIndexOfCountry;
                try
                {
                    // StreamWriter replaces any existing country.dat, so the file always holds
                    // just these two lines.
                    StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\ECS\\country.dat");
                    sw.WriteLine(startUpIndexOfCountry);
                    sw.WriteLine(myDialog.Offset);
                    sw.Close();
                }
                catch (System.IO.DirectoryNotFoundException)
                {
                    // CreateDirectory also creates any missing parent folders. The retry below is
                    // not wrapped, so a second failure leaves the handler with an exception.
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\ECS\\");
                    StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\ECS\\country.dat");
                    sw.WriteLine(startUpIndexOfCountry);
                    sw.WriteLine(myDialog.Offset);
                    sw.Close();
                }
                try
                {
                    //Exception occured in case of (maybe also in other): world country is on the combobox pointing another, than on start. Combobox can be empty, realationchip between startUpIndexOfCountry and indexes in combobox are broken.
                    setCountryOrOffset(myDialog.StartUpIndexOfCountry, myDialog.Offset);
                }
                catch 
                {
                    // -1 means no start-up country. createNewForcedMidnightSchedule reads this to
                    // keep the night-lengths menu item disabled.
                    startUpIndexOfCountry = -1;
                    setCountryOrOffset(-1, 0);
                }

            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            myDialog.Dispose();
        }
        
        /// <summary>
        /// Each change is forwarded at once. saveSchedule and saveScheduleAs also push both spin
        /// box values again before serializing.
        /// </summary>
        private void adaptivityBeforeMidnightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            graphPanel.adaptivityBeforeMidnightChanged((int)adaptivityBeforeMidnightNumericUpDown.Value);
        }

        private void adaptivityAfterMidnightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            graphPanel.adaptivityAfterMidnightChanged((int)adaptivityAfterMidnightNumericUpDown.Value);
        }

        /// <summary>
        /// LumiboxSLM uses the modulator address from modbus, ECOBOX always uses address 1, and any
        /// other device type, including NotSelected, only shows the "no device" message.
        /// </summary>
        private void constantLightOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.LumiboxSLM)
            {
                CLOForm myDialog = new CLOForm(serialPortName, language, applicationName, deviceType, baudrateModbus,
                                               parityModbus, stopbitsModbus, modbus.ModulatorAddress, readTimeout,
                                               writeTimeout);
                myDialog.ShowDialog();
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                CLOForm myDialog = new CLOForm(serialPortName, language, applicationName, deviceType, baudrateModbus,
                                               parityModbus, stopbitsModbus, 1, readTimeout, writeTimeout);
                myDialog.ShowDialog();
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForNoDeviceConnected(language), applicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Uses the same address rule as the constant-light-output dialog: modbus.ModulatorAddress
        /// for LumiboxSLM and 1 for ECOBOX.
        /// </summary>
        private void limitOfMaxPowerInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.LumiboxSLM)
            {
                LimitForPowerInputForm myDialog = new LimitForPowerInputForm(serialPortName, language, applicationName,
                                                                             deviceType, baudrateModbus, parityModbus,
                                                                             stopbitsModbus, modbus.ModulatorAddress,
                                                                             readTimeout, writeTimeout);
                myDialog.ShowDialog();
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                LimitForPowerInputForm myDialog = new LimitForPowerInputForm(serialPortName, language, applicationName,
                                                                             deviceType, baudrateModbus, parityModbus,
                                                                             stopbitsModbus, 1, readTimeout,
                                                                             writeTimeout);
                myDialog.ShowDialog();
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForNoDeviceConnected(language), applicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Unlike the two handlers above, every selected device type, ECOBOX included, gets
        /// modbus.ModulatorAddress.
        /// </summary>
        private void assigningOrChangingIdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.NotSelected)
            {
                MessageBox.Show(languageClass.getMessageForNoDeviceConnected(language), applicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                ChangeIdForm myDialog = new ChangeIdForm(serialPortName, language, applicationName, deviceType, baudrateModbus, parityModbus, stopbitsModbus, modbus.ModulatorAddress, readTimeout, writeTimeout);
                myDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Sets both the press colour and the hover colour from the Checked state, so hovering over
        /// a checked interval button shows the colour given in the first branch. MouseLeave applies
        /// the same rule. The sender must be a RadioButton or the cast throws.
        /// </summary>
        private void IntervalRadioButton_MouseHover(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                ((RadioButton)sender).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 177, 255);
                ((RadioButton)sender).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 177, 255);
            }
            else
            {
                ((RadioButton)sender).FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
                ((RadioButton)sender).FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            }
            ((RadioButton)sender).Invalidate();
        }

        /// <summary>
        /// Repeats the hover rule when the pointer leaves, so the colours follow any change of
        /// Checked made while hovering.
        /// </summary>
        private void IntervalRadioButton_MouseLeave(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                ((RadioButton)sender).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 177, 255);
                ((RadioButton)sender).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 177, 255);
            }
            else
            {
                ((RadioButton)sender).FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
                ((RadioButton)sender).FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            }
            ((RadioButton)sender).Invalidate();
        }
        
        /// <summary>
        /// Uses the same device check as ID assignment: any selected type passes
        /// modbus.ModulatorAddress.
        /// </summary>
        private void groupsAssigningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.NotSelected)
            {
                MessageBox.Show(languageClass.getMessageForNoDeviceConnected(language), applicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                GroupsAssigmentForm myDialog = new GroupsAssigmentForm(serialPortName, language, applicationName,
                                                                       deviceType, baudrateModbus, parityModbus,
                                                                       stopbitsModbus, modbus.ModulatorAddress,
                                                                       readTimeout, writeTimeout);
                myDialog.ShowDialog();
            }
        }
        
        /// <summary>
        /// Copies the menu item's Checked state into graphPanel and repaints the graph in both
        /// branches.
        /// </summary>
        private void influenceOfNightLengthsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (effectOfNightsLengthsToolStripMenuItem.Checked)
            {
                graphPanel.ShowEffectOfNightsLengths = true;
                graphPanel.Invalidate();
            }
            else
            {
                graphPanel.ShowEffectOfNightsLengths = false;
                graphPanel.Invalidate();
            }
        }

        /// <summary>
        /// Needs gps, which only setCountryOrOffset sets when given a real country ID. Separation
        /// and interval lines are copied into the calculator's own Line and IntervalLine types, so
        /// the calculator works on copies built from the current graph.
        /// </summary>
        private void showEnergySavingsCalculatorButton_Click(object sender, EventArgs e)
        {
            if (gps != null)
            {
                List<EnergySavingCalculator.Line> SeparationLinesForESC = new List<EnergySavingCalculator.Line>();
                foreach (var line in graphPanel.SeparationLines)
                {
                    SeparationLinesForESC.Add(new EnergySavingCalculator.Line(line.StartPointOfLine, line.EndPointOfLine));
                }
                List<EnergySavingCalculator.IntervalLine> IntervalLinesForESC = new List<EnergySavingCalculator.IntervalLine>();
                foreach (IntervalLine line in graphPanel.IntervalLines)
                {
                    // Starting from None means any SideOfInterval value not listed in the switch
                    // maps to None.
                    EnergySavingCalculator.SideOfInterval side = EnergySavingCalculator.SideOfInterval.None;
                    switch (line.SideOfInterval)
                    {
                        case SideOfInterval.Left:
                            side = EnergySavingCalculator.SideOfInterval.Left;
                            break;
                        case SideOfInterval.Right:
                            side = EnergySavingCalculator.SideOfInterval.Right;
                            break;
                        case SideOfInterval.None:
                            side = EnergySavingCalculator.SideOfInterval.None;
                            break;
                    }
                    IntervalLinesForESC.Add(new EnergySavingCalculator.IntervalLine(line.StartPointOfLine, line.EndPointOfLine, line.HeightOfReducedIntenzity, side));
                }
                // The calculator's schedule gets the current mode flags and the current offset,
                // and 0 and 16 are passed exactly as written.
                EnergySavingCalculator.Schedule schedule = new EnergySavingCalculator.Schedule(SeparationLinesForESC,
                                                                                               IntervalLinesForESC,
                                                                                               language,
                                                                                               graphPanel.
                                                                                                   FixedControlActive,
                                                                                               graphPanel.
                                                                                                   ForcedMidnightRadioButtonChecked,
                                                                                               0, 16,
                                                                                               graphPanel.CountryTimeOffset);
                // The name is copied only when it is non-empty, so an unsaved schedule keeps
                // whatever name the Schedule constructor gives it.
                if (graphPanel.Schedule.FileName != "") schedule.FileName = graphPanel.Schedule.FileName;
                EnergySavingCalculator.MainForm myDialog = new EnergySavingCalculator.MainForm(language, schedule, gps,
                                                                                               graphPanel.
                                                                                                   CountryTimeOffset,
                                                                                               isVersionOfApplicationForSyvoLin,
                                                                                               isVersionOfApplicationForSOLMERALighting,
                                                                                               countryName,
                                                                                               countryFlag);

                // The main form is hidden while the modal calculator is open and shown again after
                // ShowDialog returns.
                this.Visible = false;
                myDialog.ShowDialog();
                this.Visible = true;
            }
            else
            {
                    MessageBox.Show(languageClass.getMessageForNoCountrySetForEnergySavingsCalculator(language), applicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }


        /// <summary>
        /// With unsaved changes the user is asked Yes/No/Cancel. Yes saves with
        /// isCreatingNewFixedControlSchedule set, and saveSchedule or saveScheduleAs creates the
        /// new schedule only after a successful save. No discards the changes, and Cancel does
        /// nothing.
        /// </summary>
        private void newScheduluForFixedControl(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language), applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    isCreatingNewFixedControlSchedule = true;
                    saveSchedule();
                    // Clearing the flag here covers a cancelled Save As, which returns without
                    // clearing it.
                    isCreatingNewFixedControlSchedule = false;
                }
                else if (result == DialogResult.No)
                {
                    createNewFixedControlSchedule();
                }
            }
            else
            {
                createNewFixedControlSchedule();
            }
        }

        /// <summary>
        /// Switches comm to fixed-control mode and enables or disables controls for that mode;
        /// offset and adaptivity input are turned off. The loading methods also call this through
        /// setUpControlButtonsStyleAfterLoadingSchedule. While isOpening is true it skips renaming
        /// and graphPanel.createNewFixedControlSchedule, so the loaded schedule is kept.
        /// </summary>
        private void createNewFixedControlSchedule()
        {
            comm.IsFixedControlModeActive = true;
            comm.IsForcedMidnightModeActive = false;
            effectOfNightsLengthsToolStripMenuItem.Enabled = false;
            effectOfNightsLengthsToolStripMenuItem.Checked = false;
            this.showSimulationButton.Enabled = true;
            this.showSendingIntervalsPanelButton.Enabled = true;
            realSimulationToolStripMenuItem.Enabled = true;
            addSeparationLineRadioButton.Checked = true;
            sendIntervalsButton.Visible = true;
            sendingIntervalsToolStripMenuItem.Enabled = true;
            // isBlockedEvidenceCombobox keeps the registered-schedule selection while opening from
            // history or during registration in isPossibleToSendSchedule.
            if (!isBlockedEvidenceCombobox) evidenceOfSchedulesComboBox.SelectedIndex = -1;
            offsetSettingsPanel.Enabled = false;
            adaptivityAfterMidnightNumericUpDown.Enabled = false;
            adaptivityBeforeMidnightNumericUpDown.Enabled = false;
            if (!isOpening)
            {
                scheduleName = languageClass.getTextForNewSchedule(language);
                this.Text = scheduleName + " - " + applicationName;
                graphPanel.createNewFixedControlSchedule();
            }
        }

        private void newScheduleForForcedMidnight(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language), applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    isCreatingNewForcedMidnightSchedule = true;
                    saveSchedule();
                    isCreatingNewForcedMidnightSchedule = false;
                }
                else if (result == DialogResult.No)
                {
                    createNewForcedMidnightSchedule();
                }
            }
            else
            {
                createNewForcedMidnightSchedule();
            }
        }

        /// <summary>
        /// The forced-midnight counterpart of createNewFixedControlSchedule. It enables offset and
        /// adaptivity input. The night-lengths menu item is enabled only when a start-up country
        /// index is stored (startUpIndexOfCountry &gt;= 0), and it always starts unchecked.
        /// </summary>
        private void createNewForcedMidnightSchedule()
        {
            comm.IsFixedControlModeActive = false;
            comm.IsForcedMidnightModeActive = true;
            if (startUpIndexOfCountry < 0) effectOfNightsLengthsToolStripMenuItem.Enabled = false;
            else effectOfNightsLengthsToolStripMenuItem.Enabled = true;
            effectOfNightsLengthsToolStripMenuItem.Checked = false;
            this.showSimulationButton.Enabled = true;
            this.showSendingIntervalsPanelButton.Enabled = true;
            realSimulationToolStripMenuItem.Enabled = true;
            addSeparationLineRadioButton.Checked = true;
            sendIntervalsButton.Visible = true;
            sendingIntervalsToolStripMenuItem.Enabled = true;
            if (!isBlockedEvidenceCombobox) evidenceOfSchedulesComboBox.SelectedIndex = -1;
            offsetSettingsPanel.Enabled = true;
            adaptivityAfterMidnightNumericUpDown.Enabled = true;
            adaptivityBeforeMidnightNumericUpDown.Enabled = true;
            if (!isOpening)
            {
                scheduleName = languageClass.getTextForNewSchedule(language);
                this.Text = scheduleName + " - " + applicationName;
                // Adaptivity is reset to 0 only for a truly new schedule. While opening, the
                // loaders set these spin boxes from the file after this method returns.
                adaptivityBeforeMidnightNumericUpDown.Value = 0;
                adaptivityAfterMidnightNumericUpDown.Value = 0;
                graphPanel.createNewForcedMidnightSchedule();

            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveSchedule();
        }

        /// <summary>
        /// Without a save path this falls through to Save As. Otherwise the spin box adaptivity
        /// values are pushed into graphPanel first, so the file gets the current values. It then
        /// serializes, marks the schedule as unchanged, and finishes any pending new-schedule
        /// action.
        /// </summary>
        private void saveSchedule()
        {
            if (graphPanel.Schedule.SaveFileName.Equals(""))
            {
                saveScheduleAs();
            }
            else
            {
                graphPanel.adaptivityBeforeMidnightChanged((int)adaptivityBeforeMidnightNumericUpDown.Value);
                graphPanel.adaptivityAfterMidnightChanged((int)adaptivityAfterMidnightNumericUpDown.Value);
                Serializer serializer = new Serializer(language, applicationName);
                serializer.serializeSchedule(graphPanel.Schedule.SaveFileName, graphPanel.Schedule);
                graphPanel.IsNewScheduletWithoutChanges = true;
                if (isCreatingNewFixedControlSchedule)
                {
                    createNewFixedControlSchedule();
                    isCreatingNewFixedControlSchedule = false;
                }
                else if (isCreatingNewForcedMidnightSchedule)
                {
                    createNewForcedMidnightSchedule();
                    isCreatingNewForcedMidnightSchedule = false;
                }
                else if (isClosingApplication)
                {
                    // Clearing isClosingApplication tells QuabeRexForm_FormClosing that the save
                    // succeeded. If it is still true there, the close is cancelled.
                    isClosingApplication = false;
                }
            }
        }

        /// <summary>
        /// The dialog proposes the current schedule name with the ecsa extension. On OK it prepares
        /// the schedule with createScheduleForSaving, records the path, and sets the stored name
        /// and the window title from the file name before finishing any pending action. On Cancel
        /// nothing changes and all pending flags stay set.
        /// </summary>
        private void saveScheduleAs()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "ecsa";
            dlg.Filter = languageClass.getTextForFilterInFileDialogForSave(language);
            dlg.AddExtension = true;
            dlg.RestoreDirectory = true;
            dlg.Title = languageClass.getTextForTitleInSaveFileDialog(language);
            dlg.FileName = scheduleName;
            dlg.DereferenceLinks = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                graphPanel.adaptivityBeforeMidnightChanged((int)adaptivityBeforeMidnightNumericUpDown.Value);
                graphPanel.adaptivityAfterMidnightChanged((int)adaptivityAfterMidnightNumericUpDown.Value);
                graphPanel.createScheduleForSaving();
                Serializer serializer = new Serializer(language, applicationName);
                graphPanel.Schedule.SaveFileName = dlg.FileName;
                // Splitting on both slash kinds takes the last path part. For example,
                // "C:\data\plan.ecsa" gives "plan.ecsa", which Replace turns into "plan". Replace
                // removes every ".ecsa" in the name, not only the ending.
                string[] nameSplitedByBackslash = dlg.FileName.Split(new char[] { '\\', '/' });
                string scheduleName = nameSplitedByBackslash[nameSplitedByBackslash.Length - 1].Replace(".ecsa", "");
                graphPanel.Schedule.FileName = scheduleName;
                serializer.serializeSchedule(dlg.FileName, graphPanel.Schedule);
                // The local scheduleName hides the field, so this. is needed to update the form's
                // own name.
                this.scheduleName = scheduleName;
                this.Text = this.scheduleName + " - " + applicationName;
                if (isCreatingNewFixedControlSchedule)
                {
                    createNewFixedControlSchedule();
                    isCreatingNewFixedControlSchedule = false;
                }
                else if (isCreatingNewForcedMidnightSchedule)
                {
                    createNewForcedMidnightSchedule();
                    isCreatingNewForcedMidnightSchedule = false;
                }
                else if (isClosingApplication)
                {
                    isClosingApplication = false;
                }
            }
        }

        /// <summary>
        /// With unsaved changes, Yes saves and opens only if a save path now exists; an empty path
        /// means Save As was cancelled. No opens without saving, and Cancel does nothing.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language),
                                                      applicationName, MessageBoxButtons.YesNoCancel,
                                                      MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    saveSchedule();
                    if (!graphPanel.Schedule.SaveFileName.Equals("")) openSchedule();
                }
                else if (result == DialogResult.No)
                {
                    openSchedule();
                }
            }
            else
            {
                openSchedule();
            }
        }

        /// <summary>
        /// isOpening stays true during loading, so setUpControlButtonsStyleAfterLoadingSchedule
        /// sets up the controls for the file's mode without building an empty schedule. The order
        /// is language first, then controls, then assigning the schedule, then spin boxes from the
        /// schedule, then graphPanel.openSchedule. Only SerializationException is caught here.
        /// </summary>
        private void openSchedule()
        {
            try
            {
                string fileName = "";
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = languageClass.getTextForFilterInFileDialog(language);
                dlg.Title = languageClass.getTextForTitleInOpenFileDialog(language);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    isOpening = true;
                    fileName = dlg.FileName;
                    Serializer serializer = new Serializer(language, applicationName);
                    Schedule schedule = serializer.deSerializeSchedule(fileName);
                    schedule.SaveFileName = fileName;
                    // The file's language replaces the current interface language.
                    language = schedule.Language;
                    setLanguage(language);
                    setUpControlButtonsStyleAfterLoadingSchedule(schedule);
                    graphPanel.Schedule = schedule;
                    adaptivityBeforeMidnightNumericUpDown.Value = (decimal)graphPanel.Schedule.AdaptivityBeforeMidnight;
                    adaptivityAfterMidnightNumericUpDown.Value = (decimal)graphPanel.Schedule.AdaptivityAfterMidnight;
                    scheduleName = graphPanel.Schedule.FileName;
                    this.Text = scheduleName + " - " + applicationName;
                    graphPanel.openSchedule();
                    isOpening = false;
                }
            }
            catch (System.Runtime.Serialization.SerializationException exc)
            {
                // The exception message is matched by substring to pick the localized
                // wrong-version, older-version or generic error text.
                if (exc.Message.Contains("Unable to find assembly"))
                {
                    MessageBox.Show(this, languageClass.getMessageForWrongVersionFileOpening(language, titleNameAndVersion), applicationName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (exc.Message.Contains("Older version loaded"))
                {
                    MessageBox.Show(this, languageClass.getMessageForOlderVersionFileOpening(language, titleNameAndVersion), applicationName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    MessageBox.Show(this, languageClass.getMessageForOtherErrorDuringFileOpening(language), applicationName, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                // createActualNewProject clears isOpening, which may still be set from the failed
                // load, and starts a fresh schedule.
                createActualNewProject();
            }
            
        }


        /// <summary>
        /// Clears isOpening first so the create method does a full reset. The mode comes from
        /// graphPanel's current fixed-control flag.
        /// </summary>
        private void createActualNewProject()
        {
            isOpening = false;
            if (graphPanel.FixedControlActive)
            {
                createNewFixedControlSchedule();
            }
            else
            {
                createNewForcedMidnightSchedule();
            }
        }

        /// <summary>
        /// Same load sequence as openSchedule but for a path given at start-up. Any exception shows
        /// an error and falls back to a new fixed-control schedule, whatever mode was in use.
        /// </summary>
        private void openScheduleByStartingApplication(string fileName)
        {
            try
            {
                isOpening = true;
                Serializer serializer = new Serializer(language, applicationName);
                Schedule schedule = serializer.deSerializeSchedule(fileName);
                schedule.SaveFileName = fileName;
                language = schedule.Language;
                setLanguage(language);
                setUpControlButtonsStyleAfterLoadingSchedule(schedule);
                graphPanel.Schedule = schedule;
                adaptivityBeforeMidnightNumericUpDown.Value = (decimal)graphPanel.Schedule.AdaptivityBeforeMidnight;
                adaptivityAfterMidnightNumericUpDown.Value = (decimal)graphPanel.Schedule.AdaptivityAfterMidnight;
                scheduleName = graphPanel.Schedule.FileName;
                this.Text = scheduleName + " - " + applicationName;
                graphPanel.openSchedule();
                isOpening = false;
            }
            catch 
            {
                MessageBox.Show(this, languageClass.getMessageForErrorDuringOpeningWrongFile(language, titleNameAndVersion), applicationName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                isOpening = false;
                createNewFixedControlSchedule();
            }
        }

        /// <summary>
        /// graphPanel first gets an empty Schedule, and only afterwards the real one.
        /// isBlockedEvidenceCombobox stops the create methods from clearing the registered-schedule
        /// selection during the load. The language is switched only when the caller asks for it.
        /// </summary>
        private void openScheduleFromHistoryOfSentSchedules(Schedule schedule, bool isSettingAlsoLanguage)
        {
            try
            {
                isOpening = true;
                isBlockedEvidenceCombobox = true;
                graphPanel.Schedule = new Schedule();
                if (isSettingAlsoLanguage)
                {
                    language = schedule.Language;
                    setLanguage(language);
                }
                setUpControlButtonsStyleAfterLoadingSchedule(schedule);
                graphPanel.Schedule = schedule;
                adaptivityBeforeMidnightNumericUpDown.Value = (decimal)graphPanel.Schedule.AdaptivityBeforeMidnight;
                adaptivityAfterMidnightNumericUpDown.Value = (decimal)graphPanel.Schedule.AdaptivityAfterMidnight;
                scheduleName = graphPanel.Schedule.FileName;
                this.Text = scheduleName + " - " + applicationName;
                graphPanel.openSchedule();
                isOpening = false;
                isBlockedEvidenceCombobox = false;
            }
            catch
            {
                MessageBox.Show(this, languageClass.getMessageForProblemWithOpeningScheduleFrimHistory(language), applicationName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                isOpening = false;
                createNewFixedControlSchedule();
            }
        }

        /// <summary>
        /// Set style of control buttons after loading schedule.
        /// </summary>
        /// <param name="schedule"></param>
        private void setUpControlButtonsStyleAfterLoadingSchedule(Schedule schedule)
        {
            // The schedule's FixedControlModeActive flag selects which mode button gets focus and
            // which create method sets up the controls.
            if (schedule.FixedControlModeActive)
            {
                fixedControlButton.Focus();
                createNewFixedControlSchedule();
            }
            else
            {
                forcedMidnightButton.Focus();
                createNewForcedMidnightSchedule();
            }
        }
        
        /// <summary>
        /// Set style of guis objects according to determined languege.
        /// </summary>
        /// <param name="language"> Language of formular and all messages. </param>
        private void setLanguage(string language)
        {
            // A language string with no matching case leaves every language radio button
            // unchanged.
            switch (language)
            {
                case "Slovak":
                    slovakLanguageRadioButton.Checked = true;
                    break;

                case "English":
                    englishLanguageRadioButton.Checked = true;
                    break;

                case "Russian":
                    russianLanguageRadioButton.Checked = true;
                    break;

                case "Czech":
                    czechLanguageRadioButton.Checked = true;
                    break;
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveScheduleAs();
        }

        /// <summary>
        /// With unsaved changes, Yes saves with isClosingApplication set; if the flag is still set
        /// (Save As cancelled), the close is cancelled. No falls through to the shutdown at the
        /// end, and Cancel aborts. A clean schedule during a simulation asks for confirmation.
        /// Every path that closes ends with comm.Close, modbus.Close and Environment.Exit, which
        /// ends the whole process from inside this handler.
        /// </summary>
        void QuabeRexForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language),
                                                      applicationName, MessageBoxButtons.YesNoCancel,
                                                      MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    isClosingApplication = true;
                    saveSchedule();
                    if (isClosingApplication)
                    {
                        e.Cancel = true;
                        return;
                    }
                    comm.Close();
                    modbus.Close();
                    Environment.Exit(Environment.ExitCode);
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (isPlaying)
            {
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForClosingDuringSimulation(language),
                                                      applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                comm.Close();
                modbus.Close();
                Environment.Exit(Environment.ExitCode);
            }
            comm.Close();
            modbus.Close();
            Environment.Exit(Environment.ExitCode);
        }

        /// <summary>
        /// Close raises FormClosing, so the save and simulation prompts above apply to this menu
        /// item too.
        /// </summary>
        private void koniecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sending goes ahead only for a connected LumiboxSLM or ECOBOX that passes
        /// isPossibleToSendSchedule; the true argument selects sending rather than erasing.
        /// </summary>
        private void sendDataButton_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.LumiboxSLM)
            {
                if (isPossibleToSendSchedule())
                {
                    sendOrEraseSequenceForLumibox(true);
                }
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                if (isPossibleToSendSchedule())
                {
                    sendOrEraseSequenceForEcobox(true);
                }
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForNoDeviceConnected(language), applicationName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns true straight away when a registered schedule is selected. Otherwise, if
        /// registration IDs are still available, it offers to register the schedule: a new ID at or
        /// above 0 refreshes the combobox and selects the matching entry, and a negative ID or No
        /// refuses. With no IDs left it reports that the maximum is exceeded and refuses.
        /// </summary>
        private bool isPossibleToSendSchedule()
        {
            if (evidenceOfSchedulesComboBox.SelectedIndex < 0)
            {
                if (evidenceOfSchedules.getAvailableSchedulesIDs().Count != 0)
                {
                    var result = MessageBox.Show(languageClass.getMessageForCannotInstallNotregisteredSchedule(language),
                                                 applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        isBlockedEvidenceCombobox = true;
                        int ID = showScheduleRegistrationForm();

                        if (ID >= 0)
                        {
                            actualizeEvidenceCombobox();
                            // A linear scan turns the ID into a position; for example, ID 7 in the
                            // third entry gives index 2. If no entry matches, the index ends on
                            // the last entry. This assumes the combobox lists entries in the same
                            // order as ListOfRegisteredScheduled.
                            int index = -1;
                            foreach (var item in evidenceOfSchedules.ListOfRegisteredScheduled)
                            {
                                index++;
                                if (item.ScheduleId == ID)
                                {
                                    break;
                                }

                            }
                            evidenceOfSchedulesComboBox.SelectedIndex = index;
                        }
                        else
                        {
                            evidenceOfSchedulesComboBox.SelectedIndex = -1;
                            isBlockedEvidenceCombobox = false;
                            return false;
                        }
                        isBlockedEvidenceCombobox = false;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForErrorBecauseOfExceededMaximumOfRegisteredSequences(language),
                                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Restores the idle controls after sending, hides the progress bar and the installation
        /// label, and brings back the registered-schedule selector. It also clears graphPanel's
        /// sending state and closes both the comm and modbus connections.
        /// </summary>
        private void resetComponentsAfterSendingSchedule()
        {
            enableControlButtons();
            sendIntervalsButton.Enabled = true;
            sendIntervalsButton.Visible = true;
            abortSendingSequenceButton.Visible = false;
            eraseIntervalsButton.Visible = true;
            startSimulationButton.Enabled = true;
            sendingDataProgressBar.Visible = false;
            installingSequenceLabel.Visible = false;
            chooseRegisteredScheduleLabel.Visible = true;
            evidenceOfSchedulesComboBox.Visible = true;
            graphPanel.IsSendingData = false;
            comm.Close();
            modbus.Close();
        }
    }
}
