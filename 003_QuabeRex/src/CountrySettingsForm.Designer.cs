namespace QuabeRex
{
    partial class CountrySettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label countryChoosingLabel;
        private System.Windows.Forms.Panel selectCountryPanel;
        private System.Windows.Forms.Panel buttonsPanel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ComboBox countryComboBox;
        private System.Windows.Forms.Label laterChangeLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountrySettingsForm));
            this.countryChoosingLabel = new System.Windows.Forms.Label();
            this.selectCountryPanel = new System.Windows.Forms.Panel();
            this.laterChangeLabel = new System.Windows.Forms.Label();
            this.countryComboBox = new System.Windows.Forms.ComboBox();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.selectCountryPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // countryChoosingLabel
            // 
            this.countryChoosingLabel.BackColor = System.Drawing.Color.Transparent;
            this.countryChoosingLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countryChoosingLabel.Location = new System.Drawing.Point(4, 11);
            this.countryChoosingLabel.Name = "countryChoosingLabel";
            this.countryChoosingLabel.Size = new System.Drawing.Size(385, 14);
            this.countryChoosingLabel.TabIndex = 0;
            this.countryChoosingLabel.Text = "Please choose your default country of installation for ballast settings:";
            this.countryChoosingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // selectCountryPanel
            // 
            this.selectCountryPanel.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTextureLightDarker;
            this.selectCountryPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selectCountryPanel.Controls.Add(this.laterChangeLabel);
            this.selectCountryPanel.Controls.Add(this.countryComboBox);
            this.selectCountryPanel.Controls.Add(this.countryChoosingLabel);
            this.selectCountryPanel.Location = new System.Drawing.Point(3, 4);
            this.selectCountryPanel.Name = "selectCountryPanel";
            this.selectCountryPanel.Size = new System.Drawing.Size(398, 72);
            this.selectCountryPanel.TabIndex = 1;
            // 
            // laterChangeLabel
            // 
            this.laterChangeLabel.BackColor = System.Drawing.Color.Transparent;
            this.laterChangeLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laterChangeLabel.Location = new System.Drawing.Point(67, 66);
            this.laterChangeLabel.Name = "laterChangeLabel";
            this.laterChangeLabel.Size = new System.Drawing.Size(263, 30);
            this.laterChangeLabel.TabIndex = 2;
            this.laterChangeLabel.Text = "(You can change it later in menu \"Settings -> Country of installation settings\")" +
                "";
            this.laterChangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laterChangeLabel.Visible = false;
            // 
            // countryComboBox
            // 
            this.countryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countryComboBox.DropDownWidth = 270;
            this.countryComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.countryComboBox.FormattingEnabled = true;
            this.countryComboBox.Location = new System.Drawing.Point(67, 34);
            this.countryComboBox.Name = "countryComboBox";
            this.countryComboBox.Size = new System.Drawing.Size(263, 28);
            this.countryComboBox.TabIndex = 1;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTextureLightDarker;
            this.buttonsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonsPanel.Controls.Add(this.saveButton);
            this.buttonsPanel.Controls.Add(this.cancelButton);
            this.buttonsPanel.Location = new System.Drawing.Point(119, 79);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(166, 35);
            this.buttonsPanel.TabIndex = 11;
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.SystemColors.Control;
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveButton.Location = new System.Drawing.Point(4, 5);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = "Uložiť";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cancelButton.Location = new System.Drawing.Point(86, 5);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Zrušiť";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // CountrySettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
            this.ClientSize = new System.Drawing.Size(404, 117);
            this.Controls.Add(this.buttonsPanel);
            this.Controls.Add(this.selectCountryPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CountrySettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie krajiny";
            this.selectCountryPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public int StartUpIndexOfCountry
        {
            get { return startUpIndexOfCountry; }
            set { startUpIndexOfCountry = value; }
        }
    }
}
