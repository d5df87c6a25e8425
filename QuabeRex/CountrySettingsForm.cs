/*
 * Shows a modal dialog where the user either picks a country from a drop-down with flags or ticks
 * the no-country box and types a midnight offset in minutes. The caller passes parallel lists of
 * offsets, IDs and flags, indexed by combo position, plus a combo whose items are copied. Choosing
 * a country writes its negated offset into the numeric box under a guard flag, so the box's own
 * change handler does not clear the selection again. Saving stores either the chosen country ID,
 * its name and a zero offset, or -1 and the typed offset, in properties the caller reads after the
 * dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeRex
{
    public class CountrySettingsForm : Form
    {
        private Label countryChoosingLabel;
        private Panel selectCountryPanel;
        private Button saveButton;
        private Button cancelButton;
        private ComboBox countryComboBox;
        private CheckBox noSelectedCountryCheckBox;
        private Label offsetOfMidnightLabel;
        private NumericUpDown offsetOfMidnightNumericUpDown;

        private IContainer components = null;

        #region getters and setters

        /// <summary>
        /// Parallel lists: position i in each one describes the combo item at index i, so all three
        /// must match the copied items in count and order.
        /// </summary>
        List<int> listOfOffsetsForCountries = new List<int>();
        List<int> listOfIDsOfCountriesForCombobox = new List<int>();
        List<Image> listOfFlagsForCountries = new List<Image>();

        /// <summary>
        /// Holds a country ID, not a combo index. The constructor maps it to a position through the
        /// ID list, and saving stores -1 when no country is chosen.
        /// </summary>
        private int startUpIndexOfCountry = 0;
        public int StartUpIndexOfCountry
        {
            get { return startUpIndexOfCountry; }
            set { startUpIndexOfCountry = value; }
        }

        private string countryName = "";
        public string CountryName
        {
            get { return countryName; }
            set { countryName = value; }
        }

        /// <summary>
        /// Changed only by saving: it is 0 when a country is chosen, and otherwise the numeric box
        /// value, which the designer limits to -120..120.
        /// </summary>
        private int offset = 0;
        public int Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        #endregion getters and setters

        /// <summary>
        /// True while the combo handler writes the numeric box, so the ValueChanged event this
        /// raises does not reset the combo selection to -1.
        /// </summary>
        private bool isChangingCountryFromCombobox = false;

        #region constructors

        public CountrySettingsForm(List<int> listOfOffsetsForCountries, List<int> listOfIDsOfCountriesForCombobox,
            List<Image> listOfFlagsForCountries, ComboBox countryComboBox, int indexOfCountry, int offset, String language)
        {
            InitializeComponent();

            BackColor = StaticMembers.BackColor;

            Languages l = new Languages();
            this.Text = l.getCountrySettingsFormName(language);
            countryChoosingLabel.Text = l.getCountryChoosingLabelText(language);
            saveButton.Text = l.getSaveButtonCountrySettingsText(language);
            cancelButton.Text = l.getCancelButtonName(language);
            noSelectedCountryCheckBox.Text = l.getNoCountrySelectedText(language);

            this.listOfIDsOfCountriesForCombobox = listOfIDsOfCountriesForCombobox;
            this.listOfOffsetsForCountries = listOfOffsetsForCountries;
            this.listOfFlagsForCountries = listOfFlagsForCountries;
            // Copying the items gives this form's combo the same entries in the same order that
            // the parallel lists are indexed by.
            foreach (Object o in countryComboBox.Items)
            {
                this.countryComboBox.Items.Add(o);
            }
            this.startUpIndexOfCountry = indexOfCountry;
            // IndexOf returns -1 for an ID not in the list, which leaves no selection. A match
            // raises SelectedIndexChanged, which fills the offset box from that country's offset.
            this.countryComboBox.SelectedIndex = (this.listOfIDsOfCountriesForCombobox.IndexOf(indexOfCountry));
            this.countryComboBox.DrawItem += new DrawItemEventHandler(this.countryComboBox_DraItemEvent);

            // Ticking the box runs its handler, which clears and disables the combo. The passed
            // offset is written after that, so it is the last value put into the numeric box.
            if (this.countryComboBox.SelectedIndex == -1)
            {
                this.noSelectedCountryCheckBox.Checked = true;
                this.offsetOfMidnightNumericUpDown.Value = offset;
            }

            this.cancelButton.Select();
        }

        #endregion constructors

        #region event handlers

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Branches on the combo alone. While the no-country box is ticked, the combo is held
            // at -1, so the typed offset is taken.
            if (countryComboBox.SelectedIndex >= 0)
            {
                int startID = listOfIDsOfCountriesForCombobox[countryComboBox.SelectedIndex];
                startUpIndexOfCountry = startID;
                countryName = (String)countryComboBox.SelectedItem;
                offset = 0;
            }
            else
            {
                startUpIndexOfCountry = -1;
                offset = (int)this.offsetOfMidnightNumericUpDown.Value;
            }

            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void countryComboBox_DraItemEvent(object sender, DrawItemEventArgs e)
        {
            try
            {
                // The background is filled only while the list is open.
                if (countryComboBox.DroppedDown)
                    e.DrawBackground();
                // e.Index is -1 when nothing is selected. The flag lookup then throws, and the
                // empty catch leaves the item undrawn.
                Image
            bm = listOfFlagsForCountries[e.Index];
                // The flag is drawn as a 30x20 image with a 1-pixel black frame. The text starts
                // 38 pixels in, just to the right of the flag.
                e.Graphics.DrawImage(bm, e.Bounds.X + 1, e.Bounds.Y + 1, 30, 20);
                e.Graphics.DrawRectangle(new Pen(Color.Black, 1),
                    e.Bounds.X + 1, e.Bounds.Y + 1, 30, 20);

                e.Graphics.DrawString(countryComboBox.Items[e.Index].ToString(),
                    new Font(countryComboBox.Font.FontFamily, 9), Brushes.Black,
                    new RectangleF(e.Bounds.X + 38, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height));
                e.DrawFocusRectangle();
            }
            catch { }
        }

        private void noSelectedCountryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (noSelectedCountryCheckBox.Checked)
            {
                countryComboBox.SelectedIndex = -1;
                countryComboBox.Enabled = false;

                offsetOfMidnightNumericUpDown.Enabled = true;

                saveButton.Enabled = true;
            }
            else
            {
                countryComboBox.Enabled = true;

                offsetOfMidnightNumericUpDown.Enabled = false;
                saveButton.Enabled = false;
            }
        }

        private void countryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (countryComboBox.SelectedIndex >= 0)
            {
                isChangingCountryFromCombobox = true;
                // The stored offset is negated for display, so a country offset of 60 shows -60.
                // The result must lie within -120..120, or setting Value throws.
                offsetOfMidnightNumericUpDown.Value = -listOfOffsetsForCountries[countryComboBox.SelectedIndex];
                isChangingCountryFromCombobox = false;

                countryComboBox.Invalidate();

                saveButton.Enabled = true;
            }
            else
            {
                // Covers a cleared selection, such as after the no-country box is ticked, and
                // resets the offset to 0.
                if (countryComboBox.SelectedIndex == -1)
                {
                    isChangingCountryFromCombobox = true;
                    offsetOfMidnightNumericUpDown.Value = 0;
                    isChangingCountryFromCombobox = false;
                    countryComboBox.Invalidate();
                }
            }
        }

        private void offsetOfMidnightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!isChangingCountryFromCombobox)
            {
                // Editing the offset by hand drops any country selection, so saving uses the typed
                // value.
                this.countryComboBox.SelectedIndex = -1;
            }
        }

        #endregion event handlers

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountrySettingsForm));
            this.countryChoosingLabel = new System.Windows.Forms.Label();
            this.selectCountryPanel = new System.Windows.Forms.Panel();
            this.offsetOfMidnightLabel = new System.Windows.Forms.Label();
            this.offsetOfMidnightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.noSelectedCountryCheckBox = new System.Windows.Forms.CheckBox();
            this.countryComboBox = new System.Windows.Forms.ComboBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.selectCountryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetOfMidnightNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // countryChoosingLabel
            // 
            this.countryChoosingLabel.BackColor = System.Drawing.Color.Transparent;
            this.countryChoosingLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countryChoosingLabel.Location = new System.Drawing.Point(6, 13);
            this.countryChoosingLabel.Name = "countryChoosingLabel";
            this.countryChoosingLabel.Size = new System.Drawing.Size(385, 14);
            this.countryChoosingLabel.TabIndex = 0;
            this.countryChoosingLabel.Text = "Please choose your default country of installation for ballast settings:";
            this.countryChoosingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // selectCountryPanel
            // 
            this.selectCountryPanel.BackColor = System.Drawing.Color.Transparent;
            this.selectCountryPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selectCountryPanel.Controls.Add(this.offsetOfMidnightLabel);
            this.selectCountryPanel.Controls.Add(this.offsetOfMidnightNumericUpDown);
            this.selectCountryPanel.Controls.Add(this.noSelectedCountryCheckBox);
            this.selectCountryPanel.Controls.Add(this.countryComboBox);
            this.selectCountryPanel.Controls.Add(this.countryChoosingLabel);
            this.selectCountryPanel.Location = new System.Drawing.Point(12, 12);
            this.selectCountryPanel.Name = "selectCountryPanel";
            this.selectCountryPanel.Size = new System.Drawing.Size(406, 130);
            this.selectCountryPanel.TabIndex = 1;
            // 
            // offsetOfMidnightLabel
            // 
            this.offsetOfMidnightLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.offsetOfMidnightLabel.Location = new System.Drawing.Point(182, 91);
            this.offsetOfMidnightLabel.Name = "offsetOfMidnightLabel";
            this.offsetOfMidnightLabel.Size = new System.Drawing.Size(155, 23);
            this.offsetOfMidnightLabel.TabIndex = 7;
            this.offsetOfMidnightLabel.Text = "Offset of midnight [min]:";
            this.offsetOfMidnightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // offsetOfMidnightNumericUpDown
            // 
            this.offsetOfMidnightNumericUpDown.Enabled = false;
            this.offsetOfMidnightNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.offsetOfMidnightNumericUpDown.Location = new System.Drawing.Point(343, 93);
            this.offsetOfMidnightNumericUpDown.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.offsetOfMidnightNumericUpDown.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            -2147483648});
            this.offsetOfMidnightNumericUpDown.Name = "offsetOfMidnightNumericUpDown";
            this.offsetOfMidnightNumericUpDown.Size = new System.Drawing.Size(48, 22);
            this.offsetOfMidnightNumericUpDown.TabIndex = 6;
            this.offsetOfMidnightNumericUpDown.ValueChanged += new System.EventHandler(this.offsetOfMidnightNumericUpDown_ValueChanged);
            // 
            // noSelectedCountryCheckBox
            // 
            this.noSelectedCountryCheckBox.AutoSize = true;
            this.noSelectedCountryCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.noSelectedCountryCheckBox.Location = new System.Drawing.Point(128, 70);
            this.noSelectedCountryCheckBox.Name = "noSelectedCountryCheckBox";
            this.noSelectedCountryCheckBox.Size = new System.Drawing.Size(137, 18);
            this.noSelectedCountryCheckBox.TabIndex = 3;
            this.noSelectedCountryCheckBox.Text = "No country selected";
            this.noSelectedCountryCheckBox.UseVisualStyleBackColor = true;
            this.noSelectedCountryCheckBox.CheckedChanged += new System.EventHandler(this.noSelectedCountryCheckBox_CheckedChanged);
            // 
            // countryComboBox
            // 
            this.countryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countryComboBox.DropDownWidth = 270;
            this.countryComboBox.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countryComboBox.FormattingEnabled = true;
            this.countryComboBox.Location = new System.Drawing.Point(128, 36);
            this.countryComboBox.Name = "countryComboBox";
            this.countryComboBox.Size = new System.Drawing.Size(263, 28);
            this.countryComboBox.TabIndex = 1;
            this.countryComboBox.SelectedIndexChanged += new System.EventHandler(this.countryComboBox_SelectedIndexChanged);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.SystemColors.Control;
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveButton.Location = new System.Drawing.Point(262, 153);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = "Uložiť";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cancelButton.Location = new System.Drawing.Point(343, 153);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Zrušiť";
            this.cancelButton.UseVisualStyleBackColor = false;
            // 
            // CountrySettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(430, 188);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.selectCountryPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CountrySettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie krajiny";
            this.selectCountryPanel.ResumeLayout(false);
            this.selectCountryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offsetOfMidnightNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
