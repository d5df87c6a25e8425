/*
 * Sends a schedule taken from graphPanel to devices on a serial port, or erases it from them, one
 * target at a time, and keeps the local history and registry files that go with that work. The
 * Lumibox path drives a Modbus link through executeWriteInstruction, which runs each write on a
 * worker thread and retries it; the Ecobox path sets flags on the comm object and polls until they
 * clear or a timeout passes. Both take their targets from listOfIds, which isCorrectFormat
 * rebuilds on each edit of the id text box, and both stop between targets once an abort button
 * sets abortedSendingData. All waiting happens on the UI thread with Application.DoEvents, so
 * clicks, the abort included, are handled while a transfer runs. Successful targets append to
 * historyOfSentSchedules, whose file is rewritten each time; registered schedules live in a second
 * file, mirrored by a combo box whose index picks the schedule id that is sent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace QuabeRex
{
    public partial class QuabeRexForm : Form
    {
        #region Send/Delete Functions and Threads

        // Lumibox
        private void sendOrEraseSequenceForLumibox(bool isSending)
        {
            // Opens the Modbus link with the form's port settings and timeouts. Everything below,
            // including the final Close, runs only when the open succeeds; otherwise only the
            // port-failure message is shown.
            if (modbus.Open(serialPortName, baudrateModbus, 8, parityModbus, stopbitsModbus, readTimeout, writeTimeout))
            {
                // For sending, the payload is built once before the loop and reused for every
                // target: the fixed-control flag, the panel's intervals (argument true) and the
                // registered schedule picked in the combo box. SelectedIndex must point into
                // ListOfRegisteredScheduled, and the id is cast to ushort, keeping its low 16
                // bits.
                if (isSending)
                    modbus.QuaberexData = new QuabeRexDataForModbus(
                                            graphPanel.FixedControlActive,
                                            graphPanel.getIntervalsForSendingToPanther(true),
                                            (ushort)evidenceOfSchedules.ListOfRegisteredScheduled[evidenceOfSchedulesComboBox.SelectedIndex].ScheduleId
                                            );

                // Broadcast uses a single pseudo-target 0. The other modes copy listOfIds as last
                // filled by isCorrectFormat, so an empty list means the loop does nothing and the
                // success message is still shown.
                List<int> listOfTargetedIds = new List<int>();
                if (regMode == RegulationMode.Broadcast)
                {
                    listOfTargetedIds.Add(0);
                }
                else
                {
                    foreach (int id in listOfIds)
                    {
                        listOfTargetedIds.Add(id);
                    }
                }

                // Chooses one of nine write instructions from mode and action: install fixed or
                // forced when sending, following graphPanel.FixedControlActive, and remove when
                // erasing. The chosen type stays on modbus for every target in the run.
                switch (regMode)
                {
                    case RegulationMode.Broadcast:
                        if (isSending)
                        {
                            if (graphPanel.FixedControlActive)
                                modbus.WriteInstructionType = WriteInstruction.QUABEREX_INSTALL_FIXED_ALL;
                            else
                                modbus.WriteInstructionType = WriteInstruction.QUABEREX_INSTALL_FORCED_ALL;
                        }
                        else
                        {
                            modbus.WriteInstructionType = WriteInstruction.QUABEREX_REMOVE_ALL;
                        }
                        break;

                    case RegulationMode.Group:
                        if (isSending)
                        {
                            if (graphPanel.FixedControlActive)
                                modbus.WriteInstructionType = WriteInstruction.QUABEREX_INSTALL_FIXED_GROUP;
                            else
                                modbus.WriteInstructionType = WriteInstruction.QUABEREX_INSTALL_FORCED_GROUP;
                        }
                        else
                        {
                            modbus.WriteInstructionType = WriteInstruction.QUABEREX_REMOVE_GROUP;
                        }
                        break;

                    case RegulationMode.Luminaire:
                        if (isSending)
                        {
                            if (graphPanel.FixedControlActive)
                                modbus.WriteInstructionType = WriteInstruction.QUABEREX_INSTALL_FIXED_LUMINAIRE;
                            else
                                modbus.WriteInstructionType = WriteInstruction.QUABEREX_INSTALL_FORCED_LUMINAIRE;
                        }
                        else
                        {
                            modbus.WriteInstructionType = WriteInstruction.QUABEREX_REMOVE_LUMINAIRE;
                        }
                        break;
                }

                // Clearing abortedSendingData here means an abort left over from an earlier run
                // cannot stop this one at its first check.
                failedToSendModbusErrorCounter = 0;
                int i = 0;
                abortedSendingData = false;
                // Swaps the action button for its abort button; both abort handlers set the same
                // flag, so either one ends the run.
                if (isSending)
                {
                    sendIntervalsButton.Visible = false;
                    abortSendingSequenceButton.Visible = true;
                    abortSendingSequenceButton.Enabled = true;
                }
                else
                {
                    eraseIntervalsButton.Visible = false;
                    abortErasingButton.Visible = true;
                    abortErasingButton.Enabled = true;
                }
                // Locks the other controls, shows progress and sets graphPanel.IsSendingData for
                // the duration; each exit path below calls resetComponentsAfterSendingSchedule
                // before its message box.
                disableControlButtons();
                sendingDataProgressBar.Visible = true;
                installingSequenceLabel.Visible = true;
                chooseRegisteredScheduleLabel.Visible = false;
                evidenceOfSchedulesComboBox.Visible = false;

                sendingDataProgressBar.MarqueeAnimationSpeed = 50;
                graphPanel.IsSendingData = true;

                // i advances only after a target succeeds, so a false result from
                // executeWriteInstruction makes the next pass try the same target again. The abort
                // flag is checked before each target; it can change during executeWriteInstruction
                // because that method pumps UI messages while it waits.
                while (i < listOfTargetedIds.Count)
                {
                    if (abortedSendingData) {
                        break;
                    }

                    if (executeWriteInstruction((ushort)listOfTargetedIds[i]))
                    {
                        // One history entry, carrying its target (0 for broadcast), is added and
                        // the whole history file is rewritten for each successful target.
                        historyOfSentSchedules.Add(graphPanel.getScheduleForSavingHistory(scheduleName, listOfTargetedIds[i]));
                        saveHistoryOfSentSchedules();
                        i++;
                    }
                }

                // An abort counts as a failure only if targets remain. Aborting after the last
                // target already succeeded leaves i equal to Count and falls through to the
                // success message.
                if (abortedSendingData && i < listOfTargetedIds.Count)
                {
                    // Broadcast has one target, so an abort here means nothing was installed and
                    // an error is shown.
                    if (regMode == RegulationMode.Broadcast)
                    {
                        resetComponentsAfterSendingSchedule();
                        MessageBox.Show(languageClass.getMessageForInCorrectSentIntervalsToPanther(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Builds a comma-separated list from the first i entries of listOfIds and
                        // trims the final ", ". Example: i = 3 with listOfIds [4, 9, 12, 15] gives
                        // "4, 9, 12"; with i = 0 the string stays empty and the length check skips
                        // the trim.
                        string ids = "";
                        for (int j = 0; j < i; j++)
                        {
                            ids += listOfIds[j].ToString() + ", ";
                        }
                        if (ids.Length > 0) ids = ids.Remove(ids.Length - 2, 2);

                        resetComponentsAfterSendingSchedule();
                        MessageBox.Show(languageClass.getMessageForAbortedSendingOftIntervalsToPanther(language, ids), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    resetComponentsAfterSendingSchedule();
                    MessageBox.Show(languageClass.getMessageForCorrectSentIntervalsToPanther(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The port is closed only after the result message is dismissed, because
                // MessageBox.Show blocks until then.
                modbus.Close();
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs one write of the instruction already chosen on modbus for a single target and
        /// returns true once it reports success. The target goes into Group or LampId by mode;
        /// broadcast sets neither. Each known failure state is retried by calling this method again
        /// after a pause, so a call returns only on success, on abort (checked at the start of
        /// every retry), or on an unrecognized state, which gives false.
        /// </summary>
        private bool executeWriteInstruction(ushort id)
        {
            switch (regMode)
            {
                case RegulationMode.Group:
                    modbus.Group = id;
                    break;

                case RegulationMode.Luminaire:
                    modbus.LampId = id;
                    break;
            }
            // This check is the only way out of the retry chain below: every recursive retry comes
            // back here, and a set abort flag returns false before another write is started.
            if (abortedSendingData) return false;

            Languages l = new Languages();
            // The state must read InProgress before the worker thread starts, or the polling loop
            // could see the previous write's final state and exit at once. The loop then waits on
            // the UI thread for the state to change.
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;

            new Thread(modbus.executeWriteInstruction).Start();
            // Polls every 50 ms while pumping messages, refreshing the progress label and
            // re-applying Group or LampId on each pass. The loop itself has no time limit.
            while (modbus.InstructionExecutionState == InstructionExecutionState.InProgress) {
                // To avoid application get 'freezed'
                Application.DoEvents();
                Thread.Sleep(50);

                switch (regMode)
                {
                    case RegulationMode.Broadcast:
                        {
                            installingSequenceLabel.Text = languageClass.getTextForSendingDataForAllBallastsText(language);
                            break;
                        }
                    case RegulationMode.Group:
                        {
                            installingSequenceLabel.Text = languageClass.getTextForSendingDataForGroupText(language, id.ToString());
                            modbus.Group = id;
                            break;
                        }
                    case RegulationMode.Luminaire:
                        {
                            installingSequenceLabel.Text = languageClass.getTextForSendingDataForBallastsIDText(language, id.ToString());
                            modbus.LampId = id;
                            break;
                        }
                }
            }

            if (modbus.InstructionExecutionState == InstructionExecutionState.Successful)
            {
                return true;
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.PNTnotReady)
            {
                // PNTnotReady is split by the device state it carries: TIMEOUT or NONE is shown as
                // not responding, any other state as not ready, with the state name in the
                // tooltip. Both cases wait 1 s and retry.
                ModulatorState mstate = modbus.PntState;
                if (mstate == ModulatorState.TIMEOUT || mstate == ModulatorState.NONE)
                {
                    installingSequenceLabel.Text = languageClass.getMessageForDeviceNotResponding(language);
                    toolTip1.SetToolTip(installingSequenceLabel, languageClass.getMessageForStateOfDevice(language, languageClass.getState(language, mstate)));
                    wait(1000);
                    return executeWriteInstruction(id);
                }
                else
                {
                    installingSequenceLabel.Text = languageClass.getMessageForNotReadyShortLumiboxSLM(language);
                    toolTip1.SetToolTip(installingSequenceLabel, languageClass.getMessageForStateOfDevice(language, languageClass.getState(language, mstate)));
                    wait(1000);
                    return executeWriteInstruction(id);
                }
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.FailedToSentData)
            {
                // A failed transfer shows the exception message from modbus in the tooltip and
                // retries after 2 s.
                installingSequenceLabel.Text = languageClass.getMessageForSendingDataFailed(language);
                toolTip1.SetToolTip(installingSequenceLabel, modbus.Exception.Message);
                wait(2000);
                return executeWriteInstruction(id);

            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.Failed)
            {
                // A positive slave exception code means the device answered with a Modbus
                // exception, and that code is shown; otherwise the device state after sending is
                // shown. Either way the write is retried after 2 s.
                if ((int)modbus.SlaveExceptionCode > 0)
                {
                    installingSequenceLabel.Text = languageClass.getMessageForExecutionOfInstructionFailed(language);
                    toolTip1.SetToolTip(installingSequenceLabel, languageClass.getTextForModbusErrorWithColon(language) + modbus.SlaveExceptionCode.ToString());
                    wait(2000);
                    return executeWriteInstruction(id);
                }
                else
                {
                    installingSequenceLabel.Text = languageClass.getMessageForInstructionFailedToExecuteShortLumiboxSLM(language);
                    toolTip1.SetToolTip(installingSequenceLabel, languageClass.getMessageForStateOfDevice(language, languageClass.getState(language, modbus.PntStateAfterSending)));
                    wait(2000);
                    return executeWriteInstruction(id);
                }
            }
            else
            {
                // Any other final state returns false; unless the run was aborted, the caller
                // tries the same target again on its next pass.
                return false;
            }

        }

        // Ecobox
        private void sendOrEraseSequenceForEcobox(bool isSending)
        {
            // Opens the port at 8 data bits, no parity and one stop bit with the form's baud rate.
            // The port is closed at the end of this branch, and also before the early return after
            // a single-target timeout.
            if (comm.Open(serialPortName, baudrate, 8, Parity.None, StopBits.One))
            {
                // Testing if device is connected
                comm.IsTestingDeviceConnection = true;
                // The test byte is sent with IsTestingDeviceConnection set, and IsDeviceConnected
                // is read only once, after a fixed 100 ms pause and with the flag cleared again.
                comm.sendTestStartByte();
                Thread.Sleep(100);

                comm.IsTestingDeviceConnection = false;
                if (comm.IsDeviceConnected)
                {
                    // Broadcast is recorded on comm and uses the single target 0; other modes copy
                    // listOfIds.
                    List<int> listOfTargetedIds = new List<int>();
                    if (regMode == RegulationMode.Broadcast)
                    {
                        comm.IsBroadcastActive = true;
                        listOfTargetedIds.Add(0);
                    }
                    else
                    {
                        comm.IsBroadcastActive = false;
                        foreach (int id in listOfIds)
                        {
                            listOfTargetedIds.Add(id);
                        }
                    }

                    int i = 0;
                    abortedSendingData = false;
                    // Abort buttons are made visible only for group or luminaire runs with more
                    // than one target (i is still 0 here). Single targets and broadcast end by
                    // success or timeout.
                    if (regMode != RegulationMode.Broadcast && listOfTargetedIds.Count - i > 1)
                    {
                        if (isSending)
                        {
                            sendIntervalsButton.Visible = false;
                            abortSendingSequenceButton.Visible = true;
                            abortSendingSequenceButton.Enabled = true;
                        }
                        else
                        {
                            eraseIntervalsButton.Visible = false;
                            abortErasingButton.Visible = true;
                            abortErasingButton.Enabled = true;
                        }
                    }
                    sendingDataProgressBar.Visible = true;
                    sendingDataProgressBar.MarqueeAnimationSpeed = 50;
                    installingSequenceLabel.Visible = true;
                    chooseRegisteredScheduleLabel.Visible = false;
                    evidenceOfSchedulesComboBox.Visible = false;

                    disableControlButtons();
                    graphPanel.IsSendingData = true;

                    // Sending loads the intervals (argument false), both adaptivity values and the
                    // schedule id into comm once for the whole run; erasing only raises the remove
                    // flag.
                    if (isSending)
                    {
                        List<Interval> intervals = graphPanel.getIntervalsForSendingToPanther(false);
                        comm.Intervals = intervals;
                        comm.AdaptivityBeforeMidnight = (byte)adaptivityBeforeMidnightNumericUpDown.Value;
                        comm.AdaptivityAfterMidnight = (byte)adaptivityAfterMidnightNumericUpDown.Value;
                        // The schedule id byte and both adaptivity values are set and flagged
                        // as not sent yet. The casts assume the up-downs stay within 0–255.
                        comm.IsSentIdOfSchedule = false;
                        comm.IsSentAdaptivityAfterMidnight = false;
                        comm.IsSentAdaptivityBeforeMidnight = false;
                        comm.IdOfScheduleCode = (byte)evidenceOfSchedules.ListOfRegisteredScheduled[evidenceOfSchedulesComboBox.SelectedIndex].ScheduleId;

                    }
                    else
                    {
                        comm.IsRemovingIntervalsActive = true;
                    }

                    // SENDING DATA TO EACH DEVICE
                    while (i < listOfTargetedIds.Count)
                    {
                        // The abort flag is checked only here, between targets, so a transfer
                        // already running finishes or times out before an abort takes effect.
                        if (abortedSendingData)
                        {
                            break;
                        }

                        // Each pass targets one id, 0 for broadcast, and raises the flag for the
                        // action. The wait loop below treats that flag going false as completion
                        // of the target.
                        comm.LampID = listOfTargetedIds[i];
                        if (isSending)
                        {
                            comm.IsSendingIntervalsActive = true;
                        }
                        else
                        {
                            comm.IsRemovingIntervalsActive = true;
                        }


                        // When the port has closed, nothing is sent for this pass; the else branch
                        // tries to reopen it and the loop returns to the same target.
                        if (comm.SerialPort.IsOpen)
                        {
                            comm.sendStartByte();
                            Thread.Sleep(100);
                            if (comm.IsBroadcastActive)
                                installingSequenceLabel.Text = languageClass.getTextForSendingDataForAllBallastsText(language);
                            else
                                installingSequenceLabel.Text = languageClass.getTextForSendingDataForBallastsIDText(language, comm.LampID.ToString());

                            // OCHRANA PRED ZASEKNUTIM V PRIPADE, ZE DATA NEBUDOU VE STANOVEM CASE OBDRZENA = AKCE NA TLACITKU UPLOAD GRAPH - CHYBOVA HLASKA + IKONA NEBO PRO DELETE 
                            DateTime endTime = System.DateTime.Now;
                            // endTime holds the moment the wait starts, and the deadline is that
                            // moment plus maxTimeout seconds: 5 s for erasing, 20 s for sending.
                            // Example: a send starting at time t is given up just after t + 20 s.
                            bool timeoutExceeded = false;
                            int maxTimeout = 5;
                            if (isSending)
                                maxTimeout = 20; // 20+ for sending!!

                            // Spins until the action flag goes false, calling DoEvents on every
                            // pass without sleeping. On timeout the flag is cleared here and
                            // timeoutExceeded is set, so the failure is handled below.
                            while ((isSending && comm.IsSendingIntervalsActive) || (!isSending && comm.IsRemovingIntervalsActive))
                            {
                                // To avoid application get 'freezed'
                                Application.DoEvents();

                                if (endTime.AddSeconds(maxTimeout) < System.DateTime.Now)
                                {
                                    timeoutExceeded = true;
                                    if (isSending)
                                        comm.IsSendingIntervalsActive = false;
                                    else
                                        comm.IsRemovingIntervalsActive = false;

                                    break;
                                }
                            }

                            if (timeoutExceeded)
                            {
                                // With one target, a timeout ends the whole run with an error.
                                // With several, the failure is shown for 2 s and i is not
                                // advanced, so the same id is tried again; only an abort or a
                                // later success moves on.
                                if (listOfTargetedIds.Count == 1)
                                {
                                    if (isSending)
                                        MessageBox.Show(languageClass.getMessageForInCorrectSentIntervalsToPanther(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    else
                                        MessageBox.Show(languageClass.getMessageForInCorrectSentDataForErasingSchedule(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    // Returns early, closing the port first on this path.
                                    listOfTargetedIds.Clear();
                                    resetComponentsAfterSendingSchedule();
                                    comm.Close();
                                    return;
                                }
                                else
                                {
                                    installingSequenceLabel.Text = languageClass.getMessageForInCorrectSentIntervals(language, listOfTargetedIds[i]);
                                    wait(2000);
                                }
                            }
                            else
                            {
                                // Only a send adds a history entry here, while the Lumibox path
                                // adds one after an erase too. Either action advances to the next
                                // target.
                                if (isSending)
                                {
                                    historyOfSentSchedules.Add(graphPanel.getScheduleForSavingHistory(scheduleName, listOfTargetedIds[i]));
                                    saveHistoryOfSentSchedules();
                                }
                                i++;
                            }
                        }
                        else
                        {
                            // A failed reopen shows the error for 2 s and an opening message for
                            // 0.5 s before the loop comes back. A successful reopen goes straight
                            // back to the same target.
                            if (!comm.Open(serialPortName, baudrate, 8, Parity.None, StopBits.One))
                            {
                                installingSequenceLabel.Text = languageClass.getTextForSerialPortFailedToOpen(language, serialPortName);
                                wait(2000);
                                installingSequenceLabel.Text = languageClass.getTextForOpeningSerialPort(language, serialPortName);
                                wait(500);
                            }
                        }
                    }

                    // An abort before every target was done is reported with the ids finished so
                    // far, as in the LUMIBOX SLM path.
                    if (abortedSendingData && i < listOfTargetedIds.Count)
                    {
                        string ids = "";
                        for (int j = 0; j < i; j++)
                        {
                            ids += listOfIds[j].ToString() + ", ";
                        }
                        if (ids.Length > 0) ids = ids.Remove(ids.Length - 2, 2);

                        resetComponentsAfterSendingSchedule();
                        MessageBox.Show(languageClass.getMessageForAbortedSendingOftIntervalsToPanther(language, ids), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        resetComponentsAfterSendingSchedule();
                        MessageBox.Show(languageClass.getMessageForCorrectSentIntervalsToPanther(language), deviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                {
                    // Shown when the 100 ms connection test found no device; the port is still
                    // closed below.
                    MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                comm.Close();
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForCOMPortFailedToOpen(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Waits the given milliseconds on the UI thread while handling messages every 10 ms, so
        /// buttons such as abort keep working and their handlers can run inside this call. Zero or
        /// negative values return at once.
        /// </summary>
        private void wait(int miliseconds)
        {
            DateTime endTime = System.DateTime.Now;
            while (endTime.AddMilliseconds(miliseconds) > System.DateTime.Now)
            {
                // To avoid application get 'freezed'
                Application.DoEvents();

                Thread.Sleep(10);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Erase is routed by deviceType to the matching protocol with isSending false; any other
        /// device type only shows the no-device message.
        /// </summary>
        private void eraseScheduleButton_Click(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.LumiboxSLM)
            {
                sendOrEraseSequenceForLumibox(false);
            }
            else if (deviceType == DeviceType.ECOBOX)
            {
                sendOrEraseSequenceForEcobox(false);
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForNoDeviceConnected(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Revalidates on every edit. isCorrectFormat also rebuilds listOfIds, so the targets used
        /// by the send and erase paths follow the text last typed. Invalid text turns red, disables
        /// both actions and gets a tooltip; valid text clears the tooltip.
        /// </summary>
        private void lampIdsRangeTextBox_TextChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (isCorrectFormat(lampIdsRangeTextBox.Text))
            {
                lampIdsRangeTextBox.ForeColor = Color.Black;
                sendIntervalsButton.Enabled = true;
                eraseIntervalsButton.Enabled = true;
                toolTip1.SetToolTip(lampIdsRangeTextBox, "");
            }
            else
            {
                lampIdsRangeTextBox.ForeColor = Color.Red;
                sendIntervalsButton.Enabled = false;
                eraseIntervalsButton.Enabled = false;
                toolTip1.SetToolTip(lampIdsRangeTextBox, languageClass.getWrongFormatForIDRangeText(language));
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Parses a comma-separated list of single ids and from-to ranges into listOfIds and
        /// returns whether all of it is valid. Ids must be above 0 and below the limit: 200 in
        /// group mode (1–199), 65536 otherwise (1–65535). Duplicates are dropped and order of first
        /// appearance is kept. Example: "3-5,4,10" gives [3, 4, 5, 10].
        /// </summary>
        private bool isCorrectFormat(string ranges)
        {
            try
            {
                // Broadcast accepts any text and returns before listOfIds is cleared, so in that
                // mode the list keeps its earlier content.
                if (regMode == RegulationMode.Broadcast) return true;

                int startValue = 0;
                int maxIdValue = 65536;
                if (regMode == RegulationMode.Group)
                {
                    maxIdValue = 200;
                }
                string[] rangesSplitted = ranges.Split(new char[] { ',' });
                // The list is cleared before parsing and filled as tokens are read, so after a
                // false result it holds whatever came before the bad token.
                listOfIds.Clear();

                if (rangesSplitted.Length > 0)
                {
                    for (int i = 0; i < rangesSplitted.Length; i++)
                    {
                        // A range needs exactly two integers, with from strictly less than to and
                        // both inside the limits. "5-5", "7-3", "1-2-3" and "-4" (which splits
                        // into an empty part and "4") all fail. int.TryParse accepts surrounding
                        // spaces, so "1 - 3" passes.
                        if (rangesSplitted[i].Contains("-"))
                        {
                            string[] range = rangesSplitted[i].Split(new char[] { '-' });
                            if (range.Length == 2)
                            {
                                int from = 0;
                                int to = 0;
                                if (int.TryParse(range[0], out from) && int.TryParse(range[1], out to))
                                {
                                    if (from < to)
                                    {
                                        if (from > startValue && from < maxIdValue && to > startValue && to < maxIdValue)
                                        {
                                            for (int j = from; j <= to; j++)
                                            {
                                                if (!listOfIds.Contains(j)) listOfIds.Add(j);
                                            }
                                        }
                                        else return false;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else return false;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // An empty last token after at least one id allows a trailing comma,
                            // as in "4,". An empty text on its own has no ids yet and fails in the
                            // parse below.
                            if (i == rangesSplitted.Length - 1 && rangesSplitted[i].Equals("") && listOfIds.Count > 0)
                            {
                                return true;
                            }
                            int id = 0;
                            if (int.TryParse(rangesSplitted[i], out id))
                            {
                                if (id > startValue && id < maxIdValue)
                                {
                                    if (!listOfIds.Contains(id)) listOfIds.Add(id);
                                }
                                else return false;
                            }
                            else return false;
                        }
                    }
                    return true;
                }
                else
                {
                    int id = 0;
                    if (int.TryParse(ranges, out id))
                    {
                        if (id > startValue && id < maxIdValue)
                        {
                            if (!listOfIds.Contains(id)) listOfIds.Add(id);
                            return true;
                        }
                        else return false;
                    }
                    else return false;
                }
            }
            catch
            {
                // Outside broadcast, a null text makes Split throw, and that lands here as
                // invalid, as does any other exception.
                return false;
            }
        }

        /// <summary>
        /// Only sets the flag and disables the button. The running loop pumps messages while it
        /// waits, sees the flag at its next check and stops there.
        /// </summary>
        private void abortSendingSequenceButton_Click(object sender, EventArgs e)
        {
            abortedSendingData = true;
            abortSendingSequenceButton.Enabled = false;
            installingSequenceLabel.Text = languageClass.getTextForAbortedSendingText(language);
        }

        /// <summary>
        /// Same effect as the send abort, for an erase run; both write abortedSendingData.
        /// </summary>
        private void abortErasingButton_Click(object sender, EventArgs e)
        {
            abortedSendingData = true;
            abortErasingButton.Enabled = false;
            installingSequenceLabel.Text = languageClass.getTextForAbortedSendingText(language);
        }

        /// <summary>
        /// The panel buttons only change the menu item's Checked value. Showing and hiding happen
        /// in its CheckedChanged handler, so the menu and the buttons stay in step.
        /// </summary>
        private void showSendingIntervalsPanelButton_Click(object sender, EventArgs e)
        {
            sendingIntervalsToolStripMenuItem.Checked = !sendingIntervalsToolStripMenuItem.Checked;
        }

        private void hideSendingIntervalsPanelButton_Click(object sender, EventArgs e)
        {
            sendingIntervalsToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Shows or hides the intervals panel and restyles the toggle button to match: light with
        /// an up arrow while open, dark with a down arrow while closed.
        /// </summary>
        private void sendingIntervalsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (sendingIntervalsToolStripMenuItem.Checked)
            {
                sendingIntervalsPanel.Show();
                showSendingIntervalsPanelButton.BackColor = System.Drawing.Color.LightGray;
                showSendingIntervalsPanelButton.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
                showSendingIntervalsPanelButton.Arrow = ButtonWithArrow.ArrowType.Up;
            }
            else
            {
                sendingIntervalsPanel.Hide();
                showSendingIntervalsPanelButton.BackColor = System.Drawing.Color.DimGray;
                showSendingIntervalsPanelButton.ForeColor = System.Drawing.Color.White;
                showSendingIntervalsPanelButton.Arrow = ButtonWithArrow.ArrowType.Down;
            }
        }

        // History of sent schedules saving
        private void openHistoryOfSentSchedules()
        {
            // Any exception from the check or the read leaves an empty history. Each save rewrites
            // the whole list, so entries in an unreadable file are replaced at the next successful
            // send.
            try
            {
                // The ECS subfolder is preferred. The older file directly under BRILETOR is still
                // read, but saving always writes to ECS. A missing or unreadable file starts an
                // empty history.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS\history.dat"))
                {
                    historyOfSentSchedules = new Serializer(language, applicationName).deSerializeHistoryOfSentSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS\history.dat");
                }
                else if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\history.dat")) // backwards compatibility 
                {
                    historyOfSentSchedules = new Serializer(language, applicationName).deSerializeHistoryOfSentSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\history.dat");
                }
                else historyOfSentSchedules = new List<Schedule>();
            }
            catch
            {
                historyOfSentSchedules = new List<Schedule>();
            }
        }

        /// <summary>
        /// Writes the full history list to the ECS file. A missing folder is created and the write
        /// is tried once more; an exception from that second attempt is not caught by the empty
        /// catch below and reaches the caller. Any other failure is ignored, so a target still
        /// counts as done even if its history was not saved.
        /// </summary>
        private void saveHistoryOfSentSchedules()
        {
            try
            {
                new Serializer(language, applicationName).serializeHistoryOfSentSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS\history.dat", historyOfSentSchedules);
            }
            catch (DirectoryNotFoundException)
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS");
                new Serializer(language, applicationName).serializeHistoryOfSentSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS\history.dat", historyOfSentSchedules);
            }
            catch
            {
            }
        }

        #region ToolStripMenu Color Fixes
        /// <summary>
        /// These handlers keep each top-level menu's text readable: WindowFrame while hovered or
        /// opened, Menu when closed. MouseLeave skips the reset while the item is Pressed, so the
        /// dark text stays until DropDownClosed restores it.
        /// </summary>
        private void harmonogramToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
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
            if (!harmonogramToolStripMenuItem.Pressed)
                harmonogramToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        /// <summary>
        /// Same hover and open pattern as above, for zobrazitToolStripMenuItem.
        /// </summary>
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

        /// <summary>
        /// Same pattern, for nastaveniaToolStripMenuItem.
        /// </summary>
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

        /// <summary>
        /// Same pattern, for pomocnikToolStripMenuItem.
        /// </summary>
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

        /// <summary>
        /// Same pattern, for toolsToolStripMenuItem.
        /// </summary>
        private void toolsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            toolsToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void toolsToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            toolsToolStripMenuItem.ForeColor = SystemColors.Menu;
        }

        private void toolsToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            toolsToolStripMenuItem.ForeColor = SystemColors.WindowFrame;
        }

        private void toolsToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            if (!toolsToolStripMenuItem.Pressed)
                toolsToolStripMenuItem.ForeColor = SystemColors.Menu;
        }
        #endregion

        /// <summary>
        /// Registers the current graph as a schedule and returns its new id, or -1 when the dialog
        /// is cancelled or saving fails. Both adaptivity values are passed to graphPanel before the
        /// snapshot is taken with getScheduleForSavingHistory and target 0.
        /// </summary>
        private int showScheduleRegistrationForm()
        {
            graphPanel.adaptivityBeforeMidnightChanged((int)adaptivityBeforeMidnightNumericUpDown.Value);
            graphPanel.adaptivityAfterMidnightChanged((int)adaptivityAfterMidnightNumericUpDown.Value);
            Schedule scheduleForRegistration = graphPanel.getScheduleForSavingHistory(scheduleName, 0);

            RegisterScheduleForm registerScheduleForm = new RegisterScheduleForm(evidenceOfSchedules, scheduleForRegistration, language, applicationName);
            DialogResult registerResult = registerScheduleForm.ShowDialog();

            if (registerResult == DialogResult.OK)
            {
                evidenceOfSchedules.ListOfRegisteredScheduled.Add(registerScheduleForm.Schedule);
                // A failed save removes the schedule again, so the in-memory list matches the
                // file. On success the graph is marked unchanged and named after the schedule, and
                // the window title becomes "name - applicationName".
                if (saveEvidenceOfSchedules())
                {
                    graphPanel.IsNewScheduletWithoutChanges = true;
                    graphPanel.Schedule.FileName = registerScheduleForm.Schedule.ScheduleName;
                    this.Text = registerScheduleForm.Schedule.ScheduleName + " - " + applicationName;
                    return registerScheduleForm.Schedule.ScheduleId;
                }
                else evidenceOfSchedules.ListOfRegisteredScheduled.Remove(registerScheduleForm.Schedule);
            }
            return -1;
        }

        /// <summary>
        /// Writes the registry to the ECS file and returns true. A missing folder is created and
        /// the write retried once; an exception in that retry propagates to the caller instead of
        /// producing false. Other failures show a registration error and return false.
        /// </summary>
        private bool saveEvidenceOfSchedules()
        {
            try
            {
                Serializer serializer = new Serializer(this.language, this.applicationName);
                serializer.serializeEvidenceOfSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS\schedulesEvidence.dat", evidenceOfSchedules);
                return true;
            }
            catch (DirectoryNotFoundException)
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS");
                Serializer serializer = new Serializer(this.language, this.applicationName);
                serializer.serializeEvidenceOfSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS\schedulesEvidence.dat", evidenceOfSchedules);
                return true;
            }
            catch
            {
                MessageBox.Show(languageClass.getRegistrationFailedMessageText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Prefers the ECS file and falls back to the file one folder up. With neither file, or on
        /// any read error, it starts an empty registry. The combo box is refreshed afterwards in
        /// every case.
        /// </summary>
        private void loadEvidenceOfSchedules()
        {
            try
            {
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS\schedulesEvidence.dat"))
                {
                    evidenceOfSchedules = new Serializer(language, applicationName).deSerializeEvidenceOfSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS\schedulesEvidence.dat");
                }
                else if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\schedulesEvidence.dat")) // backwards compatibility 
                {
                    evidenceOfSchedules = new Serializer(language, applicationName).deSerializeEvidenceOfSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\schedulesEvidence.dat");
                }
                else evidenceOfSchedules = new EvidenceOfSchedules();
            }
            catch
            {
                evidenceOfSchedules = new EvidenceOfSchedules();
            }
            actualizeEvidenceCombobox();
        }

        /// <summary>
        /// Lists names in registry order, because both send paths use the combo box's SelectedIndex
        /// directly as an index into ListOfRegisteredScheduled; the two must stay in the same
        /// order.
        /// </summary>
        private void actualizeEvidenceCombobox()
        {
            evidenceOfSchedulesComboBox.Items.Clear();
            foreach (Schedule s in evidenceOfSchedules.ListOfRegisteredScheduled)
            {
                evidenceOfSchedulesComboBox.Items.Add(s.ScheduleName);
            }
        }

        /// <summary>
        /// The dialog receives the registry object itself. The file is saved and the combo box
        /// rebuilt only when the dialog reports a change.
        /// </summary>
        private void showEditEvidenceOfSchedulesForm()
        {
            EditEvidenceOfSchedulesForm editEvidenceOfSchedulesForm = new EditEvidenceOfSchedulesForm(evidenceOfSchedules, language, applicationName);
            editEvidenceOfSchedulesForm.ShowDialog();
            if (editEvidenceOfSchedulesForm.IsSomethingChanged)
            {
                saveEvidenceOfSchedules();
                actualizeEvidenceCombobox();
            }
        }
        #endregion
    }
}
