/*
 * Drives the main window through reflection: `field` reads private members and `click` calls
 * private event handlers directly. `answering` runs a Windows Forms timer while a handler is
 * blocked in a modal dialog, so the timer's callback can fill in, accept or cancel the dialogs
 * that appear. Each test gets its own `XDG_CONFIG_HOME` folder. Settings a form stores there, such
 * as the language, reach the next form within the same test but never another test. Tests that
 * talk to a device pair `connectedTo` with a `StandIn` process serving `StandIn.PortName`.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuabeRex.Tests
{
    /// <summary>
    /// The main window as Program starts it, with its settings in a folder of its own.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no hyphens) makes the folder unique, and xUnit
        /// builds a new instance for every test, so no two tests share settings.
        /// </summary>
        private readonly string config = Path.Combine(Path.GetTempPath(), "quaberex-main-" + Guid.NewGuid().ToString("N"));

        public MainWindowTests()
        {
            // Only the variable is set here; the folder itself is not created, which is why the
            // save test creates it before writing into it.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
        }

        public void Dispose()
        {
            // The variable is cleared first so code running after this test does not read settings
            // from a folder about to be deleted.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            // The folder is deleted only if a form or test created it, and then recursively with
            // everything in it.
            if (Directory.Exists(config)) Directory.Delete(config, true);
        }

        private static T field<T>(object owner, string name)
        {
            // `GetField` with `NonPublic | Instance` finds only instance fields of the runtime
            // type. A misspelt name yields null and the call throws, and a wrong `T` makes the
            // cast throw `InvalidCastException`.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void click(Form form, string handler)
        {
            // The handler gets a null sender and `EventArgs.Empty`. It runs synchronously on the
            // test thread, so a handler that opens a modal dialog does not return until that
            // dialog closes. Exceptions from the handler arrive wrapped in
            // `TargetInvocationException`.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while a timer runs onTick and answers each message box Yes (an OK box
        /// closes); returns the last message's text (Mono's MessageBoxForm).
        /// </summary>
        private static string answering(Action action, Action onTick)
        {
            // Stays null when no message box appears, so callers can tell "no message" from a
            // message.
            string message = null;
            // This is the Windows Forms timer, so it ticks only while a message loop runs: here
            // that means inside the modal loop of a dialog opened by `action`, about every 50 ms.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // `onTick` runs before the box is looked for, so it can deal with forms that are
                // not message boxes, such as file dialogs or registration forms, on the same tick.
                onTick();
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box == null) return;
                message = field<string>(box, "msgbox_text");
                // Setting `DialogResult` on a modal form ends its modal loop. Each box is
                // therefore answered on the tick that finds it, and a second box later simply
                // overwrites `message`.
                box.DialogResult = DialogResult.Yes;
            };
            timer.Start();
            action();
            // The timer stops only after `action` returns, so boxes shown anywhere during the
            // handler are answered.
            timer.Stop();
            return message;
        }

        private static string click(Form form, string handler, Action onTick)
        {
            // The same handler call as above, but with dialogs handled by `onTick` and the last
            // message box's text returned.
            return answering(() => click(form, handler), onTick);
        }

        /// <summary>
        /// Cancels every dialog but the main window and message boxes: a file dialog, a form.
        /// </summary>
        private static void cancelDialogs(Form form)
        {
            // `ToList` takes a snapshot because setting `DialogResult` closes forms and changes
            // `OpenForms` while it is being walked. The `Visible` check skips forms that are
            // hidden but still listed.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible && !f.GetType().Name.Contains("MessageBox")).ToList())
                dialog.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The main window with its device on the stand-in's port, as Connect leaves it.
        /// </summary>
        private static QuabeRexForm connectedTo(DeviceType device)
        {
            // An empty argument array starts the window with a new schedule, as the first test
            // shows.
            QuabeRexForm form = new QuabeRexForm(new string[0]);
            // Setting the private port name and device type directly skips the device and port
            // dialogs that the menu handler would open.
            form.GetType().GetField("serialPortName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, StandIn.PortName);
            form.GetType().GetField("deviceType", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, device);
            // Address 1 is the one the Modbus tests open against a `StandIn` started without
            // `--addresses`.
            field<NModbus4Communication>(form, "modbus").ModulatorAddress = 1;
            return form;
        }

        /// <summary>
        /// Answers the registration form that Install opens for a schedule not registered yet.
        /// </summary>
        private static void registerAs(string name)
        {
            // Returns quietly when no registration form is open, so it can be passed as `onTick`
            // and run on every tick.
            RegisterScheduleForm register = Application.OpenForms.OfType<RegisterScheduleForm>().FirstOrDefault();
            if (register == null) return;
            // The name goes into the first text box, and the button whose text is "Save" confirms
            // it.
            register.Controls.OfType<TextBox>().First().Text = name;
            register.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
        }

        [Fact]
        public void StartsWithANewForcedMidnightScheduleOrTheFileGivenAsArgument()
        {
            // With no arguments the window opens a forced-midnight schedule with three separation
            // lines.
            QuabeRexForm started = new QuabeRexForm(new string[0]);
            GraphPanel panel = field<GraphPanel>(started, "graphPanel");
            Assert.True(panel.ForcedMidnightRadioButtonChecked);
            Assert.Equal(3, panel.SeparationLines.Count);

            // Builds a one-interval fixed-control schedule with height 90 and writes it to a file.
            // The next form receives that file as its command-line argument.
            panel.createNewFixedControlSchedule();
            panel.IntervalLines[0].HeightOfReducedIntenzity = 90;
            panel.createScheduleForSaving();
            panel.Schedule.FileName = "Night";
            string file = Path.Combine(Path.GetTempPath(), "quaberex-start.ecsa");
            new Serializer("English", "QuabeRex 3").serializeSchedule(file, panel.Schedule);

            QuabeRexForm opened = new QuabeRexForm(new[] { file });
            GraphPanel openedPanel = field<GraphPanel>(opened, "graphPanel");
            Assert.True(openedPanel.FixedControlActive);
            Assert.Equal(90, openedPanel.IntervalLines.Single().HeightOfReducedIntenzity);
            Assert.StartsWith("Night - ", opened.Text);
            // Starting a new schedule resets the title to the new-schedule text in the form's
            // current language, followed by " - ".
            click(opened, "newScheduleForForcedMidnight");
            Assert.StartsWith(new Languages().getTextForNewSchedule(field<string>(opened, "language")) + " - ", opened.Text);
        }

        [Fact]
        public void ChosenLanguageIsRememberedAfterARestart()
        {
            QuabeRexForm first = new QuabeRexForm(new string[0]);
            // Checking the radio button alone is enough to store the language in the config
            // folder, as the second form shows.
            field<RadioButton>(first, "russianLanguageRadioButton").Checked = true;
            Assert.Equal("Russian", field<string>(first, "language"));

            // This form reads the same `XDG_CONFIG_HOME` folder, so it starts in Russian.
            QuabeRexForm restarted = new QuabeRexForm(new string[0]);
            Assert.Equal("Russian", field<string>(restarted, "language"));
        }

        [Fact]
        public void LampIdRangeIsValidatedWhenTheModeChangesAndADescendingRangeIsRefused()
        {
            QuabeRexForm form = new QuabeRexForm(new string[0]);
            ComboBox regulationMode = field<ComboBox>(form, "regulationModeComboBox");
            TextBox range = field<TextBox>(form, "lampIdsRangeTextBox");
            Button send = field<Button>(form, "sendIntervalsButton");

            // Index 1 is lamp-ID mode (the items are broadcast and luminaire ID). With the range
            // still empty, the box enables but sending stays disabled.
            regulationMode.SelectedIndex = 1;
            Assert.True(range.Enabled);
            Assert.False(send.Enabled);
            // A descending range such as "5-2" is refused and keeps sending disabled.
            range.Text = "5-2";
            Assert.False(send.Enabled);
            // "2-5,9" expands the range to 2, 3, 4, 5 and adds the single 9, giving five IDs in
            // the list.
            range.Text = "2-5,9";
            Assert.True(send.Enabled);
            Assert.Equal(new[] { 2, 3, 4, 5, 9 }, field<System.Collections.Generic.List<int>>(form, "listOfIds").ToArray());
        }

        [Fact]
        public void MidnightOffsetTypedWhileACountryIsChosenReplacesTheCountry()
        {
            QuabeRexForm form = new QuabeRexForm(new string[0]);
            ComboBox country = field<ComboBox>(form, "countryComboBox");
            NumericUpDown offset = field<NumericUpDown>(form, "offsetOfMidnightNumericUpDown");
            // Choosing the first country sets its offset, 19, in the box.
            country.SelectedIndex = 0;
            Assert.Equal(19, offset.Value);
            // Typing 30 clears the country selection to -1; both the box and the schedule keep 30.
            offset.Value = 30;
            Assert.Equal(-1, country.SelectedIndex);
            Assert.Equal(30, offset.Value);
            Assert.Equal(30, field<GraphPanel>(form, "graphPanel").Schedule.CountryOffset);
        }
        [Fact]
        public void SaveCancelledBeforeANewScheduleKeepsTheWorkAndALaterSaveKeepsIt()
        {
            QuabeRexForm form = new QuabeRexForm(new string[0]);
            GraphPanel panel = field<GraphPanel>(form, "graphPanel");
            // Marks the work as changed, so starting a fixed-control schedule first asks whether
            // to save.
            panel.IsNewScheduletWithoutChanges = false;
            // The save question is answered Yes, the save-as dialog is cancelled.
            click(form, "newScheduluForFixedControl", () => cancelDialogs(form));
            // Cancelling the save-as dialog cancels the switch as well, so forced midnight stays
            // selected.
            Assert.True(panel.ForcedMidnightRadioButtonChecked);

            // Once a save file name is set, `saveSchedule` writes directly without a dialog. The
            // directory must exist first, because the constructor only set the variable.
            panel.Schedule.SaveFileName = Path.Combine(config, "night.ecsa");
            Directory.CreateDirectory(config);
            // `Invoke` gets null arguments because the method takes no parameters.
            form.GetType().GetMethod("saveSchedule", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            Assert.True(panel.ForcedMidnightRadioButtonChecked);
            Assert.True(File.Exists(panel.Schedule.SaveFileName));
        }

        [Fact]
        public void RegisterComboKeepsUnsavedWorkAndStaysFreeWhenASaveOrRegistrationIsCancelledAndAFullRegisterSaysSo()
        {
            QuabeRexForm form = connectedTo(DeviceType.ECOBOX);
            GraphPanel panel = field<GraphPanel>(form, "graphPanel");
            ComboBox combo = field<ComboBox>(form, "evidenceOfSchedulesComboBox");
            // Height 90 is set before the schedule is registered as "Summer" from the menu. A new
            // forced-midnight schedule then leaves the register combo with nothing selected.
            panel.IntervalLines[0].HeightOfReducedIntenzity = 90;
            click(form, "scheduleRegistrationToolStripMenuItem_Click", () => registerAs("Summer"));
            click(form, "newScheduleForForcedMidnight");
            Assert.Equal(-1, combo.SelectedIndex);

            // Install asks to register the schedule first; the registration is cancelled.
            click(form, "sendDataButton_Click", () => cancelDialogs(form));
            // Picking the registered entry while any message box is answered Yes leaves the panel
            // holding the height 90 that was set before registering.
            answering(() => combo.SelectedIndex = 0, () => { });
            Assert.Equal(90, panel.IntervalLines[0].HeightOfReducedIntenzity);

            // Unsaved work, a pick, Yes to "save?", and the Save as dialog cancelled.
            panel.IntervalLines[0].HeightOfReducedIntenzity = 40;
            panel.IsNewScheduletWithoutChanges = false;
            // The change-check timer handler is called by hand, because no message loop runs
            // between these statements to tick it.
            click(form, "refreshTimeForChangesInScheme_Tick");
            // Yes to "save?" followed by a cancelled save-as keeps the edit at 40 and puts the
            // combo back to no selection.
            answering(() => combo.SelectedIndex = 0, () => cancelDialogs(form));
            Assert.Equal(40, panel.IntervalLines[0].HeightOfReducedIntenzity);
            Assert.Equal(-1, combo.SelectedIndex);

            EvidenceOfSchedules evidence = field<EvidenceOfSchedules>(form, "evidenceOfSchedules");
            // One registered schedule is added for every available ID, so no ID is free. The menu
            // then shows only the exceeded-maximum message, which `click` returns.
            foreach (int id in evidence.getAvailableSchedulesIDs()) evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = id });
            Assert.Equal(new Languages().getMessageForErrorBecauseOfExceededMaximumOfRegisteredSequences(field<string>(form, "language")),
                         click(form, "scheduleRegistrationToolStripMenuItem_Click", () => { }));
        }

        [Fact]
        public void LanguageChangesAfterAnEcoboxConnectionAndACancelledConnect()
        {
            using (new StandIn("ecobox"))
            {
                QuabeRexForm form = new QuabeRexForm(new string[0]);
                bool chosen = false;
                click(form, "communicationSettingToolStripMenuItem_Click", () =>
                {
                    // The first tick that finds the device chooser accepts it once, guarded by
                    // `chosen`. Later ticks press OK on the port search only when it has listed a
                    // port and enabled its button.
                    ChooseDeviceForm choose = Application.OpenForms.OfType<ChooseDeviceForm>().FirstOrDefault();
                    CommunicationSetting search = Application.OpenForms.OfType<CommunicationSetting>().FirstOrDefault();
                    // Posted, so the search it opens runs outside this tick.
                    if (choose != null && !chosen) { chosen = true; choose.BeginInvoke((Action)choose.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick); }
                    else if (search != null && field<ComboBox>(search, "serialPortsComboBox").Items.Count > 0 && field<Button>(search, "OKbutton").Enabled)
                        field<Button>(search, "OKbutton").PerformClick();
                });
                Assert.Equal(DeviceType.ECOBOX, field<DeviceType>(form, "deviceType"));
                // Opening the connection dialog again and cancelling it leaves no device selected.
                click(form, "communicationSettingToolStripMenuItem_Click", () => cancelDialogs(form));
                Assert.Equal(DeviceType.NotSelected, field<DeviceType>(form, "deviceType"));

                Languages texts = new Languages();
                field<RadioButton>(form, "russianLanguageRadioButton").Checked = true;
                // The Russian language changes the mode items, the window title and the checked
                // menu entry together.
                Assert.Equal(new[] { texts.getBroadcastRadioButtonText("Russian"), texts.getLuminaireIDText("Russian") }, field<ComboBox>(form, "regulationModeComboBox").Items.Cast<string>());
                Assert.Equal(texts.getTextForNewSchedule("Russian") + " - QuabeRex 3", form.Text);
                Assert.True(field<ToolStripMenuItem>(form, "russianLanguageToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void SpeedBarStartsAtThePlayingIntervalSoAStepFasterPlaysFaster()
        {
            QuabeRexForm form = new QuabeRexForm(new string[0]);
            int interval = field<int>(form, "intervalOfPlaying");
            // Moving the speed bar one step up makes the playing interval smaller, so the graph
            // plays faster.
            field<TrackBar>(form, "speedOfPlayingTrackBar").Value++;
            Assert.True(field<int>(form, "intervalOfPlaying") < interval);
        }

        [Fact]
        public void PrintedPageHoldsTheScheduleGraph()
        {
            QuabeRexForm form = new QuabeRexForm(new string[0]);
            PrintDocument document = field<PrintDocument>(form, "printDocument");
            document.DefaultPageSettings.Landscape = true;
            // `PreviewPrintController` renders each page to an image instead of sending it to a
            // printer, so pixels of the first page can be read.
            PreviewPrintController preview = new PreviewPrintController();
            document.PrintController = preview;
            document.Print();
            Bitmap page = new Bitmap(preview.GetPreviewPageInfo()[0].Image);
            // A point inside the page carries the graph colour, while the right edge of the page
            // is white.
            Assert.Equal(Color.FromArgb(33, 150, 243).ToArgb(), page.GetPixel(400, 200).ToArgb());
            Assert.Equal(Color.White.ToArgb(), page.GetPixel(page.Width - 1, 200).ToArgb());
        }

        [Fact]
        public void ErasingFromLampIdsThroughTheEcoboxStopsAtTheAbort()
        {
            using (StandIn standIn = new StandIn("ecobox"))
            {
                QuabeRexForm form = connectedTo(DeviceType.ECOBOX);
                field<ComboBox>(form, "regulationModeComboBox").SelectedIndex = 1;
                // Lamp-ID mode with the range 1-40 makes the erase run lamp by lamp, updating the
                // label with each ID.
                field<TextBox>(form, "lampIdsRangeTextBox").Text = "1-40";
                // Abort while the third lamp is being served.
                string message = click(form, "eraseScheduleButton_Click", () =>
                {
                    // The abort is pressed only when it is enabled and the label shows lamp 3. The
                    // message then lists IDs 1 to 3 as done.
                    if (field<Button>(form, "abortErasingButton").Enabled && field<Label>(form, "installingSequenceLabel").Text.EndsWith("ID 3...")) click(form, "abortErasingButton_Click");
                });
                Assert.EndsWith("terminated.\nSequence was successufully sent for IDs: 1, 2, 3.", message);
                Assert.NotNull(standIn.WaitFor(line => line == "ECOBOX: remove schedule from lamp 3"));
                // `WaitFor` waits its full 5 s before returning null, which shows that no erase
                // command for lamp 4 reached the device.
                Assert.Null(standIn.WaitFor(line => line == "ECOBOX: remove schedule from lamp 4"));
            }
        }

        [Fact]
        public void ForcedMidnightInstallToLampIdsGivesEachLampItsAdaptivityAndItsHistoryEntry()
        {
            using (StandIn standIn = new StandIn("ecobox"))
            {
                QuabeRexForm form = connectedTo(DeviceType.ECOBOX);
                field<NumericUpDown>(form, "adaptivityBeforeMidnightNumericUpDown").Value = 20;
                field<NumericUpDown>(form, "adaptivityAfterMidnightNumericUpDown").Value = 40;
                field<ComboBox>(form, "regulationModeComboBox").SelectedIndex = 1;
                field<TextBox>(form, "lampIdsRangeTextBox").Text = "5-6";
                // Installing asks for registration first; "Winter" is the first registration in a
                // fresh config, hence schedule id 1.
                string message = click(form, "sendDataButton_Click", () => registerAs("Winter"));
                Assert.Contains("success", message);
                foreach (int lamp in new[] { 5, 6 })
                {
                    // For each lamp, the three device lines just before its schedule line must be
                    // the adaptivity-before, adaptivity-after and schedule-id commands, in that
                    // order.
                    string[] sent = standIn.Lines.Where(line => line.StartsWith("ECOBOX: ")).ToArray();
                    int schedule = Array.FindIndex(sent, line => line.Contains("to lamp " + lamp + ":"));
                    Assert.Equal(new[] { "ECOBOX: single command: adaptivity before midnight = 20", "ECOBOX: single command: adaptivity after midnight = 40",
                                         "ECOBOX: single command: schedule id = 1" }, sent.Skip(schedule - 3).Take(3));
                }
                // Each lamp gets its own history entry, in the order 5 then 6.
                Assert.Equal(new[] { 5, 6 }, field<System.Collections.Generic.List<Schedule>>(form, "historyOfSentSchedules").Select(s => s.LampId));
            }
        }

        [Fact]
        public void LumiboxInstallFailureShowsItsOwnReasonEachTime()
        {
            QuabeRexForm form = connectedTo(DeviceType.LumiboxSLM);
            Label label = field<Label>(form, "installingSequenceLabel");
            Languages texts = new Languages();
            // Install, and abort once the label shows the failure (or after 10 s); returns its tooltip.
            Func<string, string> failedInstall = failure =>
            {
                string reason = null;
                // The 10 s deadline makes sure the install is aborted even if the expected failure
                // label never appears. In that case `reason` stays null.
                DateTime deadline = DateTime.Now.AddSeconds(10);
                click(form, "sendDataButton_Click", () =>
                {
                    registerAs("Winter");
                    // The reason is read from the label's tooltip on the first tick that shows the
                    // failure text. On the following ticks the abort button ends the install.
                    if (reason == null && label.Text == failure) reason = field<ToolTip>(form, "toolTip1").GetToolTip(label);
                    if ((reason != null || DateTime.Now > deadline) && field<Button>(form, "abortSendingSequenceButton").Enabled) click(form, "abortSendingSequenceButton_Click");
                });
                return reason;
            };
            // Slave exception 3 reports its code name, `Illegal_data` (as in `ModbusTests`), at
            // the end of the tooltip. Each `StandIn` is disposed before the next one is started on
            // the same port.
            using (new StandIn("lumibox --exception 3"))
                Assert.EndsWith("Illegal_data", failedInstall(texts.getMessageForExecutionOfInstructionFailed("English")));
            // A device state of 7 after the write is shown as the message for `OTHER_ERROR`.
            using (new StandIn("lumibox --state-after-write 7"))
                Assert.Equal(texts.getMessageForStateOfDevice("English", texts.getState("English", ModulatorState.OTHER_ERROR)),
                             failedInstall(texts.getMessageForInstructionFailedToExecuteShortLumiboxSLM("English")));
        }
    }
}
