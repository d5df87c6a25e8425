namespace QuabeRex
{
    partial class HistoryOfSentSchedulesForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Collections.Generic.List<Schedule> historyOfSentSchedules;
        private Schedule selectedScheduleToShow;
        private System.Collections.Generic.List<int> lampIds = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<Schedule> actualSchedulesForSelectedLampId = new System.Collections.Generic.List<Schedule>();

        private Languages languageClass = new Languages();
        private string language = "Slovak";

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label sentDateLabel;
        private System.Windows.Forms.ComboBox lampIdsComboBox;
        private System.Windows.Forms.ComboBox datesComboBox;
        private System.Windows.Forms.Label lampIdLabel;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryOfSentSchedulesForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.OKbutton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sentDateLabel = new System.Windows.Forms.Label();
            this.lampIdsComboBox = new System.Windows.Forms.ComboBox();
            this.datesComboBox = new System.Windows.Forms.ComboBox();
            this.lampIdLabel = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTextureLightDarker;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.OKbutton);
            this.panel2.Controls.Add(this.cancelButton);
            this.panel2.Location = new System.Drawing.Point(77, 97);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(166, 35);
            this.panel2.TabIndex = 12;
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.SystemColors.Control;
            this.OKbutton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.OKbutton.Location = new System.Drawing.Point(4, 5);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 7;
            this.OKbutton.Text = "Zobraziť";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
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
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTextureLightDarker;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.sentDateLabel);
            this.panel1.Controls.Add(this.lampIdsComboBox);
            this.panel1.Controls.Add(this.datesComboBox);
            this.panel1.Controls.Add(this.lampIdLabel);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 79);
            this.panel1.TabIndex = 11;
            // 
            // sentDateLabel
            // 
            this.sentDateLabel.Location = new System.Drawing.Point(-3, 43);
            this.sentDateLabel.Name = "sentDateLabel";
            this.sentDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sentDateLabel.Size = new System.Drawing.Size(116, 21);
            this.sentDateLabel.TabIndex = 2;
            this.sentDateLabel.Text = "Dátum odoslania:";
            this.sentDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lampIdsComboBox
            // 
            this.lampIdsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lampIdsComboBox.FormattingEnabled = true;
            this.lampIdsComboBox.Location = new System.Drawing.Point(119, 10);
            this.lampIdsComboBox.Name = "lampIdsComboBox";
            this.lampIdsComboBox.Size = new System.Drawing.Size(169, 21);
            this.lampIdsComboBox.TabIndex = 0;
            this.lampIdsComboBox.SelectedIndexChanged += new System.EventHandler(this.lampIdsComboBox_SelectedIndexChanged);
            // 
            // datesComboBox
            // 
            this.datesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datesComboBox.FormattingEnabled = true;
            this.datesComboBox.Location = new System.Drawing.Point(119, 44);
            this.datesComboBox.Name = "datesComboBox";
            this.datesComboBox.Size = new System.Drawing.Size(169, 21);
            this.datesComboBox.TabIndex = 1;
            // 
            // lampIdLabel
            // 
            this.lampIdLabel.Location = new System.Drawing.Point(15, 9);
            this.lampIdLabel.Name = "lampIdLabel";
            this.lampIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lampIdLabel.Size = new System.Drawing.Size(98, 21);
            this.lampIdLabel.TabIndex = 5;
            this.lampIdLabel.Text = "ID svietidla:";
            this.lampIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HistoryOfSentSchedulesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
            this.ClientSize = new System.Drawing.Size(322, 141);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "HistoryOfSentSchedulesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "História odoslných harmonogramov";
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
