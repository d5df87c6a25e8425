namespace QuabeRex
{
    partial class CLOForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CLOForm));
            this.mainPanel = new System.Windows.Forms.Panel();
            this.deactivateCLOButton = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.setCLOButton = new System.Windows.Forms.Button();
            this.periodTo100percPowInNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.initialPowerInputNmericUpDown = new System.Windows.Forms.NumericUpDown();
            this.periodTo100percPowInLabel = new System.Windows.Forms.Label();
            this.initialPowerInputLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodTo100percPowInNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialPowerInputNmericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.deactivateCLOButton);
            this.mainPanel.Controls.Add(this.progressBar);
            this.mainPanel.Controls.Add(this.setCLOButton);
            this.mainPanel.Controls.Add(this.periodTo100percPowInNumericUpDown);
            this.mainPanel.Controls.Add(this.initialPowerInputNmericUpDown);
            this.mainPanel.Controls.Add(this.periodTo100percPowInLabel);
            this.mainPanel.Controls.Add(this.initialPowerInputLabel);
            this.mainPanel.Location = new System.Drawing.Point(12, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(376, 106);
            this.mainPanel.TabIndex = 1;
            this.mainPanel.TabStop = true;
            // 
            // deactivateCLOButton
            // 
            this.deactivateCLOButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.deactivateCLOButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deactivateCLOButton.Location = new System.Drawing.Point(160, 68);
            this.deactivateCLOButton.Name = "deactivateCLOButton";
            this.deactivateCLOButton.Size = new System.Drawing.Size(115, 23);
            this.deactivateCLOButton.TabIndex = 5;
            this.deactivateCLOButton.Text = "Deaktivovať";
            this.deactivateCLOButton.UseVisualStyleBackColor = false;
            this.deactivateCLOButton.Click += new System.EventHandler(this.deactivateCLOButton_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(54, 68);
            this.progressBar.MarqueeAnimationSpeed = 20;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 21);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 21;
            this.progressBar.Visible = false;
            // 
            // setCLOButton
            // 
            this.setCLOButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.setCLOButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.setCLOButton.Location = new System.Drawing.Point(281, 68);
            this.setCLOButton.Name = "setCLOButton";
            this.setCLOButton.Size = new System.Drawing.Size(80, 23);
            this.setCLOButton.TabIndex = 4;
            this.setCLOButton.Text = "Nastaviť";
            this.setCLOButton.UseVisualStyleBackColor = false;
            this.setCLOButton.Click += new System.EventHandler(this.setCLOButton_Click);
            // 
            // periodTo100percPowInNumericUpDown
            // 
            this.periodTo100percPowInNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.periodTo100percPowInNumericUpDown.Location = new System.Drawing.Point(316, 40);
            this.periodTo100percPowInNumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.periodTo100percPowInNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.periodTo100percPowInNumericUpDown.Name = "periodTo100percPowInNumericUpDown";
            this.periodTo100percPowInNumericUpDown.Size = new System.Drawing.Size(45, 22);
            this.periodTo100percPowInNumericUpDown.TabIndex = 3;
            this.periodTo100percPowInNumericUpDown.TabStop = false;
            this.periodTo100percPowInNumericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // initialPowerInputNmericUpDown
            // 
            this.initialPowerInputNmericUpDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.initialPowerInputNmericUpDown.Location = new System.Drawing.Point(316, 13);
            this.initialPowerInputNmericUpDown.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.initialPowerInputNmericUpDown.Name = "initialPowerInputNmericUpDown";
            this.initialPowerInputNmericUpDown.Size = new System.Drawing.Size(45, 22);
            this.initialPowerInputNmericUpDown.TabIndex = 2;
            this.initialPowerInputNmericUpDown.TabStop = false;
            this.initialPowerInputNmericUpDown.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // periodTo100percPowInLabel
            // 
            this.periodTo100percPowInLabel.BackColor = System.Drawing.Color.Transparent;
            this.periodTo100percPowInLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.periodTo100percPowInLabel.Location = new System.Drawing.Point(13, 39);
            this.periodTo100percPowInLabel.Name = "periodTo100percPowInLabel";
            this.periodTo100percPowInLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.periodTo100percPowInLabel.Size = new System.Drawing.Size(297, 21);
            this.periodTo100percPowInLabel.TabIndex = 13;
            this.periodTo100percPowInLabel.Text = "Obdobie pre dosiahnutie 100% príkonu [rok]:";
            this.periodTo100percPowInLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // initialPowerInputLabel
            // 
            this.initialPowerInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.initialPowerInputLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.initialPowerInputLabel.Location = new System.Drawing.Point(100, 12);
            this.initialPowerInputLabel.Name = "initialPowerInputLabel";
            this.initialPowerInputLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.initialPowerInputLabel.Size = new System.Drawing.Size(210, 21);
            this.initialPowerInputLabel.TabIndex = 12;
            this.initialPowerInputLabel.Text = "Začiatočný príkon [%]:";
            this.initialPowerInputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // closeButton
            // 
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(313, 129);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 6;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // CLOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(400, 164);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CLOForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konštatný svetelný tok";
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.periodTo100percPowInNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialPowerInputNmericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label periodTo100percPowInLabel;
        private System.Windows.Forms.Label initialPowerInputLabel;
        private System.Windows.Forms.NumericUpDown periodTo100percPowInNumericUpDown;
        private System.Windows.Forms.NumericUpDown initialPowerInputNmericUpDown;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button setCLOButton;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button deactivateCLOButton;
    }
}
