/*
 * Shows a country picker whose entries are copied from the caller's combo box, draws each entry
 * with a flag, and reports the chosen country ID. The flag list and the ID list are read by the
 * same position as the combo box items, so all three must stay in the same order. The constructor
 * translates the texts, preselects the entry whose ID matches the given one, and hooks the
 * owner-draw handler. Save stores the ID for the chosen position and closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace QuabeRex
{
    public partial class CountrySettingsForm : Form
    {
        private List<int> listOfOffsetsForCountries = new List<int>();
        private List<int> listOfIDsOfCountriesForCombobox = new List<int>();
        private List<Image> listOfFlagsForCountries = new List<Image>();
        /// <summary>
        /// Keeps the incoming ID until save replaces it, so a cancelled dialog still reports the
        /// starting ID.
        /// </summary>
        private int startUpIndexOfCountry = 0;

        public CountrySettingsForm(List<int> listOfOffsetsForCountries, List<int> listOfIDsOfCountriesForCombobox, 
            List<Image> listOfFlagsForCountries, ComboBox countryComboBox, int indexOfCountry, string language, bool isBriletorVersion, bool isFirstRunOfApplication)
        {
            InitializeComponent();

            if (isFirstRunOfApplication)
            {
                // On first run the panel grows from 72 to 105 pixels tall so the hint label at y
                // 66 with height 30 (bottom at 96) is not clipped, and the buttons move down 36
                // pixels to stay below it.
                selectCountryPanel.Size = new Size(398, 105);
                buttonsPanel.Location = new Point(119, 79 + 36);

                this.Size = new Size(414, 188);

                laterChangeLabel.Visible = true;        // ak je to pri (prvom) spusteni tak chcem aj pri jazyku anglickom 
                                                        // pripomenut ze tuto krajinu moze zmenit aj neskor
            }

            Languages languageClass = new Languages(isBriletorVersion);
            this.Text = languageClass.getCountrySettingsFormName(language);
            countryChoosingLabel.Text = languageClass.getCountryChoosingLabelText(language, isFirstRunOfApplication);
            saveButton.Text = languageClass.getSaveButtonCountrySettingsText(language);
            cancelButton.Text = languageClass.getCancelButtonName(language);

            this.listOfIDsOfCountriesForCombobox = listOfIDsOfCountriesForCombobox;
            this.listOfOffsetsForCountries = listOfOffsetsForCountries;
            this.listOfFlagsForCountries = listOfFlagsForCountries;

            foreach (var item in countryComboBox.Items)
            {
                this.countryComboBox.Items.Add(item);
            }


            this.startUpIndexOfCountry = indexOfCountry;
            // IndexOf gives -1 when the ID is not in the list, which leaves the combo box with no
            // selection.
            this.countryComboBox.SelectedIndex = this.listOfIDsOfCountriesForCombobox.IndexOf(indexOfCountry);


            this.countryComboBox.DrawItem += new DrawItemEventHandler(countryComboBox_DraItemEvent);

        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // With no selection the click does nothing and the dialog stays open.
            if (countryComboBox.SelectedIndex < 0) return;
            startUpIndexOfCountry = listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex];     //AKTUALNY INDEX VRACIAM
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void countryComboBox_DraItemEvent(object sender, DrawItemEventArgs e)
        {
            if (countryComboBox.DroppedDown) e.DrawBackground();

            if (e.Index < 0) return;

            Image image = listOfFlagsForCountries[e.Index];       // e.Index je index zaznamu v listboxe
            e.Graphics.DrawImage(image, e.Bounds.X + 1, e.Bounds.Y + 1, 30, 20);
            e.Graphics.DrawRectangle(new Pen(Color.Black, 1), e.Bounds.X + 1, e.Bounds.Y + 1, 30, 20);

            e.Graphics.DrawString(countryComboBox.Items[e.Index].ToString(),
                new Font(countryComboBox.Font.FontFamily, 9),
                Brushes.Black,
                new RectangleF((float)e.Bounds.X + 38, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height));

            e.DrawFocusRectangle();
        }
    }
}
