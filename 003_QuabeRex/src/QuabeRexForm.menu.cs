/*
 * Handles the main form's menu, toolbar and panel events: language choice, the energy saving
 * calculator, lamp and group ID entry, country selection, help and about dialogs, and starting a
 * new schedule of one of four kinds. The language radio buttons and menu items mirror each other:
 * checking a menu item unchecks its sibling items and checks the matching radio button, and that
 * button's handler pushes the language into the form, the graph panel's schedule and comm, then
 * re-applies texts. Each new-schedule handler first asks about unsaved changes. Yes sets a pending
 * flag and calls saveSchedule, No builds the new schedule at once, and Cancel does nothing. Mode,
 * country offset and restriction settings are copied into graphPanel and comm, which hold the
 * state the drawing and sending code reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Reflection;

using PopupControl;

using PdfSharp.Drawing;

using Microsoft.Win32;

namespace QuabeRex
{
    public partial class QuabeRexForm : Form
    {
        /// <summary>
        /// Runs on both checking and unchecking, but only the newly checked button gets past the
        /// guard. It stores the language in the form field, the graph panel's schedule and comm
        /// before applyLanguage runs, then marks the matching menu item and swaps the flag images.
        /// </summary>
        private void englishLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (englishLanguageRadioButton.Checked)
            {
                language = "English";
                this.graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();

                // Checking the menu item runs its CheckedChanged handler, which clears the other
                // language items and sets this radio button's Checked again. The button is already
                // checked, so the setter raises no second change and the two handlers do not loop.
                englishLanguageToolStripMenuItem.Checked = true;

                //Images for English language radio button
                slovakLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.sk_flags_small1_static;
                // The chosen language's button gets the image without the _static suffix and the
                // other three get their _static images, which marks the active language in the
                // panel.
                englishLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.uk_flags_small;
                russianLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.ru_flags_small_static;
                czechLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.cz_flags_small_static;

                fictionButton.Focus(); // lost focus on another radio button
            }
        }

        /// <summary>
        /// Same steps as the English handler, for Russian: language string, schedule, comm,
        /// applyLanguage, menu item and flag images.
        /// </summary>
        private void russianLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (russianLanguageRadioButton.Checked)
            {
                language = "Russian";
                this.graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();

                russianLanguageToolStripMenuItem.Checked = true;

                //Images for Russian language radio button
                slovakLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.sk_flags_small1_static;
                englishLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.uk_flags_small_static;
                russianLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.ru_flags_small1;
                czechLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.cz_flags_small_static;

                fictionButton.Focus(); // lost focus on another radio button
            }
        }
        /// <summary>
        /// Same steps as the English handler, for Czech.
        /// </summary>
        private void czechLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (czechLanguageRadioButton.Checked)
            {
                language = "Czech";
                this.graphPanel.Schedule.Language = language;
                comm.Language = language;
                applyLanguage();

                czechLanguageToolStripMenuItem.Checked = true;

                //Images for Czech language radio button
                slovakLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.sk_flags_small1_static;
                englishLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.uk_flags_small_static;
                russianLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.ru_flags_small_static;
                czechLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.cz_flags_small;

                fictionButton.Focus(); // lost focus on another radio button
            }
        }
        /// <summary>
        /// Keeps the four language menu items acting as a single choice and in step with the radio
        /// buttons. When this item becomes checked it clears the other three items and checks the
        /// Slovak radio button. When it is unchecked while the Slovak radio button is still
        /// checked, it is checked again, so the active language keeps a marked item.
        /// </summary>
        private void slovakLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (slovakLanguageToolStripMenuItem.Checked)
            {
                englishLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                slovakLanguageRadioButton.Checked = true;
            }
            else if (slovakLanguageRadioButton.Checked)
                slovakLanguageToolStripMenuItem.Checked = true;
        }
        /// <summary>
        /// Same rule as the Slovak item: checking clears the other items and checks the English
        /// radio button, and unchecking is undone while that button is still checked.
        /// </summary>
        private void englishLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (englishLanguageToolStripMenuItem.Checked)
            {
                slovakLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                englishLanguageRadioButton.Checked = true;
            }
            else if (englishLanguageRadioButton.Checked)
                englishLanguageToolStripMenuItem.Checked = true;
        }
        /// <summary>
        /// Same rule for the Russian item and radio button.
        /// </summary>
        private void russianToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (russianLanguageToolStripMenuItem.Checked)
            {
                englishLanguageToolStripMenuItem.Checked = false;
                slovakLanguageToolStripMenuItem.Checked = false;
                czechLanguageToolStripMenuItem.Checked = false;
                russianLanguageRadioButton.Checked = true;
            }
            else if (russianLanguageRadioButton.Checked)
                russianLanguageToolStripMenuItem.Checked = true;
        }
        /// <summary>
        /// Same rule for the Czech item and radio button.
        /// </summary>
        private void czechLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (czechLanguageToolStripMenuItem.Checked)
            {
                englishLanguageToolStripMenuItem.Checked = false;
                slovakLanguageToolStripMenuItem.Checked = false;
                russianLanguageToolStripMenuItem.Checked = false;
                czechLanguageRadioButton.Checked = true;
            }
            else if (czechLanguageRadioButton.Checked)
                czechLanguageToolStripMenuItem.Checked = true;
        }
        /// <summary>
        /// Copies the graph panel's separation lines and interval lines into the
        /// EnergySavingCalculator types and opens the calculator modally with the current settings.
        /// The main form is hidden while the calculator is open. A Yes result applies the country
        /// chosen in the calculator to this form's country combo box.
        /// </summary>
        private void showEnergySavingCalculatorButton_Click(object sender, EventArgs e)
        {
            toolTip.Dispose();
            List<EnergySavingCalculator.Line> listOfSeparationLines = new List<EnergySavingCalculator.Line>();
            foreach (Line line in graphPanel.SeparationLines)
            {
                listOfSeparationLines.Add(new EnergySavingCalculator.Line(line.StartPointOfLine, line.EndPointOfLine));
            }
            List<EnergySavingCalculator.IntervalLine> listOfIntervalLine = new List<EnergySavingCalculator.IntervalLine>();
            EnergySavingCalculator.SideOfInterval sideOfInterval;
            foreach (IntervalLine intervalLine in graphPanel.IntervalLines)
            {
                // Reset for each line, so any side value not matched by the switch below is passed
                // on as None.
                sideOfInterval = EnergySavingCalculator.SideOfInterval.None;
                // The two SideOfInterval enums are separate types, so each value is mapped case by
                // case instead of being cast.
                switch (intervalLine.SideOfInterval)
                {
                    case SideOfInterval.Left:
                        sideOfInterval = EnergySavingCalculator.SideOfInterval.Left;
                        break;
                    case SideOfInterval.Right:
                        sideOfInterval = EnergySavingCalculator.SideOfInterval.Right;
                        break;
                    case SideOfInterval.None:
                        sideOfInterval = EnergySavingCalculator.SideOfInterval.None;
                        break;
                }
                listOfIntervalLine.Add(new EnergySavingCalculator.IntervalLine(intervalLine.StartPointOfLine, intervalLine.EndPointOfLine, intervalLine.HeightOfReducedIntenzity, sideOfInterval));
            }
            // The calculator's schedule carries the current mode flags, the restriction combo box
            // index, the start hour and the country time offset, so it starts from the same
            // settings the graph uses.
            EnergySavingCalculator.Schedule schedule = new EnergySavingCalculator.Schedule(listOfSeparationLines, listOfIntervalLine, this.language, graphPanel.FixedControlRadioButtonChecked, graphPanel.ForcedMidnightRadioButtonChecked, restrictionOfIntenzityComboBox.SelectedIndex, graphPanel.Schedule.StartHour, graphPanel.CountryTimeOffset);
            //Take filename for case Energy Saving Calculator was opened from opened schedule
            if (graphPanel.Schedule.FileName != "")
                schedule.FileName = graphPanel.Schedule.FileName;
            schedule.StartHour = graphPanel.Schedule.StartHour;

            // Besides the country lists, the combo box itself and the ID of the selected country
            // are passed. The lookup
            // listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex] needs a selected
            // country, because an index of -1 throws.
            EnergySavingCalculator.MainForm newMainForm = new EnergySavingCalculator.MainForm(schedule, isBriletorVersionOfApplication, listOfGPSCoordinatesForCountries, listOfIDsOfCountriesForCombobox, countryComboBox, listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex], listOfFlagsForCountries, listOfOffsetsForCountries);

            // ShowDialog below blocks until the calculator closes, so the main form stays hidden
            // for exactly that time.
            this.Visible = false;

            //show the message for save or replace country
            newMainForm.ShowDialog();
            // Setting SelectedIndex raises countryComboBox_SelectedIndexChanged, which updates the
            // graph's time offset. Clearing IsNewScheduletWithoutChanges makes later new-schedule
            // and history actions ask about saving.
            if (newMainForm.DialogResult == DialogResult.Yes)
            {
                countryComboBox.SelectedIndex = newMainForm.IndexOfCountry;
                graphPanel.IsNewScheduletWithoutChanges = false; //For simulaataneous changing of country and saving schedule
            }

            this.Visible = true;
        }
        /// <summary>
        /// Opens the update information dialog modally, with the version flag and current language.
        /// </summary>
        private void updateInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateInfoForm updateInfoForm = new UpdateInfoForm(isBriletorVersionOfApplication, language);
            updateInfoForm.ShowDialog();
        }
        /// <summary>
        /// Passes the chosen restriction index and the version flag to the graph panel, which
        /// applies the restriction. This also runs when code sets SelectedIndex, as the
        /// create-schedule methods do.
        /// </summary>
        private void restrictionOfIntenzityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            graphPanel.restrictionOfIntenzityComboBox_SelectedIndexChanged(restrictionOfIntenzityComboBox.SelectedIndex, isBriletorVersionOfApplication);
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for a choice made by the user, not for SelectedIndex
        /// set in code. Focus then moves off the combo box to fictionButton.
        /// </summary>
        private void restrictionOfIntenzityComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fictionButton.Focus();
        }

        /// <summary>
        /// Shows or hides the language panel to match the menu item's check mark.
        /// </summary>
        private void showLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (showLanguageToolStripMenuItem.Checked)
            {
                languagePanel.Show();
            }
            else
            {
                languagePanel.Hide();
            }
        }

        /// <summary>
        /// Hands the web address to the shell, which opens it with the default handler.
        /// </summary>
        private void briletorWebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.lighting-vendor.example");
        }

        /// <summary>
        /// Copies the checked state in both directions, so the graph panel's flag is also cleared
        /// when the button is unchecked.
        /// </summary>
        private void addSeparationLineRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            graphPanel.AddSeparationLineRadioButtonChecked = addSeparationLineRadioButton.Checked;
        }

        /// <summary>
        /// Same as the add-line button: the graph panel's edit-intervals flag follows this button
        /// both on and off.
        /// </summary>
        private void editIntervalsRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            graphPanel.EditIntervalsRadioButtonChecked = editIntervalsRadioButton.Checked;
        }

        /// <summary>
        /// Same pattern for the remove-separation-line mode flag.
        /// </summary>
        private void removeSeparationLineRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            graphPanel.RemoveSeparationLineRadioButtonChecked = removeSeparationLineRadioButton.Checked;
        }

        /// <summary>
        /// Before the setting dialog opens, comm is closed and the power consumption panel is
        /// hidden through its button's click. On OK the chosen port name is kept in serialPortName
        /// and the hide handler is called directly once more.
        /// </summary>
        private void communicationSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comm.Close();

            hidePowerConsumptionPanelButton.PerformClick();

            CommunicationSetting newFormCommSetting = new CommunicationSetting(language, applicationName, deviceName, isBriletorVersionOfApplication);
            if (newFormCommSetting.ShowDialog() == DialogResult.OK)
            {
                serialPortName = newFormCommSetting.SerialPortName;

                hidePowerConsumptionPanelButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Lets only digits and control characters such as Backspace through. Setting Handled drops
        /// any other key. Pasted text does not pass through KeyPress, so the TextChanged handlers
        /// still deal with text that is not a number.
        /// </summary>
        private void idOfLumpTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        /// <summary>
        /// Clamps the lamp ID to 1..65535 and keeps the last valid value in tmpLampId. Each Text
        /// assignment inside the handler raises TextChanged again, and the nested call sees the
        /// corrected text. For example, 70000 becomes 65535 and 0 becomes 1. Text that
        /// Convert.ToInt32 rejects, such as a number too large for int like 99999999999, lands in
        /// the catch.
        /// </summary>
        private void lampID1TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!lampID1TextBox.Text.Equals(""))
                {
                    // The comparisons parse the text again each time, so after a clamp the later
                    // checks read the new text.
                    if (Convert.ToInt32(lampID1TextBox.Text) > 65535)
                    {
                        lampID1TextBox.Text = "65535";
                    }
                    else if (Convert.ToInt32(lampID1TextBox.Text) < 1)
                    {
                        lampID1TextBox.Text = "1";
                    }
                    // Removes one leading zero per pass. The assignment re-raises TextChanged, so
                    // 007 becomes 07 and then 7 through nested calls.
                    if (lampID1TextBox.Text[0] == '0' && lampID1TextBox.Text.Length > 1)
                    {
                        lampID1TextBox.Text = lampID1TextBox.Text.Remove(0, 1);
                    }
                    // tmpLampId is set only after clamping, so it always holds a value in
                    // 1..65535. The same field backs lampID2TextBox, so it holds the last valid
                    // entry from either box.
                    tmpLampId = Convert.ToInt32(lampID1TextBox.Text);
                }
            }
            catch (Exception ex)
            {
                // Puts back the last valid ID in place of text that could not be converted.
                lampID1TextBox.Text = tmpLampId.ToString();
            }
        }

        /// <summary>
        /// Empty text is allowed while typing, because TextChanged skips it. Once the mouse leaves
        /// the box, the box is refilled with the last valid ID.
        /// </summary>
        private void lampID1TextBox_MouseLeave(object sender, EventArgs e)
        {
            if (lampID1TextBox.Text.Equals(""))
            {
                lampID1TextBox.Text = tmpLampId.ToString();
            }
        }

        /// <summary>
        /// Same clamping, leading-zero and fallback rules as lampID1TextBox, using the same
        /// tmpLampId.
        /// </summary>
        private void lampID2TextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!lampID2TextBox.Text.Equals(""))
                {
                    if (Convert.ToInt32(lampID2TextBox.Text) > 65535)
                    {
                        lampID2TextBox.Text = "65535";
                    }
                    else  if (Convert.ToInt32(lampID2TextBox.Text) < 1)
                    {
                        lampID2TextBox.Text = "1";
                    }
                    if (lampID2TextBox.Text[0] == '0' && lampID2TextBox.Text.Length > 1)
                    {
                        lampID2TextBox.Text = lampID2TextBox.Text.Remove(0, 1);
                    }
                    tmpLampId = Convert.ToInt32(lampID2TextBox.Text);
                }
            }
            catch (Exception ex)
            {
                lampID2TextBox.Text = tmpLampId.ToString();
            }
        }

        private void lampID2TextBox_MouseLeave(object sender, EventArgs e)
        {
            if (lampID2TextBox.Text.Equals(""))
            {
                lampID2TextBox.Text = tmpLampId.ToString();
            }
        }

        /// <summary>
        /// Group IDs follow the same rules with the range 1..239 and their own fallback in
        /// tmpGroupId. For example, 240 becomes 239 and 0 becomes 1.
        /// </summary>
        private void groupIdTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!groupIdTextBox.Text.Equals(""))
                {
                    if (Convert.ToInt32(groupIdTextBox.Text) > 239)
                    {
                        groupIdTextBox.Text = "239";
                    }
                    else if (Convert.ToInt32(groupIdTextBox.Text) < 1)
                    {
                        groupIdTextBox.Text = "1";
                    }
                    // One leading zero is removed per pass, and the nested TextChanged removes any
                    // further ones.
                    if (groupIdTextBox.Text[0] == '0' && groupIdTextBox.Text.Length > 1)
                    {
                        groupIdTextBox.Text = groupIdTextBox.Text.Remove(0, 1);
                    }
                    tmpGroupId = Convert.ToInt32(groupIdTextBox.Text);
                }
            }
            catch (Exception ex)
            {
                // Restores the last valid group ID when the text cannot be converted.
                groupIdTextBox.Text = tmpGroupId.ToString();
            }
        }

        /// <summary>
        /// Refills an empty group box with the last valid group ID when the mouse leaves it.
        /// </summary>
        private void groupIdTextBox_MouseLeave(object sender, EventArgs e)
        {
            if (groupIdTextBox.Text.Equals(""))
            {
               groupIdTextBox.Text = tmpGroupId.ToString();
            }
        }

        /// <summary>
        /// While broadcast is checked, both address boxes are disabled and the label colour shows
        /// it as active. When broadcast is unchecked it is drawn dimmed, and only the box that
        /// belongs to the lamp or group button then checked is enabled again.
        /// </summary>
        private void broadcastRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (broadcastRadioButton.Checked)
            {
                broadcastRadioButton.ForeColor = SystemColors.ControlText;
                lampID2TextBox.Enabled = false;
                groupIdTextBox.Enabled = false;
            }
            else
            {
                broadcastRadioButton.ForeColor = SystemColors.ControlDarkDark;
                if (lampIDRadioButton.Checked)
                    lampID2TextBox.Enabled = true;
                if (groupIDRadioButton.Checked)
                    groupIdTextBox.Enabled = true;
            } 
        }

        /// <summary>
        /// Checking group addressing enables the group box and disables the lamp box. Unchecking
        /// only dims the button's text, and the newly checked button's handler sets the boxes.
        /// </summary>
        private void groupIDRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (groupIDRadioButton.Checked)
            {
                groupIDRadioButton.ForeColor = SystemColors.ControlText;
                groupIdTextBox.Enabled = true;
                lampID2TextBox.Enabled = false;
            }
            else
            {
                groupIDRadioButton.ForeColor = SystemColors.ControlDarkDark;
            }
        }

        /// <summary>
        /// Checking lamp addressing enables the lamp box and disables the group box. Unchecking
        /// only dims the text.
        /// </summary>
        private void lampIDRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (lampIDRadioButton.Checked)
            {
                lampIDRadioButton.ForeColor = SystemColors.ControlText;
                lampID2TextBox.Enabled = true;
                groupIdTextBox.Enabled = false;
            }
            else
            {
                lampIDRadioButton.ForeColor = SystemColors.ControlDarkDark;
            }
        }
        /// <summary>
        /// While the broadcast check box is ticked, the first lamp ID box and its label are
        /// disabled. Clearing it enables them again.
        /// </summary>
        private void broadcast1checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (broadcast1checkBox.Checked)
            {
                lampID1TextBox.Enabled = false;
                lampID1Label.Enabled = false;
            }
            else
            {
                lampID1TextBox.Enabled = true;
                lampID1Label.Enabled = true;
            }
        }
        /// <summary>
        /// Opens the same web address as the link label, through the shell.
        /// </summary>
        private void briletorPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.lighting-vendor.example");
        }
        /// <summary>
        /// The hand cursor is set for the whole form on mouse move over a logo, and
        /// logoPictureBox_MouseLeave puts the arrow back.
        /// </summary>
        private void logoPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        private void ventureLighteningLogoPictureBox_MouseMove(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        private void logoPictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Each logo click below opens its own web address through the shell's default handler.
        /// </summary>
        private void ventureLightentingPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.lamp-partner-a.example/");
        }
        private void privivikPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://lamp-partner-b.example/");
        }
        private void zentevikPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.lamp-partner-c.example");
        }
        private void calnorexPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.lamp-partner-d.example/com/en/");
        }
        private void weltaviaPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.lamp-partner-e.example/index.html");
        }
        private void siemensPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.lamp-partner-f.example/osvetlenie");
        }
        private void belvotraPictureBox_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.lamp-partner-g.example/");
        }

        //Other settings in menu

        //Help
        private void guideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // English and Russian both get the English guide, and every other language gets the
            // guide under the sk folder. The paths are relative, so they resolve against the
            // current working directory. If starting the document throws, for example when the
            // file is missing, a message shows the full path where the guide was expected.
            if (language.Equals("English") || language.Equals("Russian"))
            {
                try
                {
                    System.Diagnostics.Process.Start("Prirucka_guide\\en\\Guide - QuabeRex.pdf");
                }
                catch (Exception ex)
                {
                    // Strips the executable's file name from the assembly's full path to get its
                    // folder. For example, folder\QuabeRex.exe becomes folder\, and the relative
                    // guide path is then appended for the message.
                    string mess = System.Reflection.Assembly.GetExecutingAssembly().Location.Replace(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".exe", "");
                    mess += "Prirucka_guide\\en\\Guide - QuabeRex.pdf";

                    MessageBox.Show(languageClass.getMessageForFailedOpenGuide(language, mess), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                try
                {
                    // Same handling as the English branch, with the guide under the sk folder.
                    System.Diagnostics.Process.Start("Prirucka_guide\\sk\\Navod - QuabeRex 2.pdf");
                }
                catch (Exception ex)
                {
                    string mess = System.Reflection.Assembly.GetExecutingAssembly().Location.Replace(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".exe", "");
                    mess += "Prirucka_guide\\sk\\Navod - QuabeRex 2.pdf";

                    MessageBox.Show(languageClass.getMessageForFailedOpenGuide(language, mess), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Only the minimized state is handled: the graph panel's popup is disposed. Restoring or
        /// maximizing does nothing here.
        /// </summary>
        private void QuabeRexForm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                graphPanel.disposePopUp();
            }
        }

        /// <summary>
        /// Opens the about dialog modally, with the version flag and language.
        /// </summary>
        private void oAplikáciíToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutApplication newFormAboutApplication = new AboutApplication(isBriletorVersionOfApplication, language);
            newFormAboutApplication.ShowDialog();
        }

        /* HistoryOfSentSchedules */
        private void historyOfSentSchedulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty history only shows a message. With unsaved changes the user is asked first:
            // Yes saves and then opens the history, No opens it without saving, and Cancel opens
            // nothing.
            if (historyOfSentSchedules.Count > 0)
            {
                if (!graphPanel.IsNewScheduletWithoutChanges)
                {
                    DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language), applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        saveSchedule();
                        openFormForHistoryOfSentSchedules();
                    }
                    else if (result == DialogResult.No)
                    {
                        openFormForHistoryOfSentSchedules();
                    }
                }
                else
                {
                    openFormForHistoryOfSentSchedules();
                }
            }
            else
            {
                MessageBox.Show(this, languageClass.getMessageForEmptyHistoryOfSentSchedules(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Shows the history dialog. On OK, the clone() result of the selected schedule is opened.
        /// A form shown with ShowDialog is not disposed when it closes, so it is disposed
        /// explicitly here.
        /// </summary>
        private void openFormForHistoryOfSentSchedules()
        {
            HistoryOfSentSchedulesForm newForm = new HistoryOfSentSchedulesForm(historyOfSentSchedules, language);
            if (newForm.ShowDialog() == DialogResult.OK)
            {
                openScheduleFromHistoryOfSentSchedules(newForm.SelectedScheduleToShow.clone());
            }
            newForm.Dispose();
        }

        /* coutry selection in main panel */
        private void countryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that index would throw in the list
            // lookups. The stored offset is negated, so a list entry of 2 gives -2. The same value
            // goes to both the graph panel and its schedule, and both controls are invalidated so
            // they repaint with the new country.
            if (countryComboBox.SelectedIndex >= 0)
            {
                graphPanel.CountryTimeOffset = -1 * listOfOffsetsForCountries[countryComboBox.SelectedIndex];
                graphPanel.Schedule.CountryOffset = -1 * listOfOffsetsForCountries[countryComboBox.SelectedIndex];
                graphPanel.Schedule.IndexOfCountry = listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex];
                graphPanel.Invalidate();
                countryComboBox.Invalidate();
            }
        }

        /* country settings form */
        private void countrySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On OK, the chosen startup country is kept and written as one line to countryVRS.dat
            // in a subfolder of the user's ApplicationData folder. The combo box then switches to
            // that country.
            CountrySettingsForm countrySettingsForm = new CountrySettingsForm(listOfOffsetsForCountries, listOfIDsOfCountriesForCombobox, listOfFlagsForCountries, countryComboBox, startUpIndexOfCountry, language, isBriletorVersionOfApplication, isFirstRunOfApplication);
            if (countrySettingsForm.ShowDialog() == DialogResult.OK)
            {
                startUpIndexOfCountry = countrySettingsForm.StartUpIndexOfCountry;
                StreamWriter fileCountry;
                try
                {
                    fileCountry = new StreamWriter((Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\countryVRS.dat"));
                    fileCountry.WriteLine(startUpIndexOfCountry);
                    fileCountry.Close();
                }
                catch (DirectoryNotFoundException ex)
                {
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\");
                    fileCountry = new StreamWriter((Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\countryVRS.dat"));
                    fileCountry.WriteLine(startUpIndexOfCountry);
                    fileCountry.Close();

                }
                try
                {
                    // IndexOf returns -1 for an ID not in the list, which clears the selection. If
                    // the assignment throws instead, the catch falls back to defaultCountry and
                    // selects it.
                    countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
                }
                catch (Exception ex)
                {
                    startUpIndexOfCountry = defaultCountry;
                    countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
                }
            }
            // Disposed whatever the dialog result, since ShowDialog leaves the form undisposed.
            countrySettingsForm.Dispose();
        }

        /// <summary>
        /// Reset starts the current kind of schedule again by clicking its button: forced midnight
        /// if that mode is checked in the graph panel, fixed control in every other case.
        /// </summary>
        private void resetScheduleButton_Click(object sender, EventArgs e)
        {
            if (graphPanel.ForcedMidnightRadioButtonChecked)
            {
              forcedMidnightButton.PerformClick();
            }
            else
            {
              fixedControlButton.PerformClick();
            }
        }

        /// <summary>
        /// Cancel leaves the current schedule as it is. Yes does not build the new schedule here;
        /// it only sets isCreatingNewFixedControlSchedule before saveSchedule, so the new schedule
        /// comes from code that reads that flag.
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
        /// Switches the form to fixed control mode: it marks the mode buttons, tells comm which
        /// mode is active, enables simulation, sending and calculator controls, and hides the
        /// country selection. While isOpening is true, the name, title, restriction and graph
        /// contents are left alone and only the controls are set. applyLanguage and
        /// loadStartUpCountryIdFromFile run in both cases.
        /// </summary>
        private void createNewFixedControlSchedule()
        {
            switchDim2Button.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
            switchDim2Button.ForeColor = SystemColors.ControlText;
            switchDim3Button.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
            switchDim3Button.ForeColor = SystemColors.ControlText;
            // Across the three create methods here, the fixed control button uses image 1 when its
            // mode is chosen and 0 otherwise, and the forced midnight button uses 3 when chosen
            // and 2 otherwise.
            fixedControlButton.BackgroundImage = imageList1.Images[1];
            forcedMidnightButton.BackgroundImage = imageList1.Images[2];
            // Exactly one of the two comm mode flags is true in this mode.
            comm.IsFixedControlModeActive = true;
            comm.IsForcedMidnightModeActive = false;
            showSimulationButton.Enabled = true;
            showSendingIntervalsPanelButton.Enabled = true;
            realSimulationToolStripMenuItem.Enabled = true;
            addSeparationLineRadioButton.Enabled = true;
            // Checking this radio button raises its CheckedChanged, which sets the graph panel's
            // add-separation-line flag.
            addSeparationLineRadioButton.Checked = true;
            sendIntervalsButton.Visible = true;
            showEnergySavingCalculatorButton.Enabled = true;
            sendingIntervalsToolStripMenuItem.Enabled = true;
            countrySelectionPanel.Visible = false;
            countrySettingsToolStripMenuItem.Enabled = false;
            if (!isOpening)
            {
                scheduleName = languageClass.getTextForNewSchedule(language);
                this.Text = scheduleName + " - " + titleName;
                // Puts the restriction combo box back to selectedIndexOfRestrictionComboBox. When
                // that differs from the current index, SelectedIndexChanged passes it on to the
                // graph panel.
                restrictionOfIntenzityComboBox.SelectedIndex = selectedIndexOfRestrictionComboBox;
                graphPanel.createNewFixedControlSchedule();
            }
            applyLanguage();

            loadStartUpCountryIdFromFile();
        }

        /// <summary>
        /// Same save prompt as the fixed control handler. Yes sets
        /// isCreatingNewForcedMidnightSchedule before saving, No creates the schedule at once, and
        /// Cancel does nothing.
        /// </summary>
        private void newScheduleForForcedMidnight(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language), applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    isCreatingNewForcedMidnightSchedule = true;
                    saveSchedule();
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
        /// Switches to forced midnight mode with the same enabled controls as fixed control. In
        /// this mode the country selection panel and the country settings menu are shown and
        /// enabled, since the country offset applies here.
        /// </summary>
        private void createNewForcedMidnightSchedule()
        {
            switchDim2Button.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
            switchDim2Button.ForeColor = SystemColors.ControlText;
            switchDim3Button.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
            switchDim3Button.ForeColor = SystemColors.ControlText;
            forcedMidnightButton.BackgroundImage = imageList1.Images[3];
            fixedControlButton.BackgroundImage = imageList1.Images[0];
            comm.IsFixedControlModeActive = false;
            comm.IsForcedMidnightModeActive = true;
            showSimulationButton.Enabled = true;
            showSendingIntervalsPanelButton.Enabled = true;
            realSimulationToolStripMenuItem.Enabled = true;
            addSeparationLineRadioButton.Enabled = true;
            addSeparationLineRadioButton.Checked = true;
            sendIntervalsButton.Visible = true;
            showEnergySavingCalculatorButton.Enabled = true;
            sendingIntervalsToolStripMenuItem.Enabled = true;
            countrySelectionPanel.Visible = true;
            countrySettingsToolStripMenuItem.Enabled = true;
            if (!isOpening)
            {
                // Selecting the startup country runs countryComboBox_SelectedIndexChanged, so the
                // offset is set before the graph panel builds the schedule. An ID not in the list
                // gives -1, and the handler's guard then skips the update.
                countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
                scheduleName = languageClass.getTextForNewSchedule(language);
                this.Text = scheduleName + " - " + titleName;
                restrictionOfIntenzityComboBox.SelectedIndex = selectedIndexOfRestrictionComboBox;
                graphPanel.createNewForcedMidnightSchedule();
            }
            applyLanguage();

            loadStartUpCountryIdFromFile();
        }

        /// <summary>
        /// Same save prompt for a switch-dim 2 schedule, with isCreatingNewSwitchDimm2Schedule as
        /// the pending flag for Yes.
        /// </summary>
        private void newScheduleForSwitchDimm2(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language), applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    isCreatingNewSwitchDimm2Schedule = true;
                    saveSchedule();
                }
                else if (result == DialogResult.No)
                {
                    createNewSwitchDim2Schedule();
                }
            }
            else
            {
                createNewSwitchDim2Schedule();
            }
        }

        /// <summary>
        /// Switches to switch-dim 2 mode. Both comm mode flags are cleared, the simulation and
        /// sending panels are closed through their hide buttons, and simulation, sending,
        /// calculator and add-separation controls are disabled. Edit intervals becomes the current
        /// tool. Unlike the other two create methods, it leaves the country panel as it is and does
        /// not call applyLanguage or loadStartUpCountryIdFromFile.
        /// </summary>
        private void createNewSwitchDim2Schedule()
        {
            switchDim2Button.BackgroundImage = global::QuabeRex.Properties.Resources.menuTexture;
            switchDim2Button.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            switchDim2Button.ForeColor = SystemColors.Menu;
            forcedMidnightButton.BackgroundImage = imageList1.Images[2];
            fixedControlButton.BackgroundImage = imageList1.Images[0];
            switchDim3Button.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
            switchDim3Button.ForeColor = SystemColors.ControlText;
            comm.IsFixedControlModeActive = false;
            comm.IsForcedMidnightModeActive = false;
            hideRealSimulationButton.PerformClick();
            hideSendingIntervalsPanelButton.PerformClick();
            showSimulationButton.Enabled = false;
            showSendingIntervalsPanelButton.Enabled = false;
            // The menu item is unchecked before it is disabled, so it does not stay checked while
            // disabled.
            realSimulationToolStripMenuItem.Checked = false;
            realSimulationToolStripMenuItem.Enabled = false;
            addSeparationLineRadioButton.Enabled = false;
            // Add-separation-line is disabled in this mode, so edit intervals is checked and its
            // handler turns the graph panel's edit flag on.
            editIntervalsRadioButton.Checked = true;
            showEnergySavingCalculatorButton.Enabled = false;
            sendingIntervalsToolStripMenuItem.Enabled = false;

            if (!isOpening)
            {
                scheduleName = languageClass.getTextForNewSchedule(language);
                this.Text = scheduleName + " - " + titleName;
                restrictionOfIntenzityComboBox.SelectedIndex = selectedIndexOfRestrictionComboBox;
                graphPanel.createNewSwitchDim2Schedule();
            }
        }

        /// <summary>
        /// Same save prompt for a switch-dim 3 schedule, with isCreatingNewSwitchDimm3Schedule as
        /// the pending flag when the user chooses Yes.
        /// </summary>
        private void newScheduleForSwitchDimm3(object sender, EventArgs e)
        {
            if (!graphPanel.IsNewScheduletWithoutChanges)
            {
                DialogResult result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(language), applicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    isCreatingNewSwitchDimm3Schedule = true;
                    saveSchedule();
                }
                else if (result == DialogResult.No)
                {
                    createNewSwitchDim3Schedule();
                }
            }
            else
            {
                createNewSwitchDim3Schedule();
            }
        }
    }
}
