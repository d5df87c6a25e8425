/*
 * Adds up the installed power input of several lamp rows and shows the total in kilowatts. The
 * constructor loads captions from Languages for the given language and builds the first row. Each
 * click on the add button builds another row below the last one, moves the total, add and close
 * controls down, and makes the form taller. Both numeric fields of every row share one
 * ValueChanged handler. It recomputes count times watts divided by 1000 over all rows, caps the
 * sum at 1000000 and stores it for TotalPowerInput.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EnergySavingCalculator
{
    public class PowerInputCalculator : Form
    {
        private IContainer components = null;
        private Button addNewLampButton;
        private Label powerInputForLampLabel;
        private Label numberOfLampsLabel;
        private NumericUpDown powerInputForLampNumericUpDown;
        private NumericUpDown numberOfLampsNumericUpDown;
        private NumericUpDown totalPowerInputNumericUpDown;
        private Label totalPowerInputLabel;
        private Panel lampPanel;
        private string applicationName = "QuabeRex 2";
        /// <summary>
        /// These lists run in parallel: entry i of each list belongs to row i, and
        /// addNewPanelForLamp reads them back by that position.
        /// </summary>
        private List<Panel> lampPanelsList = new List<Panel>();
        private List<Label> powerInputForLampLabelList = new List<Label>();
        private List<Label> numberOfLampsLabelList = new List<Label>();
        private Label wattLabeln;
        private List<Label> wattLabelList = new List<Label>();
        private List<NumericUpDown> powerInputForLampNumericUpDownList = new List<NumericUpDown>();
        private List<NumericUpDown> numberOfLampsNumericUpDownList = new List<NumericUpDown>();
        /// <summary>
        /// Position of the last row built; the sum loop runs from 0 through index inclusive, so it
        /// must stay one less than the number of entries in each list.
        /// </summary>
        private int index = 0;
        private Label totalWattSymbolLabel;
        /// <summary>
        /// Total in kilowatts, kept between 0 and 1000000 by the ValueChanged handler.
        /// </summary>
        private decimal totalPowerInput = 0;
        private string language = "Slovak";
        private Button closeButton;
        private Languages languageClass;

        public PowerInputCalculator(string language, bool isBriletorVersion)
        {
            InitializeComponent();
            languageClass = new Languages(isBriletorVersion);
            //Default language
            this.language = language;
            //Form title
            this.Text = this.languageClass.getInstalledPowerInputCalculatorText(this.language);
            //Closing button
            this.closeButton.Text = this.languageClass.getCloseText(this.language);
            //Total power intput label
            this.totalPowerInputLabel.Text = this.languageClass.getTotalPowerInputText(this.language);
            //kW - kilo watt
            this.totalWattSymbolLabel.Text = this.languageClass.getkiloWattSymbol(this.language);

            //Panel design
            for (int i = 0; i < 1; i++)
            {
                // The loop runs once, building row 0 and setting index to 0.
                addNewPanelForLamp(i);
                index = i;
            }
        }

        /// <summary>
        /// The parameter hides the index field and must equal the current count of the lists,
        /// because the new controls are appended and then read back at that position.
        /// </summary>
        private void addNewPanelForLamp(int index)
        {
            //panel
            Panel newPanel = new Panel();
            newPanel.BackgroundImage = global::EnergySavingCalculator.Properties.Resources.panelBackgroundTexture;
            newPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Rows stack 50 pixels apart from y = 15, e.g. row 2 sits at y = 115.
            newPanel.Location = new System.Drawing.Point(7, 15 + index * 50);
            newPanel.Name = "lampPanel" + index;
            newPanel.Size = new System.Drawing.Size(520, 39);
            newPanel.TabIndex = 7;
            lampPanelsList.Add(newPanel);
            //top label on panel
            Label powerInputForLampLabelF = new Label();
            powerInputForLampLabelF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            powerInputForLampLabelF.BackColor = System.Drawing.Color.Transparent;
            powerInputForLampLabelF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            powerInputForLampLabelF.Location = new System.Drawing.Point(1, 8);
            powerInputForLampLabelF.Name = "powerInputForLampLabel" + index;
            powerInputForLampLabelF.Size = new System.Drawing.Size(195, 16);
            powerInputForLampLabelF.TabIndex = 5;
            powerInputForLampLabelF.Text = this.languageClass.getBallastPowerInputText(this.language);
            powerInputForLampLabelList.Add(powerInputForLampLabelF);
            //W - Watt Label
            Label wattLabelF = new Label();
            wattLabelF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            wattLabelF.Location = new System.Drawing.Point(239, 8);
            wattLabelF.Name = "wattLabel" + index;
            wattLabelF.Size = new System.Drawing.Size(24, 20);
            wattLabelF.TabIndex = 1;
            wattLabelF.Text = this.languageClass.getWattSymbol(this.language);
            wattLabelList.Add(wattLabelF);
            //Top label on panel
            Label numberOfLampsLabelF = new Label();
            numberOfLampsLabelF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            numberOfLampsLabelF.BackColor = System.Drawing.Color.Transparent;
            numberOfLampsLabelF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            numberOfLampsLabelF.Location = new System.Drawing.Point(270, 8);
            numberOfLampsLabelF.Name = "numberOfLampsLabel" + index;
            numberOfLampsLabelF.Size = new System.Drawing.Size(159, 16);
            numberOfLampsLabelF.TabIndex = 2;
            numberOfLampsLabelF.Text = this.languageClass.getNumberOfBallastsText(this.language);
            numberOfLampsLabelList.Add(numberOfLampsLabelF);
            //Watt input field
            NumericUpDown powerInputForLampNumericUpDownF = new NumericUpDown();
            powerInputForLampNumericUpDownF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            powerInputForLampNumericUpDownF.Location = new System.Drawing.Point(202, 6); 
            // Watts per lamp, 0 to 5000.
            powerInputForLampNumericUpDownF.Maximum = new decimal(new int[] {5000, 0, 0, 0});
            powerInputForLampNumericUpDownF.Name = "powerInputForLampNumericUpDown" + index;
            powerInputForLampNumericUpDownF.Size = new System.Drawing.Size(63, 23);
            powerInputForLampNumericUpDownF.TabIndex = 3;
            powerInputForLampNumericUpDownF.ValueChanged += new System.EventHandler(powerInputForLampNumericUpDown_ValueChanged);
            powerInputForLampNumericUpDownList.Add(powerInputForLampNumericUpDownF);
            //Number of ballasts field
            NumericUpDown numberOfLampsNumericUpDownF;
            numberOfLampsNumericUpDownF = new NumericUpDown();
            numberOfLampsNumericUpDownF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            numberOfLampsNumericUpDownF.Location = new System.Drawing.Point(435, 6);
            // Lamp count, 0 to 999999, so a single row can reach 4999995 kW and go past the
            // total's cap.
            numberOfLampsNumericUpDownF.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            numberOfLampsNumericUpDownF.Name = "numberOfLampsNumericUpDown" + index;
            numberOfLampsNumericUpDownF.Size = new System.Drawing.Size(75, 23);
            numberOfLampsNumericUpDownF.TabIndex = 4;
            numberOfLampsNumericUpDownF.ThousandsSeparator = true;
            // Both fields use the same handler, so a change to either one recomputes the whole
            // total.
            numberOfLampsNumericUpDownF.ValueChanged += new System.EventHandler(powerInputForLampNumericUpDown_ValueChanged);
            numberOfLampsNumericUpDownList.Add(numberOfLampsNumericUpDownF);

            //Adjust panel for new element
            lampPanelsList[index].Controls.Add(this.wattLabelList[index]);
            lampPanelsList[index].Controls.Add(this.powerInputForLampLabelList[index]);
            lampPanelsList[index].Controls.Add(this.numberOfLampsLabelList[index]);
            lampPanelsList[index].Controls.Add(this.powerInputForLampNumericUpDownList[index]);
            lampPanelsList[index].Controls.Add(this.numberOfLampsNumericUpDownList[index]);
            // The panel is added to the form only after its child controls are attached.
            this.Controls.Add(this.lampPanelsList[index]);
            // The watt field spans x 202 to 265 and overlaps the watt label at x 239, so the label
            // is brought to the front to stay visible.
            this.wattLabelList[index].BringToFront();
            //Relocation
            addNewLampButton.Location = new System.Drawing.Point(addNewLampButton.Location.X, index * 50 + 70);
            totalPowerInputLabel.Location = new System.Drawing.Point(totalPowerInputLabel.Location.X, index * 50 + 72);
            totalPowerInputNumericUpDown.Location = new System.Drawing.Point(totalPowerInputNumericUpDown.Location.X, index * 50 + 70);
            totalWattSymbolLabel.Location = new System.Drawing.Point(totalWattSymbolLabel.Location.X, index * 50 + 72);
            // Everything below the rows moves down 50 pixels per row, e.g. for index 1 the add
            // button goes to y = 120, the close button to y = 158, and the form height to 230.
            closeButton.Location = new System.Drawing.Point(closeButton.Location.X, index * 50 + 108);
            //Adjust height for new panel
            this.Size = new System.Drawing.Size(this.Size.Width, index * 50 + 180);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Pre-increments so the field and the new row share the same position before the new
            // controls can raise ValueChanged. The new fields start at 0, so the total stays the
            // same until one is edited.
            addNewPanelForLamp(++index);
            this.Refresh();
        }

        /// <summary>
        /// Last computed total in kilowatts, or 0 if no field has changed.
        /// </summary>
        public decimal TotalPowerInput
        {
            get { return totalPowerInput; }
        }

        /// <summary>
        /// Sums count * watts / 1000 over rows 0 through index. For example, 10 lamps at 36 W plus
        /// 4 at 58 W give 0.36 + 0.232 = 0.592. The display shows 2 decimal places, but the stored
        /// total keeps the full value.
        /// </summary>
        private void powerInputForLampNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            decimal temporaryNumber = 0;
            for (int i = 0; i <= index; i++)
            {
                temporaryNumber += numberOfLampsNumericUpDownList[i].Value * powerInputForLampNumericUpDownList[i].Value / 1000;
            }
            // The total field's Maximum is 1000000, and setting Value above it throws, so larger
            // sums are clamped.
            if (temporaryNumber <= 1000000)
            {
                totalPowerInputNumericUpDown.Value = temporaryNumber;
                totalPowerInput = temporaryNumber;
            }
            else
            {
                totalPowerInputNumericUpDown.Value = 1000000;
                totalPowerInput = 1000000;
                // The message is shown after the value has already been clamped to 1000000.
                MessageBox.Show(this.languageClass.getMessageForCannotSetHigherPowerInputText(this.language), this.applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the base call handles the
            // child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerInputCalculator));
            this.addNewLampButton = new System.Windows.Forms.Button();
            this.powerInputForLampLabel = new System.Windows.Forms.Label();
            this.numberOfLampsLabel = new System.Windows.Forms.Label();
            this.powerInputForLampNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.numberOfLampsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.totalPowerInputNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.totalPowerInputLabel = new System.Windows.Forms.Label();
            this.lampPanel = new System.Windows.Forms.Panel();
            this.wattLabeln = new System.Windows.Forms.Label();
            this.totalWattSymbolLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.powerInputForLampNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfLampsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalPowerInputNumericUpDown)).BeginInit();
            this.lampPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // addNewLampButton
            // 
            this.addNewLampButton.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addNewLampButton.Location = new System.Drawing.Point(11, 273);
            this.addNewLampButton.Name = "addNewLampButton";
            this.addNewLampButton.Size = new System.Drawing.Size(40, 31);
            this.addNewLampButton.TabIndex = 0;
            this.addNewLampButton.Text = "+";
            this.addNewLampButton.UseVisualStyleBackColor = true;
            this.addNewLampButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // powerInputForLampLabel
            // 
            this.powerInputForLampLabel.BackColor = System.Drawing.Color.Transparent;
            this.powerInputForLampLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerInputForLampLabel.Location = new System.Drawing.Point(1, 8);
            this.powerInputForLampLabel.Name = "powerInputForLampLabel";
            this.powerInputForLampLabel.Size = new System.Drawing.Size(195, 16);
            this.powerInputForLampLabel.TabIndex = 1;
            this.powerInputForLampLabel.Text = "Вх. мощность светильника:";
            this.powerInputForLampLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numberOfLampsLabel
            // 
            this.numberOfLampsLabel.BackColor = System.Drawing.Color.Transparent;
            this.numberOfLampsLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numberOfLampsLabel.Location = new System.Drawing.Point(270, 8);
            this.numberOfLampsLabel.Name = "numberOfLampsLabel";
            this.numberOfLampsLabel.Size = new System.Drawing.Size(159, 16);
            this.numberOfLampsLabel.TabIndex = 2;
            this.numberOfLampsLabel.Text = "Кол-во светильников:";
            this.numberOfLampsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // powerInputForLampNumericUpDown
            // 
            this.powerInputForLampNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerInputForLampNumericUpDown.Location = new System.Drawing.Point(202, 6);
            this.powerInputForLampNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.powerInputForLampNumericUpDown.Name = "powerInputForLampNumericUpDown";
            this.powerInputForLampNumericUpDown.Size = new System.Drawing.Size(63, 23);
            this.powerInputForLampNumericUpDown.TabIndex = 3;
            this.powerInputForLampNumericUpDown.ValueChanged += new System.EventHandler(this.powerInputForLampNumericUpDown_ValueChanged);
            // 
            // numberOfLampsNumericUpDown
            // 
            this.numberOfLampsNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numberOfLampsNumericUpDown.Location = new System.Drawing.Point(435, 6);
            this.numberOfLampsNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numberOfLampsNumericUpDown.Name = "numberOfLampsNumericUpDown";
            this.numberOfLampsNumericUpDown.Size = new System.Drawing.Size(75, 23);
            this.numberOfLampsNumericUpDown.TabIndex = 4;
            // 
            // totalPowerInputNumericUpDown
            // 
            this.totalPowerInputNumericUpDown.DecimalPlaces = 2;
            this.totalPowerInputNumericUpDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.totalPowerInputNumericUpDown.Location = new System.Drawing.Point(367, 275);
            this.totalPowerInputNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.totalPowerInputNumericUpDown.Name = "totalPowerInputNumericUpDown";
            this.totalPowerInputNumericUpDown.ReadOnly = true;
            this.totalPowerInputNumericUpDown.Size = new System.Drawing.Size(152, 27);
            this.totalPowerInputNumericUpDown.TabIndex = 6;
            this.totalPowerInputNumericUpDown.ThousandsSeparator = true;
            // 
            // totalPowerInputLabel
            // 
            this.totalPowerInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.totalPowerInputLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.totalPowerInputLabel.Location = new System.Drawing.Point(121, 280);
            this.totalPowerInputLabel.Name = "totalPowerInputLabel";
            this.totalPowerInputLabel.Size = new System.Drawing.Size(240, 19);
            this.totalPowerInputLabel.TabIndex = 5;
            this.totalPowerInputLabel.Text = "Общая входная мощность:";
            this.totalPowerInputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lampPanel
            // 
            this.lampPanel.BackgroundImage = global::EnergySavingCalculator.Properties.Resources.panelBackgroundTexture;
            this.lampPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lampPanel.Controls.Add(this.wattLabeln);
            this.lampPanel.Controls.Add(this.powerInputForLampLabel);
            this.lampPanel.Controls.Add(this.numberOfLampsLabel);
            this.lampPanel.Controls.Add(this.powerInputForLampNumericUpDown);
            this.lampPanel.Controls.Add(this.numberOfLampsNumericUpDown);
            this.lampPanel.Location = new System.Drawing.Point(7, 232);
            this.lampPanel.Name = "lampPanel";
            this.lampPanel.Size = new System.Drawing.Size(520, 39);
            this.lampPanel.TabIndex = 7;
            this.lampPanel.Visible = false;
            // 
            // wattLabeln
            // 
            this.wattLabeln.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wattLabeln.Location = new System.Drawing.Point(239, 8);
            this.wattLabeln.Name = "wattLabeln";
            this.wattLabeln.Size = new System.Drawing.Size(24, 20);
            this.wattLabeln.TabIndex = 5;
            this.wattLabeln.Text = "W";
            // 
            // totalWattSymbolLabel
            // 
            this.totalWattSymbolLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.totalWattSymbolLabel.Location = new System.Drawing.Point(483, 277);
            this.totalWattSymbolLabel.Name = "totalWattSymbolLabel";
            this.totalWattSymbolLabel.Size = new System.Drawing.Size(34, 22);
            this.totalWattSymbolLabel.TabIndex = 8;
            this.totalWattSymbolLabel.Text = "kW";
            this.totalWattSymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // closeButton
            // 
            this.closeButton.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new System.Drawing.Point(216, 317);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(100, 27);
            this.closeButton.TabIndex = 9;
            this.closeButton.Text = "Ukončiť";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // PowerInputCalculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::EnergySavingCalculator.Properties.Resources.backgroundTexture;
            this.ClientSize = new System.Drawing.Size(532, 360);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.totalWattSymbolLabel);
            this.Controls.Add(this.lampPanel);
            this.Controls.Add(this.totalPowerInputNumericUpDown);
            this.Controls.Add(this.totalPowerInputLabel);
            this.Controls.Add(this.addNewLampButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PowerInputCalculator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kalkulačka inštalovaného príkonu";
            ((System.ComponentModel.ISupportInitialize)(this.powerInputForLampNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfLampsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalPowerInputNumericUpDown)).EndInit();
            this.lampPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
