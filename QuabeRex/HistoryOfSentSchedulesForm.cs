/*
 * Lets the user pick one sent schedule: the first combo box lists each lamp ID in the history
 * once, and the second lists the send dates for the chosen lamp. The history is sorted by lamp ID
 * while the lamp list is built, then re-sorted by date so each lamp's dates come out ascending.
 * Both sorts reorder the caller's list, because it is kept by reference. Choosing a lamp rebuilds
 * the dates together with a parallel list of schedules, and OK returns the schedule at the chosen
 * date position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuabeRex
{
    public partial class HistoryOfSentSchedulesForm : Form
    {
        public HistoryOfSentSchedulesForm(List<Schedule> historyOfSentSchedules, EvidenceOfSchedules evidenceOfSchedules, string language)
        {
            InitializeComponent();

            this.language = language;
            this.Text = languageClass.getTextOfHistoryOfSentScheduleFormText(this.language);

            // inicializovanie textov so zvolenym jazykom
            lampIdLabel.Text = languageClass.getLampIDLabelShortText(this.language);
            sentDateLabel.Text = languageClass.getSentDateLabelName(this.language);
            OKbutton.Text = languageClass.getDisplayButtonText(this.language);
            cancelButton.Text = languageClass.getCancelButtonName(this.language);

            this.historyOfSentSchedules = historyOfSentSchedules;
            this.historyOfSentSchedules.Sort((sch1, sch2) => sch1.LampId.CompareTo(sch2.LampId));

            initializeLampIdsInCombobox();

            this.historyOfSentSchedules.Sort((sch1, sch2) => sch1.SentScheduleDate.CompareTo(sch2.SentScheduleDate));

            // Setting the index raises SelectedIndexChanged, which fills the date list; with an
            // empty history both lists stay empty.
            if (lampIdsComboBox.Items.Count > 0)
            {
                lampIdsComboBox.SelectedIndex = 0;
            }
        }

        public Schedule SelectedScheduleToShow
        {
            get { return selectedScheduleToShow; }
            set { selectedScheduleToShow = value; }
        }

        /// <summary>
        /// Funkcia inicializujúca ID svietidiel v ComboBoxe.
        /// </summary>
        private void initializeLampIdsInCombobox()
        {
            // -1 serves as a starting value, and an entry is added only when the ID changes, so
            // each lamp appears once only because the list is sorted by lamp ID.
            int lastLampId = -1;
            foreach (Schedule schedule in historyOfSentSchedules)
            {
                if (lastLampId != schedule.LampId)
                {
                    lastLampId = schedule.LampId;

                    // Lamp ID 0 is shown as translated text instead of a number, and the selection
                    // handler tells it apart because that item is a string.
                    if (schedule.LampId != 0)
                        lampIdsComboBox.Items.Add(schedule.LampId);
                    else
                        lampIdsComboBox.Items.Add(languageClass.getInstalledForAllLampsName(language));
                }
            }
        }

        private void initializeDatesForActualSelectedLampId(int lampId)
        {
            // Both lists are rebuilt in the same order, so a position in the date combo box is
            // also the position of its schedule; for example, three schedules for the lamp put (3)
            // into the label.
            datesComboBox.Items.Clear();
            actualSchedulesForSelectedLampId.Clear();
            foreach (Schedule schedule in historyOfSentSchedules)
            {
                if (schedule.LampId == lampId)
                {
                    datesComboBox.Items.Add(schedule.SentScheduleDate.ToString());

                    actualSchedulesForSelectedLampId.Add(schedule);
                }
            }
            if (datesComboBox.Items.Count > 0)
            {
                datesComboBox.SelectedIndex = 0;
            }
            sentDateLabel.Text = languageClass.getSentDateLabelName(language) + "(" + datesComboBox.Items.Count + "):";
        }

        private void lampIdsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text entry stands for lamp ID 0, so it maps back to 0 here and disables the lamp
            // label.
            if (lampIdsComboBox.SelectedItem is string)
            {
                initializeDatesForActualSelectedLampId(0);
                lampIdLabel.Enabled = false;
            }
            else if (lampIdsComboBox.SelectedItem is int)
            {
                initializeDatesForActualSelectedLampId(Convert.ToInt32(lampIdsComboBox.SelectedItem));
                lampIdLabel.Enabled = true;
            }
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.selectedScheduleToShow = this.actualSchedulesForSelectedLampId[datesComboBox.SelectedIndex];
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
