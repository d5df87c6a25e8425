/*
 * Covers schedule bookkeeping. EvidenceOfSchedules hands out free schedule IDs, and
 * RegisterScheduleForm and HistoryOfSentSchedulesForm are driven from their Shown events.
 * Serializer writes the evidence and history below the application data folder and reads them
 * back. StaticMembers.compareSchedules is checked to tell schedules apart by their levels. The
 * serializer test points XDG_CONFIG_HOME at a fresh temporary folder so that the application data
 * path lands there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuabeRex.Tests
{
    public class EvidenceTests
    {
        [Fact]
        public void RegisteringTakesAFreeIdAndAFullEvidenceGivesNone()
        {
            EvidenceOfSchedules evidence = new EvidenceOfSchedules();
            // IDs are handed out from 1 upward. With 1 and 3 taken, the free list starts 2, 4 and
            // ends at 255, the highest ID handed out.
            Assert.Equal(1, evidence.getAvailableSchedulesIDs().First());
            evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = 1 });
            evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = 3 });
            List<int> free = evidence.getAvailableSchedulesIDs();
            Assert.Equal(new[] { 2, 4 }, free.Take(2).ToArray());
            Assert.Equal(255, free.Last());

            // Taking every free ID leaves an empty list rather than a reused ID.
            foreach (int id in free) evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = id });
            Assert.Empty(evidence.getAvailableSchedulesIDs());
        }

        [Fact]
        public void RegisterScheduleFormGivesTheFirstFreeIdAndTheNameTyped()
        {
            EvidenceOfSchedules evidence = new EvidenceOfSchedules();
            evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = 1 });
            // With ID 1 already registered, the form should assign 2, the first free one.
            RegisterScheduleForm form = new RegisterScheduleForm(evidence, new Schedule(), "English", "QuabeRex 3");
            form.Shown += (sender, e) =>
            {
                // Controls.OfType looks only at direct children, so this relies on the name box
                // and the Save button sitting on the form itself.
                form.Controls.OfType<TextBox>().First().Text = "Winter";
                form.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal(2, form.Schedule.ScheduleId);
            Assert.Equal("Winter", form.Schedule.ScheduleName);
        }

        [Fact]
        public void EvidenceSavedIntoAFolderThatDoesNotExistYetReadsBack()
        {
            string config = Path.Combine(Path.GetTempPath(), "quaberex-config-" + Guid.NewGuid().ToString("N"));
            // On Unix the ApplicationData folder is read from XDG_CONFIG_HOME. Pointing it at a
            // folder that does not exist checks that saving creates the missing directories.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            try
            {
                // The path is built with backslashes. The File.Exists check below uses
                // forward-slash folders, so it passes only if this path ends up as nested
                // directories.
                string file = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS\schedulesEvidence.dat";
                Assert.False(Directory.Exists(config));
                EvidenceOfSchedules evidence = new EvidenceOfSchedules();
                evidence.ListOfRegisteredScheduled.Add(new Schedule { ScheduleId = 7, ScheduleName = "Summer" });
                Serializer serializer = new Serializer("English", "QuabeRex 3");
                serializer.serializeHistoryOfSentSchedules(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\ECS\history.dat", evidence.ListOfRegisteredScheduled);
                serializer.serializeEvidenceOfSchedules(file, evidence);
                Assert.True(File.Exists(Path.Combine(config, "SEAK/ECS/schedulesEvidence.dat")));
                EvidenceOfSchedules read = serializer.deSerializeEvidenceOfSchedules(file);
                Assert.Equal("Summer", read.ListOfRegisteredScheduled.Single().ScheduleName);
                Assert.Equal(7, read.ListOfRegisteredScheduled.Single().ScheduleId);
            }
            finally
            {
                // Reset in finally so later tests see the normal application data folder, and the
                // temporary tree is removed even after a failure.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
                if (Directory.Exists(config)) Directory.Delete(config, true);
            }
        }

        [Fact]
        public void SchedulesThatDifferOnlyInTheirLevelsAreNotTheSame()
        {
            GraphPanel panel = new GraphPanel();
            panel.createNewFixedControlSchedule();
            // dark is taken at height 0, and the second schedule is taken after the first interval
            // is raised to 150. The assertions pass only if the two differ.
            Schedule dark = panel.getScheduleForSavingHistory("Dark", 0);
            panel.IntervalLines[0].HeightOfReducedIntenzity = 150;
            // A schedule compared with its clone counts as equal, so the comparison goes by
            // content.
            Assert.True(StaticMembers.compareSchedules(dark, dark.clone()));
            Assert.False(StaticMembers.compareSchedules(dark, panel.getScheduleForSavingHistory("Dimmed", 0)));
        }

        [Fact]
        public void HistoryFormListsTheLampsItWasGivenAndOpensTheChosenSchedule()
        {
            List<Schedule> history = new List<Schedule>
            {
                new Schedule { LampId = 5, SentScheduleDate = new DateTime(2026, 3, 1), FileName = "b" },
                new Schedule { LampId = 0, SentScheduleDate = new DateTime(2026, 1, 1), FileName = "a" },
                new Schedule { LampId = 5, SentScheduleDate = new DateTime(2026, 2, 1), FileName = "c" },
            };
            // Lamp 0 appears as the all-ballasts entry, and lamp 5 appears once although it has
            // two entries. With lamp 5 chosen, the form returns entry c.
            HistoryOfSentSchedulesForm form = new HistoryOfSentSchedulesForm(history, new EvidenceOfSchedules(), "English");
            form.Shown += (sender, e) =>
            {
                ComboBox lamps = (ComboBox)form.Controls.Find("lampIdsComboBox", true).Single();
                Assert.Equal(new object[] { "Installed to all ballasts", 5 }, lamps.Items.Cast<object>().ToArray());
                lamps.SelectedIndex = 1;
                ((Button)form.Controls.Find("OKbutton", true).Single()).PerformClick();
            };
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal("c", form.SelectedScheduleToShow.FileName);
        }
    }
}
