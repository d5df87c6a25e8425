namespace QuabeRex
{
    partial class CommunicationSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationSetting));
            this.serialPortsComboBox = new System.Windows.Forms.ComboBox();
            this.serialPortLabel = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusLabel = new System.Windows.Forms.Label();
            this.infoMessageForTakingItSeveralMinutesLabel = new System.Windows.Forms.Label();
            this.detectionOfEcoboxLabel = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPortsComboBox
            // 
            this.serialPortsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serialPortsComboBox.FormattingEnabled = true;
            this.serialPortsComboBox.Location = new System.Drawing.Point(161, 7);
            this.serialPortsComboBox.Name = "serialPortsComboBox";
            this.serialPortsComboBox.Size = new System.Drawing.Size(93, 21);
            this.serialPortsComboBox.TabIndex = 0;
            this.serialPortsComboBox.SelectedIndexChanged += new System.EventHandler(this.serialPortsComboBox_SelectedIndexChanged);
            // 
            // serialPortLabel
            // 
            this.serialPortLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.serialPortLabel.Location = new System.Drawing.Point(43, 10);
            this.serialPortLabel.Name = "serialPortLabel";
            this.serialPortLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.serialPortLabel.Size = new System.Drawing.Size(112, 13);
            this.serialPortLabel.TabIndex = 5;
            this.serialPortLabel.Text = "Sériový port:";
            this.serialPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.SystemColors.Control;
            this.OKbutton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.OKbutton.Location = new System.Drawing.Point(4, 5);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 7;
            this.OKbutton.Text = "OK";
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
            this.panel1.Controls.Add(this.statusLabel);
            this.panel1.Controls.Add(this.infoMessageForTakingItSeveralMinutesLabel);
            this.panel1.Controls.Add(this.detectionOfEcoboxLabel);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.serialPortsComboBox);
            this.panel1.Controls.Add(this.serialPortLabel);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 70);
            this.panel1.TabIndex = 9;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.ForeColor = System.Drawing.Color.Green;
            this.statusLabel.Location = new System.Drawing.Point(4, 30);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(306, 35);
            this.statusLabel.TabIndex = 9;
            this.statusLabel.Text = "√ Zariadenie ECOBOX nájdene na porte COM12";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.statusLabel.Visible = false;
            // 
            // infoMessageForTakingItSeveralMinutesLabel
            // 
            this.infoMessageForTakingItSeveralMinutesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoMessageForTakingItSeveralMinutesLabel.Location = new System.Drawing.Point(6, 48);
            this.infoMessageForTakingItSeveralMinutesLabel.Name = "infoMessageForTakingItSeveralMinutesLabel";
            this.infoMessageForTakingItSeveralMinutesLabel.Size = new System.Drawing.Size(303, 13);
            this.infoMessageForTakingItSeveralMinutesLabel.TabIndex = 10;
            this.infoMessageForTakingItSeveralMinutesLabel.Text = "Táto akcia môže trvať niekoľko minút...";
            this.infoMessageForTakingItSeveralMinutesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // detectionOfEcoboxLabel
            // 
            this.detectionOfEcoboxLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.detectionOfEcoboxLabel.Location = new System.Drawing.Point(6, 33);
            this.detectionOfEcoboxLabel.Name = "detectionOfEcoboxLabel";
            this.detectionOfEcoboxLabel.Size = new System.Drawing.Size(303, 13);
            this.detectionOfEcoboxLabel.TabIndex = 7;
            this.detectionOfEcoboxLabel.Text = "Detekcia zariadenia ECOBOX (COM12)";
            this.detectionOfEcoboxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(161, 7);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(93, 21);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::QuabeRex.Properties.Resources.panelBackgroundTextureLightDarker;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.OKbutton);
            this.panel2.Controls.Add(this.cancelButton);
            this.panel2.Location = new System.Drawing.Point(79, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(166, 35);
            this.panel2.TabIndex = 10;
            // 
            // CommunicationSetting
            // 
            this.AcceptButton = this.OKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::QuabeRex.Properties.Resources.backgroundTexture;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(323, 118);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CommunicationSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie komunikácie";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox serialPortsComboBox;
        private System.Windows.Forms.Label serialPortLabel;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label detectionOfEcoboxLabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label infoMessageForTakingItSeveralMinutesLabel;
    }
}
