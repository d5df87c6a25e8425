/*
 * Dialog that lets the user pick a free schedule ID from the evidence, edit a name prefilled with
 * the schedule's file name and enter a description. Save writes these into the Schedule object
 * passed in, changing it in place, and closes with OK. Cancel closes with DialogResult.Cancel and
 * leaves the object untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeRex
{
    /// <summary>
    /// Registers a schedule: a free ID of the evidence, a name and a description. On OK, Schedule
    /// holds them; the caller adds it to the evidence and saves it.
    /// </summary>
    public class RegisterScheduleForm : Form
    {
        private String applicationName = "";
        private String language = "Slovak";
        private Languages languageClass;
        private Schedule schedule;

        private Label scheduleIdLabel = new Label();
        private ComboBox scheduleIdComboBox = new ComboBox();
        private Label scheduleNameLabel = new Label();
        private TextBox scheduleNameTextBox = new TextBox();
        private Label scheduleDescriptionLabel = new Label();
        private TextBox scheduleDescriptionTextBox = new TextBox();
        private Button saveButton = new Button();
        private Button cancelButton = new Button();

        public Schedule Schedule
        {
            get { return schedule; }
        }

        public RegisterScheduleForm(EvidenceOfSchedules evidence, Schedule schedule, String language, String applicationName)
        {
            InitializeComponent();
            this.BackColor = StaticMembers.BackColor;
            this.languageClass = new Languages();
            this.schedule = schedule;
            this.language = language;
            this.applicationName = applicationName;

            // Offers only the IDs the evidence reports as available and preselects the first; with
            // none, the list stays empty and save cannot succeed.
            foreach (int id in evidence.getAvailableSchedulesIDs())
            {
                scheduleIdComboBox.Items.Add(id);
            }
            if (scheduleIdComboBox.Items.Count > 0) scheduleIdComboBox.SelectedIndex = 0;
            scheduleNameTextBox.Text = schedule.FileName;

            this.Text = languageClass.getScheduleRegistrationText(this.language);
            scheduleIdLabel.Text = languageClass.getScheduleIdLabelText(this.language);
            scheduleNameLabel.Text = languageClass.getScheduleNameText(this.language);
            scheduleDescriptionLabel.Text = languageClass.getScheduleDescriptionText(this.language);
            saveButton.Text = languageClass.getSaveButtonText(this.language);
            cancelButton.Text = languageClass.getCancelButtonText(this.language);
        }

        /// <summary>
        /// DropDownList allows only listed IDs; AcceptButton and CancelButton map Enter to save and
        /// Esc to cancel.
        /// </summary>
        private void InitializeComponent()
        {
            scheduleIdLabel.SetBounds(12, 15, 220, 20);
            scheduleIdComboBox.SetBounds(235, 12, 80, 21);
            scheduleIdComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            scheduleNameLabel.SetBounds(12, 45, 220, 20);
            scheduleNameTextBox.SetBounds(12, 65, 303, 20);
            scheduleDescriptionLabel.SetBounds(12, 95, 220, 20);
            scheduleDescriptionTextBox.SetBounds(12, 115, 303, 60);
            scheduleDescriptionTextBox.Multiline = true;
            saveButton.SetBounds(149, 185, 80, 23);
            saveButton.Click += saveButton_Click;
            cancelButton.SetBounds(235, 185, 80, 23);
            cancelButton.DialogResult = DialogResult.Cancel;

            this.AcceptButton = saveButton;
            this.CancelButton = cancelButton;
            this.ClientSize = new Size(327, 220);
            this.Controls.AddRange(new Control[] { scheduleIdLabel, scheduleIdComboBox, scheduleNameLabel, scheduleNameTextBox,
                                                   scheduleDescriptionLabel, scheduleDescriptionTextBox, saveButton, cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Without a free ID or a name nothing is registered and the form stays open.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            if (scheduleIdComboBox.SelectedItem == null || scheduleNameTextBox.Text.Trim().Length == 0) return;
            // The items were added as boxed ints, so the unboxing cast holds.
            schedule.ScheduleId = (int)scheduleIdComboBox.SelectedItem;
            // The name is stored trimmed, while the description is kept exactly as typed.
            schedule.ScheduleName = scheduleNameTextBox.Text.Trim();
            schedule.ScheduleDescription = scheduleDescriptionTextBox.Text;
            // Setting DialogResult closes the modal dialog and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
