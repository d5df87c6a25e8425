/*
 * Lets the user browse the registered schedules of an EvidenceOfSchedules, edit the description of
 * one, or remove one from its list, working on the passed-in object directly. Two drop-down lists,
 * one of ids and one of names, are filled in the same order as ListOfRegisteredScheduled, so an
 * index in either picks the same schedule. Choosing in one list moves the other and loads that
 * schedule's description. A shared flag silences the selection and text handlers while the lists
 * are rebuilt, and IsSomethingChanged lets the caller tell whether the evidence was altered.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace QuabeRex
{
    /// <summary>
    /// Edit evidence of schedules for lamps.
    /// </summary>
    public partial class EditEvidenceOfSchedulesForm : Form
    {
        //items
        private EvidenceOfSchedules evidenceOfSchedulesAct;
        private Languages languageClass;
        /// <summary>
        /// Set by a confirmed deletion or a saved description and never reset here; exposed through
        /// IsSomethingChanged.
        /// </summary>
        bool isSomethingChanged = false;
        string applicationName = "";
        string language = "";
        /// <summary>
        /// True only inside actualizeComboboxes. While it is set, the selection and text handlers
        /// return without reading the list, since no valid selected index exists then.
        /// </summary>
        bool isBlockedChangingSelectionInCombobox = false;


        /// <summary>
        /// Evidence of schedules.
        /// </summary>
        public EvidenceOfSchedules EvidenceOfSchedulesAct
        {
            get { return evidenceOfSchedulesAct; }
            set { evidenceOfSchedulesAct = value; }
        }


        /// <summary>
        /// Is issomething changed.
        /// </summary>
        public bool IsSomethingChanged
        {
            get { return isSomethingChanged; }
            set { isSomethingChanged = value; }
        }



        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="evidenceOfSchedules">Evidence of schedules.</param>
        /// <param name="language">Language.</param>
        /// <param name="applicationName">Application name.</param>
        public EditEvidenceOfSchedulesForm(EvidenceOfSchedules evidenceOfSchedules, string language, string applicationName)
        {
            InitializeComponent();

            //set base visual parameters
            this.BackColor = StaticMembers.BackColor;
            // The captions are replaced with texts for the given language, overriding the
            // designer's fixed ones.
            languageClass = new Languages();
            this.language = language;
            this.applicationName = applicationName;
            scheduleNameLampIdLabel.Text = languageClass.getScheduleNameText(this.language);
            scheduleIdLabel.Text = languageClass.getScheduleIdLabelText(this.language);
            this.Text = languageClass.getEvidenceOfSchedulesText(this.language);
            scheduleDescriptionLabel.Text = languageClass.getScheduleDescriptionText(this.language);
            deleteScheduleFromEvidenceButton.Text = languageClass.getDeleteScheduleFromEvidenceButtonText(this.language);
            changeScheduleDescriptionButton.Text = languageClass.getChangeScheduleDescriptionButtonText(this.language);
            cancelButton.Text = languageClass.getCloseButtonText(this.language);

            //store evidence of schedules
            evidenceOfSchedulesAct = evidenceOfSchedules;
            
            //actualize boxes with schedules
            this.actualizeComboboxes();

            //if something is in evidence: show schedules
            if (evidenceOfSchedulesAct.ListOfRegisteredScheduled.Count > 0)
            {
                // Selecting the first name fires its handler, which also selects the first id and
                // loads that description, so the next line sets an index already chosen. With an
                // empty list nothing is selected, and the delete and save buttons stay disabled as
                // the designer left them.
                scheduleNamesCombobox.SelectedIndex = 0;
                idOfRegisteredSchedulesComboBox.SelectedIndex = 0;
            }

            //set default button
            cancelButton.Select();
        }


        /// <summary>
        /// Rebuilds both lists from ListOfRegisteredScheduled in the same order, which keeps index
        /// i in either list matched to schedule i. It leaves the description box empty and disabled
        /// until the user picks again.
        /// </summary>
        private void actualizeComboboxes()
        {
            //block selection changing in combobox
            isBlockedChangingSelectionInCombobox = true;
                        
            //disable components for describing schedules
            scheduleDescriptionRichTextBox.Enabled = false;
            // Runs while the flag is set, so the text handler does not look up a schedule by an
            // invalid index.
            scheduleDescriptionRichTextBox.Text = "";
                
            //clear comboboxes
            idOfRegisteredSchedulesComboBox.Items.Clear();
            scheduleNamesCombobox.Items.Clear();

            //fill comboboxes with schedules
            foreach (Schedule s in evidenceOfSchedulesAct.ListOfRegisteredScheduled)
            {
                // Ids are shown zero-padded to three digits, so an id of 7 appears as "007".
                idOfRegisteredSchedulesComboBox.Items.Add(s.ScheduleId.ToString("000"));
                scheduleNamesCombobox.Items.Add(s.ScheduleName);
            }

            //unblock selection changing in combobox
            isBlockedChangingSelectionInCombobox = false;  
        }


        ////////////////////
        // button events

        private void scheduleNamesCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //select id in combobox
            if (!isBlockedChangingSelectionInCombobox)
            {
                scheduleDescriptionRichTextBox.Enabled = true;
                deleteScheduleFromEvidenceButton.Enabled = true;
                // Keeps both lists on the same schedule. The id list's handler then sets this list
                // to the index it already has, so the exchange stops there.
                idOfRegisteredSchedulesComboBox.SelectedIndex = scheduleNamesCombobox.SelectedIndex;
                // Setting the text raises the text handler, which finds it equal to the stored
                // description and disables the save button.
                scheduleDescriptionRichTextBox.Text = evidenceOfSchedulesAct.ListOfRegisteredScheduled[idOfRegisteredSchedulesComboBox.SelectedIndex].ScheduleDescription;
                deleteScheduleFromEvidenceButton.Enabled = true;
            }
        }


        /// <summary>
        /// Mirror of the name-list handler, starting from the id list.
        /// </summary>
        private void idOfRegisteredSchedulesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isBlockedChangingSelectionInCombobox)
            {
                scheduleDescriptionRichTextBox.Enabled = true;
                deleteScheduleFromEvidenceButton.Enabled = true;
                //select name of schedule in combobox
                scheduleNamesCombobox.SelectedIndex = idOfRegisteredSchedulesComboBox.SelectedIndex;
                scheduleDescriptionRichTextBox.Text = evidenceOfSchedulesAct.ListOfRegisteredScheduled[idOfRegisteredSchedulesComboBox.SelectedIndex].ScheduleDescription;
                deleteScheduleFromEvidenceButton.Enabled = true;
            }
        }


        private void deleteScheduleFromEvidenceButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(languageClass.getMessageForQuestionForDeletingScheduleFromEvidence(language), applicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // On Yes, the schedule at the id list's index is removed and both lists are rebuilt,
            // so later schedules shift down by one. For example, removing index 1 of three puts
            // the former index 2 at index 1.
            if (result == DialogResult.Yes)
            {
                //delete schedule
                evidenceOfSchedulesAct.ListOfRegisteredScheduled.RemoveAt(idOfRegisteredSchedulesComboBox.SelectedIndex);
                
                //clear combobox and fill again
                actualizeComboboxes();

                //disable remove button
                deleteScheduleFromEvidenceButton.Enabled = false;
                // After the rebuild nothing is selected, so both actions stay off until a new
                // selection is made.
                changeScheduleDescriptionButton.Enabled = false;

                //value "something has changed"
                isSomethingChanged = true;
            }
        }


        /// <summary>
        /// Writes the box text into the schedule selected in the id list. The button is enabled
        /// only when the text handler saw a difference, and it is turned off again once the
        /// description is saved.
        /// </summary>
        private void changeScheduleDescriptionButton_Click(object sender, EventArgs e)
        {
            //change description
            evidenceOfSchedulesAct.ListOfRegisteredScheduled[idOfRegisteredSchedulesComboBox.SelectedIndex].ScheduleDescription = scheduleDescriptionRichTextBox.Text;

            //disable button
            changeScheduleDescriptionButton.Enabled = false;

            //value "something has changed"
            isSomethingChanged = true;
        }


        /// <summary>
        /// If something in rich text box is changed.
        /// </summary>
        private void scheduleDescriptionRichTextBox_TextChanged(object sender, EventArgs e)
        {
            //if something is changed
            if (!isBlockedChangingSelectionInCombobox)
            {
                //not equal
                if (evidenceOfSchedulesAct.ListOfRegisteredScheduled[idOfRegisteredSchedulesComboBox.SelectedIndex].ScheduleDescription.Equals(scheduleDescriptionRichTextBox.Text) == false)
                {
                    //enable save button
                    changeScheduleDescriptionButton.Enabled = true;
                }
                    //equal
                else
                {
                    //disable save button
                    changeScheduleDescriptionButton.Enabled = false;
                }
            }
        }
    }
}
