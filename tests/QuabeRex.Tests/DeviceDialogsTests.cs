/*
 * Drives the device dialogs end to end. Each test builds a dialog on the port of a StandIn started
 * for one device kind. It sets the dialog's private controls through reflection and clicks its
 * button. It then checks two things: the line StandIn logs for the command, and the text of the
 * message box the dialog shows. The run helper owns the modal loop: the action runs from Shown,
 * and an Application.Idle handler answers the message box the click opens, so ShowDialog returns
 * without a user. One test only checks that a failure text exists for each of the program's four
 * language names.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuabeRex.Tests
{
    public class DeviceDialogsTests
    {
        /// <summary>
        /// Reads a private instance field by its exact name. A renamed or misspelt field makes
        /// GetField return null, so the test fails with a NullReferenceException rather than with
        /// an assertion.
        /// </summary>
        private static T field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Shows the dialog, runs the action once it is shown, answers the result message box
        /// and closes the dialog; returns the message box's text (Mono's MessageBoxForm).
        /// </summary>
        private static string run(Form dialog, Action action)
        {
            string message = null;
            // The message box opens modally inside the click, so the Shown handler is still
            // blocked. Idle keeps firing from the box's own message loop, and that is where this
            // handler finds and closes it. On idle ticks before the box exists it does nothing.
            EventHandler answer = (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box == null) return;
                // Each answered box overwrites message, so only the text of the last box seen is
                // returned.
                message = field<string>(box, "msgbox_text");
                box.Close();
            };
            Application.Idle += answer;
            // The dialog closes as soon as the action returns, so the action must finish its work,
            // including any message box it raises, synchronously.
            dialog.Shown += (sender, e) => { action(); dialog.Close(); };
            dialog.ShowDialog();
            // Idle is a static event, so a handler left attached would keep closing message boxes
            // in later tests.
            Application.Idle -= answer;
            return message;
        }

        [Fact]
        public void IdChangeThroughTheDialogReachesTheLumibox()
        {
            using (StandIn standIn = new StandIn("lumibox"))
            {
                ChangeIdForm dialog = new ChangeIdForm(StandIn.PortName, "English", "QuabeRex 3", DeviceType.LumiboxSLM, 9600, Parity.None, StopBits.One, 1, 300, 300);
                string message = run(dialog, () =>
                {
                    // Lamp 5 is given the new ID 9, and the expected line lists the pair in that
                    // order: old ID, then new ID.
                    field<NumericUpDown>(dialog, "lampIdNumericUpDown").Value = 5;
                    field<NumericUpDown>(dialog, "newLampIdNumericUpDown").Value = 9;
                    field<Button>(dialog, "changeIdButton").PerformClick();
                });
                Assert.NotNull(standIn.WaitFor(line => line == "LUMIBOX 1: ID_LUMINAIRE_CHANGING [5, 9]"));
                Assert.Contains("Changing of ID was successful.", message);
            }
        }

        [Fact]
        public void GroupsDialogSendsTheLastValidIdsForAnEmptyBoxAndFreesThePortAfterEachClick()
        {
            Languages texts = new Languages();
            using (StandIn standIn = new StandIn("lumibox"))
            {
                // Typing 12 and then clearing the box checks that an emptied field falls back to
                // its last valid value, so the command still carries group 12 for lamp 7.
                GroupsAssigmentForm dialog = new GroupsAssigmentForm(StandIn.PortName, "English", "QuabeRex 3", DeviceType.LumiboxSLM, 9600, Parity.None, StopBits.One, 1, 300, 300);
                string message = run(dialog, () =>
                {
                    field<TextBox>(dialog, "lampID3TextBox").Text = "7";
                    field<TextBox>(dialog, "groupToAssignTextBox").Text = "12";
                    field<TextBox>(dialog, "groupToAssignTextBox").Text = "";
                    field<Button>(dialog, "assignGroupsButton").PerformClick();
                });
                Assert.NotNull(standIn.WaitFor(line => line == "LUMIBOX 1: ASSIGN_GROUP [7, 12]"));
                // The expected text comes from Languages itself, so a change of English wording
                // there does not break this assertion.
                Assert.Equal(texts.getMessageForCorrectAssigningGroupsToPanther("English"), message);
            }
            using (StandIn standIn = new StandIn("ecobox"))
            {
                // Two clicks on the same dialog must both reach ECOBOX, which per the test's name
                // needs the port to be released after each click.
                GroupsAssigmentForm dialog = new GroupsAssigmentForm(StandIn.PortName, "English", "QuabeRex 3", DeviceType.ECOBOX, 9600, Parity.None, StopBits.One, 1, 300, 300);
                string message = run(dialog, () =>
                {
                    field<TextBox>(dialog, "lampID3TextBox").Text = "9";
                    field<TextBox>(dialog, "lampID3TextBox").Text = "";
                    field<Button>(dialog, "eraseAllGroupsButton").PerformClick();
                    field<Button>(dialog, "assignGroupsButton").PerformClick();
                });
                // Lamp 9 survives the clearing of its box. The assignment carries group 1,
                // although no group was typed in this dialog.
                Assert.NotNull(standIn.WaitFor(line => line == "ECOBOX: remove all groups of lamp 9"));
                Assert.NotNull(standIn.WaitFor(line => line == "ECOBOX: assign group 1 to lamp 9"));
                Assert.Equal(texts.getMessageForCorrectAssigningGroupsToPanther("English"), message);
            }
        }

        [Fact]
        public void SoftwareVersionReadFailureHasATextInEveryLanguageOfTheProgram()
        {
            // Only checks that each text is non-empty, not what it says.
            foreach (string language in new[] { "Slovak", "English", "Russian", "Czech" })
                Assert.NotEqual("", new Languages().getMessageForFailedToReadData(language, StaticMembers.lumiboxSLM));
        }

        [Fact]
        public void PowerLimitThroughTheDialogReachesTheEcobox()
        {
            using (StandIn standIn = new StandIn("ecobox"))
            {
                LimitForPowerInputForm dialog = new LimitForPowerInputForm(StandIn.PortName, "English", "QuabeRex 3", DeviceType.ECOBOX, 9600, Parity.None, StopBits.One, 1, 300, 300);
                string message = run(dialog, () =>
                {
                    field<NumericUpDown>(dialog, "limitNumericUpDown").Value = 70;
                    field<Button>(dialog, "sendButton").PerformClick();
                });
                Assert.NotNull(standIn.WaitFor(line => line == "ECOBOX: single command: limit of power input = 70"));
                Assert.Contains("Sending of limit of maximal power input was successful.", message);
            }
        }
    }
}
