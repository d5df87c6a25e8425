/*
 * Manages a schedule's life cycle in the main form: setting up a 3-step dimming schedule, saving
 * and opening schedule files, restoring the last schedule at start-up and on close, and sending
 * intervals to a device over a serial port. Saving and opening go through Serializer, with
 * graphPanel.Schedule as the shared state. The isOpening flag tells the createNew...Schedule
 * methods that a loaded schedule is about to replace the default one. The isCreatingNew... flags
 * request a new schedule once the current one is saved, and isClosingApplication reports a
 * finished save back to the close handler. Sending starts in sendDataButton_Click and is finished
 * or aborted by a one-second timer, while another timer refreshes the four-digit consumption
 * read-out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.Serialization;
using System.IO.Ports;
using drarovioSpecialTraficSingleThread;

namespace QuabeRex
{
    public partial class QuabeRexForm : Form
    {
        /// <summary>
        /// Create switch dim 3% schedule.
        /// </summary>
        private void createNewSwitchDim3Schedule()
        {
            // Marks the 3-step dimming button as the active mode with the menu texture, bold font
            // and menu text colour, and returns the other mode buttons to their idle look.
            switchDim3Button.BackgroundImage = global::QuabeRex.Properties.Resources.menuTexture;
            switchDim3Button.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            switchDim3Button.ForeColor = System.Drawing.SystemColors.Menu;
            forcedMidnightButton.BackgroundImage = imageList1.Images[2];

            fixedControlButton.BackgroundImage = imageList1.Images[0];
            switchDim2Button.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
            switchDim2Button.ForeColor = System.Drawing.SystemColors.ControlText;

            // Fixed control and forced-midnight modes are switched off in comm once this mode is
            // chosen.
            comm.IsFixedControlModeActive = false;
            comm.IsForcedMidnightModeActive = false;

            // Simulation, the sending panel button and separation lines are unavailable in this
            // mode, and the graph is put into interval editing.
            showSimulationButton.Enabled = false;
            showSendingIntervalsPanelButton.Enabled = false;

            realSimulationToolStripMenuItem.Checked = false;
            realSimulationToolStripMenuItem.Enabled = false;

            addSeparationLineRadioButton.Enabled = false;
            editIntervalsRadioButton.Checked = true;

            sendIntervalsButton.Visible = false;

            // While a file is being opened, isOpening is true and the loaded schedule supplies its
            // own name, lamp type and graph data. In that case this reset is skipped and only the
            // button styling above is applied.
            if (!isOpening)//Only when you create new schedule.
            {
                scheduleName = languageClass.getTextForNewSchedule(language);
                this.Text = scheduleName + " - " + titleName;
                // selectedIndexOfRestrictionComboBox gives a new schedule the default lamp-type
                // restriction.
                restrictionOfIntenzityComboBox.SelectedIndex = selectedIndexOfRestrictionComboBox;

                graphPanel.createNewSwitchDim3Schedule();
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveSchedule();
        }

        /// <summary>
        /// Method for saving schedule.
        /// </summary>
        private void saveSchedule()
        {
            // A schedule that has never been saved has an empty SaveFileName, so the user is asked
            // for a location instead.
            if (graphPanel.Schedule.SaveFileName.Equals(""))
            {
                saveScheduleAs();
            }
            else
            {
                // Writes graphPanel.Schedule to the path remembered from the last Save As, without
                // a dialog.
                Serializer serializer = new Serializer(language, applicationName);
                serializer.serializeSchedule(graphPanel.Schedule.SaveFileName, graphPanel.Schedule);
                // Marks the schedule as saved, so opening a file and closing the form no longer
                // prompt to save.
                graphPanel.IsNewScheduletWithoutChanges = true;

                // A pending request for a new schedule is carried out now that the current one is
                // stored. Only the first flag found set is handled, and then it is cleared.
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
                else if (isCreatingNewSwitchDimm2Schedule)
                {
                    createNewSwitchDim2Schedule();
                    isCreatingNewSwitchDimm2Schedule = false;
                }
                else if (isCreatingNewSwitchDimm3Schedule)
                {
                    createNewSwitchDim3Schedule();
                    isCreatingNewSwitchDimm3Schedule = false;
                }
                else if (isClosingApplication)
                {
                    isClosingApplication = false;
                }
            }
        }

        /// <summary>
        /// Method for saving schedule to place by user.
        /// </summary>
        private void saveScheduleAs()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            // The default extension depends on the isBriletorVersionOfApplication flag, and the
            // same extension is stripped from the chosen name below.
            if (isBriletorVersionOfApplication)
                saveFileDialog.DefaultExt = "ecs";
            else
                saveFileDialog.DefaultExt = "vpp";

            saveFileDialog.Filter = languageClass.getTextForFilterInFileDialog(language);
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = languageClass.getTextForTitleInSaveFileDialog(language);
            saveFileDialog.FileName = scheduleName;
            saveFileDialog.DereferenceLinks = true;

            // Cancelling the dialog writes nothing and leaves every pending flag set, including
            // isClosingApplication.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Rebuilds graphPanel.Schedule from the graph with the ID of the selected country.
                // The second argument is false here, while the close handler passes the
                // remember-last-schedule menu state.
                graphPanel.createScheduleForSaving(listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex], false);
                Serializer serializer = new Serializer(language, applicationName);
                // SaveFileName is stored before serializing, so later plain saves reuse this path
                // without a dialog.
                graphPanel.Schedule.SaveFileName = saveFileDialog.FileName;
                // The display name is the last backslash-separated segment with the extension text
                // removed, e.g. C:\Plans\street.vpp gives street. Replace removes every occurrence
                // of that text, not only a trailing one.
                string[] fileNameArray = saveFileDialog.FileName.Split('\\');
                string fileName;
                if (isBriletorVersionOfApplication)
                    fileName = fileNameArray[fileNameArray.Length - 1].Replace(".ecs", "");
                else
                    fileName = fileNameArray[fileNameArray.Length - 1].Replace(".vpp", "");
                graphPanel.Schedule.FileName = fileName;

                serializer.serializeSchedule(saveFileDialog.FileName, graphPanel.Schedule);
                scheduleName = fileName;
                this.Text = scheduleName + " - " + titleName;

                // Same pending-request handling as in saveSchedule, reached only after the file
                // has been written.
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
                else if (isCreatingNewSwitchDimm2Schedule)
                {
                    createNewSwitchDim2Schedule();
                    isCreatingNewSwitchDimm2Schedule = false;
                }
                else if (isCreatingNewSwitchDimm3Schedule)
                {
                    createNewSwitchDim3Schedule();
                    isCreatingNewSwitchDimm3Schedule = false;
                }
                else if (isClosingApplication)
                {
                    isClosingApplication = false;
                }
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unsaved changes trigger a save prompt: Cancel aborts the open, No opens directly,
            // and Yes runs openSchedule after saveSchedule, whatever that save did.
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language),
                    applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    saveSchedule();
                    openSchedule();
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
        /// Method to open .vpp file.
        /// </summary>
        private void openSchedule()
        {
            // Any exception in here ends in createActualNewProject, so a failed load falls back to
            // a new schedule of the current mode.
            try
            {
                string fileName = "";
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = languageClass.getTextForFilterInFileDialog(language);
                openFileDialog.Title = languageClass.getTextForTitleInOpenFileDialog(language);

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // isOpening stays true through the mode switch and graph load. That keeps the
                    // createNew...Schedule call in setUpControlButtonsStyleAfterLoadingSchedule
                    // from overwriting the loaded name and graph. On an exception,
                    // createActualNewProject clears it.
                    isOpening = true;
                    fileName = openFileDialog.FileName;
                    Serializer serializer = new Serializer(language, applicationName);
                    Schedule deserializedSchedule = serializer.deSerializeSchedule(fileName);

                    // A loaded schedule switches the interface language to English.
                    language = "English";
                    setLanguage(language);

                    // The mode buttons and comm flags are switched to the schedule's mode before
                    // graphPanel.Schedule is replaced and graphPanel.openSchedule draws it.
                    setUpControlButtonsStyleAfterLoadingSchedule(deserializedSchedule);

                    graphPanel.Schedule = deserializedSchedule;
                    // IndexOfSelectedTypeLamp is used directly as the combo box index, so it has
                    // to fall within the list of lamp types.
                    restrictionOfIntenzityComboBox.SelectedIndex = graphPanel.Schedule.IndexOfSelectedTypeLamp;
                    scheduleName = graphPanel.Schedule.FileName;
                    this.Text = scheduleName + " - " + titleName;
                    graphPanel.openSchedule();

                    // The country is restored only for forced-midnight schedules. An ID missing
                    // from the country list falls back to the start-up country.
                    if (graphPanel.Schedule.ForcedMidnightModeActive)
                    {
                        try
                        {
                            countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.Contains(graphPanel.Schedule.IndexOfCountry)
                                ? listOfIDsOfCountriesForCombobox.IndexOf(graphPanel.Schedule.IndexOfCountry)
                                : listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
                        }
                        catch (Exception ex)
                        {
                            countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
                        }
                    }

                    isOpening = false;
                }
            }
            catch (SerializationException ex)
            {
                // The kind of failure is told apart only by the exception message text. All three
                // branches show a message and then reset to a new schedule.
                if (ex.Message.Contains("Unable to find assembly"))
                {
                    MessageBox.Show(this, languageClass.getMessageForWrongVersionFileOpening(language,
                        titleNameAndVersion), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    createActualNewProject();
                }
                else if (ex.Message.Contains("Older version loaded"))
                {
                    MessageBox.Show(this, languageClass.getMessageForOlderVersionFileOpening(language,
                        titleNameAndVersion), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    createActualNewProject();
                }
                else
                {
                    MessageBox.Show(this, languageClass.getMessageForOtherErrorDuringFileOpening(language),
                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    createActualNewProject();
                }
            }
            catch (Exception ex)
            {
                // Any other failure is reported with the wrong-version message before resetting.
                MessageBox.Show(this, languageClass.getMessageForWrongVersionFileOpening(language,
                    titleNameAndVersion), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                createActualNewProject();
            }
        }

        /// <summary>
        /// Method for creating actual new project.
        /// </summary>
        private void createActualNewProject()
        {
            // isOpening is cleared first so the create methods do their full reset instead of
            // keeping a loaded schedule's data.
            isOpening = false;

            // The new schedule keeps the mode currently selected in graphPanel, checked in this
            // order, with fixed control as the fallback.
            if (graphPanel.FixedControlRadioButtonChecked)
            {
                createNewFixedControlSchedule();
            }
            else if (graphPanel.ForcedMidnightRadioButtonChecked)
            {
                createNewForcedMidnightSchedule();
            }
            else if (graphPanel.SwitchDim2ModeActive)
            {
                createNewSwitchDim2Schedule();
            }
            else if (graphPanel.SwitchDim3ModeActive)
            {
                createNewSwitchDim3Schedule();
            }
            else
            {
                createNewFixedControlSchedule();
            }
        }

        /// <summary>
        /// Method to open .vpp file by stating application.
        /// </summary>
        private void openScheduleByStartingApplication(string[] args)
        {
            // Picks the file to load: the first command-line argument, or else the schedule stored
            // at the last close in the user's application data folder. If neither exists, fileName
            // stays empty and is handed to the serializer as is.
            string fileName = "";
            try
            {
                if (args.Length > 0)
                    fileName = args[0];
                else
                {
                    // A failure while building or checking the path of the last-closed schedule is
                    // ignored and leaves fileName empty.
                    try
                    {
                        string lastFileSchedule;

                        lastFileSchedule = string.Format(@"{0}\SEAK\lastSchdDRAROVIO.dat", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                        if (File.Exists(lastFileSchedule))
                        {
                            fileName = lastFileSchedule;
                        }
                    }
                    catch (Exception exc)
                    {

                    }
                }

                isOpening = true;
                Serializer serializer = new Serializer(language, applicationName);
                Schedule deserializedSchedule = serializer.deSerializeSchedule(fileName);
                // The remember-last-schedule menu item takes the flag stored in the file, even
                // when the file's schedule is not applied.
                rememberScheduleAfterCloseToolStripMenuItem.Checked = deserializedSchedule.IsActivatedOpeningLastScheduleAfterStart;

                // A file named on the command line is applied whenever it deserializes. The
                // last-closed schedule is applied only if it was saved with the remember option
                // on.
                if (args.Length > 0 || deserializedSchedule.IsActivatedOpeningLastScheduleAfterStart)
                {
                    language = "English";
                    setLanguage(language);

                    setUpControlButtonsStyleAfterLoadingSchedule(deserializedSchedule);

                    graphPanel.Schedule = deserializedSchedule;
                    restrictionOfIntenzityComboBox.SelectedIndex = graphPanel.Schedule.IndexOfSelectedTypeLamp;
                    scheduleName = graphPanel.Schedule.FileName;
                    this.Text = scheduleName + " - " + titleName;
                    graphPanel.openSchedule();
                }

                isOpening = false;
            }
            catch
            {
                // An error message appears only for a file named on the command line. A missing or
                // unreadable last-closed file silently leads to a new forced-midnight schedule.
                if (args.Length > 0)
                {
                    MessageBox.Show(this, languageClass.getMessageForErrorDuringOpeningWrongFile(language,
                        titleNameAndVersion), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                
                isOpening = false;
                createNewForcedMidnightSchedule();
            }
        }

        /// <summary>
        /// Method to open .vpp file by starting applicationfrom history of sent schedules.
        /// </summary>
        private void openScheduleFromHistoryOfSentSchedules(Schedule schedule)
        {
            try
            {               
                // Loads a schedule object taken from the sending history instead of a file,
                // following the steps of openSchedule. graphPanel.Schedule is first set to an
                // empty Schedule, and gets the history entry only after the mode buttons have been
                // switched.
                isOpening = true;
                graphPanel.Schedule = new Schedule();

                language = "English";
                setLanguage(language);

                setUpControlButtonsStyleAfterLoadingSchedule(schedule);

                graphPanel.Schedule = schedule;
                restrictionOfIntenzityComboBox.SelectedIndex = schedule.IndexOfSelectedTypeLamp;
                scheduleName = graphPanel.Schedule.FileName;
                this.Text = scheduleName + " - " + titleName;
                graphPanel.openSchedule();

                if (graphPanel.Schedule.ForcedMidnightModeActive)
                {
                    try
                    {
                        // Unlike openSchedule, the country ID is looked up without a Contains
                        // check, so only an exception from the assignment leads to the start-up
                        // country.
                        countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(graphPanel.Schedule.IndexOfCountry);
                    }
                    catch (Exception ex)
                    {
                        countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
                    }
                }

                isOpening = false;
            }
            catch (SerializationException ex)
            {
                if (ex.Message.Contains("Unable to find assembly"))
                {
                    MessageBox.Show(this, languageClass.getMessageForWrongVersionFileOpening(language,
                        titleNameAndVersion), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    createActualNewProject();
                }
                else if (ex.Message.Contains("Older version loaded"))
                {
                    MessageBox.Show(this, languageClass.getMessageForOlderVersionFileOpening(language,
                        titleNameAndVersion), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    createActualNewProject();
                }
                else
                {
                    MessageBox.Show(this, languageClass.getMessageForOtherErrorDuringFileOpening(language),
                        applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    createActualNewProject();
                }
            }
            catch
            {
                // Any non-serialization failure shows the history-specific message and falls back
                // to a new fixed-control schedule, not to the current mode.
                MessageBox.Show(this, languageClass.getMessageForProblemWithOpeningScheduleFrimHistory(language),
                    applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                isOpening = false;
                createNewFixedControlSchedule();
            }
        }

        /// <summary>
        /// Method to change control button style after opening schedule.
        /// </summary>
        /// <param name="schedule">Schedule to open.</param>
        private void setUpControlButtonsStyleAfterLoadingSchedule(Schedule schedule)
        {
            // The first mode flag found set, in this order, decides which button gets focus and
            // which create method sets up the buttons and comm flags. A schedule with no mode flag
            // set leaves them unchanged.
            if (schedule.FixedControlModeActive)
            {
                fixedControlButton.Focus();
                createNewFixedControlSchedule();
            }
            else if (schedule.ForcedMidnightModeActive)
            {
                forcedMidnightButton.Focus();
                createNewForcedMidnightSchedule();
            }
            else if (schedule.SwitchDim2ModeActive)
            {
                switchDim2Button.Focus();
                createNewSwitchDim2Schedule();
            }
            else if (schedule.SwitchDim3ModeActive)
            {
                switchDim3Button.Focus();
                createNewSwitchDim3Schedule();
            }
        }

        /// <summary>
        /// Method to set up radiobutton for language.
        /// </summary>
        private void setLanguage(string language)
        {
            // An unrecognised language name leaves every radio button as it was.
            switch (language)
            {
                case "Slovak":
                    this.slovakLanguageRadioButton.Checked = true;
                    break;
                case "English":
                    this.englishLanguageRadioButton.Checked = true;
                    break;
                case "Russian":
                    this.russianLanguageRadioButton.Checked = true;
                    break;
                case "Czech":
                    this.czechLanguageRadioButton.Checked = true;
                    break;
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveScheduleAs();
        }

        private void QuabeRexForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result;

            // Yes saves, and if isClosingApplication is still set afterwards, e.g. because the
            // Save As dialog was cancelled, the close is cancelled. No closes without saving, and
            // Cancel keeps the form open.
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language),
                    applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    isClosingApplication = true;
                    saveSchedule();
                    if (isClosingApplication)
                    {
                        e.Cancel = true;
                    }
                    // The serial port is closed on Yes even when the close ends up cancelled.
                    comm.Close();
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            else if (isPlaying)
            {
                // The simulation warning is asked only when there are no unsaved changes.
                // Answering No keeps the form open, but comm is closed either way.
                result = MessageBox.Show(this, languageClass.getMessageForClosingDuringSimulation(language),
                applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                }
                comm.Close();
            }

            // quitThread is raised only when the form really closes. The consumption timer reads
            // it to hide its panel.
            if (!e.Cancel)
                quitThread = true;

            //Last opened schedule;
            if (!e.Cancel)
            {
                // On a completed close, the current graph is written to a fixed file in the
                // application data folder together with the remember-last-schedule setting.
                // openScheduleByStartingApplication reads that file at the next start.
                graphPanel.createScheduleForSaving(listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex], rememberScheduleAfterCloseToolStripMenuItem.Checked);
                // The display name is stored as FileName so a restored schedule shows the same
                // title.
                graphPanel.Schedule.FileName = scheduleName;
                Serializer serializer = new Serializer(language, applicationName);

                string scheduleFile = string.Format(@"{0}\SEAK\lastSchdDRAROVIO.dat", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                try
                {
                    serializer.serializeSchedule(scheduleFile, graphPanel.Schedule);
                }
                catch (System.IO.DirectoryNotFoundException ex)
                {
                    // If the folder does not exist yet, it is created and the write is tried once
                    // more. Other exceptions are not caught here.
                    System.IO.Directory.CreateDirectory(Path.GetDirectoryName(scheduleFile));
                    serializer.serializeSchedule(scheduleFile, graphPanel.Schedule);
                }
            }
        }

        private void koniecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sendDataButton_Click(object sender, EventArgs e)
        {
            // isWattmeterWorking is false while sending and is set back to true on each failure
            // path and when the transfer ends.
            isWattmeterWorking = false;
            List<Interval> intervals = graphPanel.getIntervalsForSendingToPanther();

            // Closing first means the port is reopened with 8 data bits, no parity and one stop
            // bit at the configured baud rate.
            comm.Close();
            if (comm.Open(serialPortName, baudrate, 8, Parity.None, StopBits.One))
            {
                // Connection test: the test flag is set while the test start byte goes out, and
                // IsDeviceConnected is read after a 100 ms pause. It reflects only what comm
                // recorded within that time.
                comm.IsTestingDeviceConnection = true;
                comm.sendTestStartByte();
                Thread.Sleep(100);
                comm.IsTestingDeviceConnection = false;

                if (comm.IsDeviceConnected)
                {
                    comm.Intervals = intervals;
                    int lampID;
                    // A lamp ID that is not an integer stops the send before any interval data is
                    // started, with the same message as a failed connection.
                    if (!int.TryParse(lampID1TextBox.Text, out lampID))
                    {
                        isWattmeterWorking = true;
                        comm.Close();
                        MessageBox.Show(languageClass.getMessageForErrorDuringSendingIntervalsName(language, serialPortName),
                               applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    comm.LampID = lampID;
                    // These flags put comm into interval-sending mode and turn off schedule-ID and
                    // consumption requests.
                    comm.IsBroadcastActive = broadcast1checkBox.Checked;
                    comm.IsSendingIntervalsActive = true;
                    comm.IsSentIdOfSchedule = false;
                    comm.IsGettingComsumptionFromPanter = false;

                    // A new one-second timer is created on each send. Its tick handler counts
                    // ticks in sendingDataTimeout, reset to 0 here, and watches
                    // comm.StopProgressBar, cleared here, to detect the end.
                    sendingIntervalsTimer = new System.Windows.Forms.Timer();
                    sendingIntervalsTimer.Tick += new EventHandler(sendingIntervalsTimer_Tick);
                    sendingIntervalsTimer.Interval = 1000;
                    sendingIntervalsTimer.Start();
                    sendingDataTimeout = 0;
                    comm.StopProgressBar = false;
                    comm.sendStartByte();
                    Thread.Sleep(100);

                    // The UI is locked during the transfer, and sendingIntervalsTimer_Tick unlocks
                    // it.
                    countrySelectionPanel.Visible = false;
                    sendingIntervalsProgressBar.Show();
                    sendingIntervalsProgressBar.MarqueeAnimationSpeed = 50;
                    sendingIntervalsLabel.Show();
                    disableControlButtons();
                    sendIntervalsButton.Enabled = false;
                    startSimulationButton.Enabled = false;

                    graphPanel.IsSendingDataToEcobox = true;
                }
                else
                {
                    isWattmeterWorking = true;
                    MessageBox.Show(languageClass.getMessageForErrorDuringSendingIntervalsName(language, serialPortName),
                           applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    comm.Close();
                }
            }
            else
            {
                isWattmeterWorking = true;
                MessageBox.Show(languageClass.getMessageForErrorDuringSendingIntervalsName(language, serialPortName),
                           applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void sendingIntervalsTimer_Tick(object sender, EventArgs e)
        {
            // sendingDataTimeout is checked before it is incremented, so the timeout fires on the
            // tick that sees 21, the 22nd tick or about 22 seconds after the start. An overheat
            // report from the device aborts at once.
            if (sendingDataTimeout > 20 || comm.IsPanterOverheated)
            {
                // Setting StopProgressBar here makes the completion block below run in the same
                // tick. After a timeout or overheat, a history entry is therefore still added and
                // the controls are restored.
                comm.StopProgressBar = true;
                comm.Close();
                comm.IsSendingIntervalsActive = false;
                isWattmeterWorking = true;
                sendingIntervalsTimer.Stop();
                sendingDataTimeout = 0;
                sendIntervalsButton.Enabled = true;

                if (comm.IsPanterOverheated)
                    MessageBox.Show(languageClass.getMessageForInCorrectSentIntervalsToPantherBecauseOfPantersOvetheated(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                else
                    MessageBox.Show(languageClass.getMessageForInCorrectSentIntervalsToPanther(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            if (comm.StopProgressBar)
            {
                // A broadcast send is recorded with lamp ID 0. Otherwise the lamp ID text is
                // converted again here, together with the country ID of the current selection.
                if (broadcast1checkBox.Checked)
                    historyOfSentSchedules.Add(graphPanel.getScheduleForSavingHistory(scheduleName, 0, listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex]));
                else
                    historyOfSentSchedules.Add(graphPanel.getScheduleForSavingHistory(scheduleName, Convert.ToInt32(lampID1TextBox.Text), listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex]));
                
                // The whole history list is rewritten to its file after each send.
                saveHistoryOfSentSchedules();


                sendingIntervalsTimer.Stop();
                enableControlButtons();
                startSimulationButton.Enabled = true;
                sendingIntervalsProgressBar.Hide();
                sendingIntervalsLabel.Hide();

                // The country panel hidden at the start of the send comes back only in
                // forced-midnight mode.
                if (graphPanel.ForcedMidnightRadioButtonChecked)
                    countrySelectionPanel.Visible = true;

                graphPanel.IsSendingDataToEcobox = false;

                comm.Close();
                comm.IsSendingIntervalsActive = false;
                isWattmeterWorking = true;
                sendIntervalsButton.Enabled = true;
            }

            // The counter also advances on the tick that finished the transfer, and the next send
            // resets it.
            sendingDataTimeout++;
        }

        private void showSendingIntervalsPanelButton_Click(object sender, EventArgs e)
        {
            // These buttons only toggle the menu item, and
            // sendingIntervalsToolStripMenuItem_CheckedChanged shows or hides the panel.
            sendingIntervalsToolStripMenuItem.Checked = true;
        }

        private void hideSendingIntervalsPanelButton_Click(object sender, EventArgs e)
        {
            sendingIntervalsToolStripMenuItem.Checked = false;
        }

        private void sendingIntervalsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (sendingIntervalsToolStripMenuItem.Checked)
            {
                // Showing the sending panel unchecks the real simulation menu item, so the two are
                // not checked together.
                sendingIntervalsPanel.Show();
                realSimulationToolStripMenuItem.Checked = false;
            }
            else
            {
                sendingIntervalsPanel.Hide();
            }
        }

        private void openHistoryOfSentSchedules()
        {
            // The history path depends on isBriletorVersionOfApplication.
            // saveHistoryOfSentSchedules uses the same pair of paths, so loading and saving stay
            // matched.
            if (isBriletorVersionOfApplication)
                historyOfSentSchedules = new Serializer(language, applicationName).deSerializeHistoryOfSentSchedules(string.Format("{0}\\BRILETOR\\history.dat", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)));
            else
                historyOfSentSchedules = new Serializer(language, applicationName).deSerializeHistoryOfSentSchedules(string.Format("{0}\\BRILETOR\\historyDRAROVIO.dat", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)));
        }

        private void saveHistoryOfSentSchedules()
        {
            if (isBriletorVersionOfApplication)
                new Serializer(language, applicationName).serializeHistoryOfSentSchedules(string.Format("{0}\\BRILETOR\\history.dat", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)), historyOfSentSchedules);
            else
                new Serializer(language, applicationName).serializeHistoryOfSentSchedules(string.Format("{0}\\BRILETOR\\historyDRAROVIO.dat", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)), historyOfSentSchedules);
        }

        private void harmonogramToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The four top menus share one colour scheme: window-frame text while hovered or open,
            // menu colour otherwise.
            harmonogramToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void harmonogramToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            harmonogramToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void harmonogramToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            harmonogramToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void harmonogramToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            // MouseLeave keeps the highlight while the drop-down is open, and DropDownClosed
            // restores the colour later.
            if (!harmonogramToolStripMenuItem.Pressed)
                harmonogramToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void zobrazitToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            zobrazitToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void zobrazitToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            zobrazitToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void zobrazitToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            zobrazitToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void zobrazitToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            if (!zobrazitToolStripMenuItem.Pressed)
                zobrazitToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void nastaveniaToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            nastaveniaToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void nastaveniaToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            nastaveniaToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void nastaveniaToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            nastaveniaToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void nastaveniaToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            if (!nastaveniaToolStripMenuItem.Pressed)
                nastaveniaToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void pomocnikToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            pomocnikToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void pomocnikToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            pomocnikToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void pomocnikToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            pomocnikToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void pomocnikToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            if (!pomocnikToolStripMenuItem.Pressed)
                pomocnikToolStripMenuItem.ForeColor = SystemColors.Menu;
        }        

        private void actulizingComsumptionTimer_Tick(object sender, EventArgs e)
        {

            // Above 800, the read-out alternates between MAX on red and the digits 800, switching
            // by the half second of the current millisecond. Only labels 2 to 4 change, so label 1
            // keeps its last text.
            float consumption = comm.ConsumptionFromPanter;

            if (consumption > 800)
            {
                if (DateTime.Now.Millisecond > 500)
                {
                    powerConsumptionLabel2.BackColor = Color.FromArgb(210, 0, 0);
                    powerConsumptionLabel3.BackColor = Color.FromArgb(210, 0, 0);
                    powerConsumptionLabel4.BackColor = Color.FromArgb(210, 0, 0);

                    powerConsumptionLabel2.Text = "M";
                    powerConsumptionLabel3.Text = "A";
                    powerConsumptionLabel4.Text = "X";
                }
                else
                {
                    powerConsumptionLabel2.BackColor = SystemColors.WindowFrame;
                    powerConsumptionLabel3.BackColor = SystemColors.WindowFrame;
                    powerConsumptionLabel4.BackColor = SystemColors.WindowFrame;

                    powerConsumptionLabel2.Text = "8";
                    powerConsumptionLabel3.Text = "0";
                    powerConsumptionLabel4.Text = "0";
                }
            }
            else
            {
                // Leaving the over-limit state restores the label backgrounds, detected through
                // label 2 still being red.
                if (powerConsumptionLabel2.BackColor == Color.FromArgb(210, 0, 0))
                {
                    powerConsumptionLabel2.BackColor = SystemColors.WindowFrame;
                    powerConsumptionLabel3.BackColor = SystemColors.WindowFrame;
                    powerConsumptionLabel4.BackColor = SystemColors.WindowFrame;
                }

                // The value is rounded and zero-padded to four digits, and leading zeros are
                // blanked. For example, 57 gives 0057, shown as blank, blank, 5, 7, and 0 shows a
                // single 0 in the last label.
                string consumptionString = string.Format("{0:0000}", consumption);

                if (consumptionString[0].Equals('0') && Convert.ToInt32(consumptionString) < 1000)
                    powerConsumptionLabel1.Text = "";
                else
                    powerConsumptionLabel1.Text = consumptionString[0].ToString();

                if (consumptionString[1].Equals('0') && Convert.ToInt32(consumptionString) < 100)
                    powerConsumptionLabel2.Text = "";
                else
                    powerConsumptionLabel2.Text = consumptionString[1].ToString();

                if (consumptionString[2].Equals('0') && Convert.ToInt32(consumptionString) < 10)
                    powerConsumptionLabel3.Text = "";
                else
                    powerConsumptionLabel3.Text = consumptionString[2].ToString();

                if (consumptionString[3].Equals('0') && Convert.ToInt32(consumptionString) < 1)
                    powerConsumptionLabel4.Text = "0";
                else
                    powerConsumptionLabel4.Text = consumptionString[3].ToString();
            }

            // Once the form is closing, quitThread makes the timer hide the consumption panel
            // through its button handler. Otherwise the panel is kept visible.
            if (quitThread)
            {
                hidePowerConsumptionPanelButton_Click(sender, e);
            }
            else if (!powerConsumptionPanel.Visible)
            {
                powerConsumptionPanel.Show();
            }
        }
    }
}
