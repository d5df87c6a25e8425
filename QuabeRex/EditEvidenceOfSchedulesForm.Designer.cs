using System.Windows.Forms;

namespace QuabeRex
{
    /// <summary>
    /// Edit evidence of schedules form - designer.
    /// </summary>
    partial class EditEvidenceOfSchedulesForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditEvidenceOfSchedulesForm));
            this.idOfRegisteredSchedulesComboBox = new System.Windows.Forms.ComboBox();
            this.scheduleIdLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.scheduleDescriptionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.scheduleDescriptionLabel = new System.Windows.Forms.Label();
            this.scheduleNameLampIdLabel = new System.Windows.Forms.Label();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.changeScheduleDescriptionButton = new System.Windows.Forms.Button();
            this.deleteScheduleFromEvidenceButton = new System.Windows.Forms.Button();
            this.scheduleNamesCombobox = new System.Windows.Forms.ComboBox();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // idOfRegisteredSchedulesComboBox
            // 
            this.idOfRegisteredSchedulesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.idOfRegisteredSchedulesComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idOfRegisteredSchedulesComboBox.FormattingEnabled = true;
            this.idOfRegisteredSchedulesComboBox.Location = new System.Drawing.Point(162, 49);
            this.idOfRegisteredSchedulesComboBox.Name = "idOfRegisteredSchedulesComboBox";
            this.idOfRegisteredSchedulesComboBox.Size = new System.Drawing.Size(70, 22);
            this.idOfRegisteredSchedulesComboBox.TabIndex = 9;
            this.idOfRegisteredSchedulesComboBox.SelectedIndexChanged += new System.EventHandler(this.idOfRegisteredSchedulesComboBox_SelectedIndexChanged);
            // 
            // scheduleIdLabel
            // 
            this.scheduleIdLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleIdLabel.Location = new System.Drawing.Point(7, 43);
            this.scheduleIdLabel.Name = "scheduleIdLabel";
            this.scheduleIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scheduleIdLabel.Size = new System.Drawing.Size(149, 35);
            this.scheduleIdLabel.TabIndex = 8;
            this.scheduleIdLabel.Text = "Identifikačné číslo harmonogramu:";
            this.scheduleIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cancelButton.Location = new System.Drawing.Point(313, 247);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Ukončiť";
            this.cancelButton.UseVisualStyleBackColor = false;
            // 
            // scheduleDescriptionRichTextBox
            // 
            this.scheduleDescriptionRichTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleDescriptionRichTextBox.Location = new System.Drawing.Point(162, 85);
            this.scheduleDescriptionRichTextBox.Name = "scheduleDescriptionRichTextBox";
            this.scheduleDescriptionRichTextBox.Size = new System.Drawing.Size(199, 96);
            this.scheduleDescriptionRichTextBox.TabIndex = 7;
            this.scheduleDescriptionRichTextBox.Text = "";
            this.scheduleDescriptionRichTextBox.TextChanged += new System.EventHandler(this.scheduleDescriptionRichTextBox_TextChanged);
            // 
            // scheduleDescriptionLabel
            // 
            this.scheduleDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleDescriptionLabel.Location = new System.Drawing.Point(7, 86);
            this.scheduleDescriptionLabel.Name = "scheduleDescriptionLabel";
            this.scheduleDescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scheduleDescriptionLabel.Size = new System.Drawing.Size(149, 44);
            this.scheduleDescriptionLabel.TabIndex = 2;
            this.scheduleDescriptionLabel.Text = "Popis k harmonogramu:";
            this.scheduleDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // scheduleNameLampIdLabel
            // 
            this.scheduleNameLampIdLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleNameLampIdLabel.Location = new System.Drawing.Point(7, 13);
            this.scheduleNameLampIdLabel.Name = "scheduleNameLampIdLabel";
            this.scheduleNameLampIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scheduleNameLampIdLabel.Size = new System.Drawing.Size(149, 21);
            this.scheduleNameLampIdLabel.TabIndex = 5;
            this.scheduleNameLampIdLabel.Text = "Názov harmonogramu:";
            this.scheduleNameLampIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.changeScheduleDescriptionButton);
            this.mainPanel.Controls.Add(this.deleteScheduleFromEvidenceButton);
            this.mainPanel.Controls.Add(this.scheduleNamesCombobox);
            this.mainPanel.Controls.Add(this.idOfRegisteredSchedulesComboBox);
            this.mainPanel.Controls.Add(this.scheduleIdLabel);
            this.mainPanel.Controls.Add(this.scheduleDescriptionRichTextBox);
            this.mainPanel.Controls.Add(this.scheduleDescriptionLabel);
            this.mainPanel.Controls.Add(this.scheduleNameLampIdLabel);
            this.mainPanel.Location = new System.Drawing.Point(12, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(376, 224);
            this.mainPanel.TabIndex = 15;
            // 
            // changeScheduleDescriptionButton
            // 
            this.changeScheduleDescriptionButton.BackColor = System.Drawing.SystemColors.Control;
            this.changeScheduleDescriptionButton.Enabled = false;
            this.changeScheduleDescriptionButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.changeScheduleDescriptionButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.changeScheduleDescriptionButton.Location = new System.Drawing.Point(224, 187);
            this.changeScheduleDescriptionButton.Name = "changeScheduleDescriptionButton";
            this.changeScheduleDescriptionButton.Size = new System.Drawing.Size(137, 22);
            this.changeScheduleDescriptionButton.TabIndex = 12;
            this.changeScheduleDescriptionButton.Text = "Uložiť popis";
            this.changeScheduleDescriptionButton.UseVisualStyleBackColor = false;
            this.changeScheduleDescriptionButton.Click += new System.EventHandler(this.changeScheduleDescriptionButton_Click);
            // 
            // deleteScheduleFromEvidenceButton
            // 
            this.deleteScheduleFromEvidenceButton.BackColor = System.Drawing.SystemColors.Control;
            this.deleteScheduleFromEvidenceButton.Enabled = false;
            this.deleteScheduleFromEvidenceButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.deleteScheduleFromEvidenceButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deleteScheduleFromEvidenceButton.Location = new System.Drawing.Point(241, 41);
            this.deleteScheduleFromEvidenceButton.Name = "deleteScheduleFromEvidenceButton";
            this.deleteScheduleFromEvidenceButton.Size = new System.Drawing.Size(120, 38);
            this.deleteScheduleFromEvidenceButton.TabIndex = 11;
            this.deleteScheduleFromEvidenceButton.Text = "Odstrániť harmonogram";
            this.deleteScheduleFromEvidenceButton.UseVisualStyleBackColor = false;
            this.deleteScheduleFromEvidenceButton.Click += new System.EventHandler(this.deleteScheduleFromEvidenceButton_Click);
            // 
            // scheduleNamesCombobox
            // 
            this.scheduleNamesCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scheduleNamesCombobox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scheduleNamesCombobox.FormattingEnabled = true;
            this.scheduleNamesCombobox.Location = new System.Drawing.Point(162, 13);
            this.scheduleNamesCombobox.Name = "scheduleNamesCombobox";
            this.scheduleNamesCombobox.Size = new System.Drawing.Size(199, 22);
            this.scheduleNamesCombobox.TabIndex = 10;
            this.scheduleNamesCombobox.SelectedIndexChanged += new System.EventHandler(this.scheduleNamesCombobox_SelectedIndexChanged);
            // 
            // EditEvidenceOfSchedulesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(400, 282);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "EditEvidenceOfSchedulesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EditEvidenceOfSchedulesForm";
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComboBox idOfRegisteredSchedulesComboBox;
        private Label scheduleIdLabel;
        private Button cancelButton;
        private RichTextBox scheduleDescriptionRichTextBox;
        private Label scheduleDescriptionLabel;
        private Label scheduleNameLampIdLabel;
        private Panel mainPanel;
        private Button deleteScheduleFromEvidenceButton;
        private ComboBox scheduleNamesCombobox;
        private Button changeScheduleDescriptionButton;
    }
}
