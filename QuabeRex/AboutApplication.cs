/*
 * Shows a fixed-size About dialog. It has two tabs: one with a localized version caption and the
 * vendor and optional customer logos with their links, and one with a read-only list of release
 * notes. The constructor builds the designer controls first. It then localizes the texts through a
 * Languages instance and finally rearranges the logo area depending on whether a customer image
 * and link text were passed in. The language string stored at construction is read again when the
 * vendor link is clicked. OK, which is also the form's AcceptButton, closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuabeRex
{
    public class AboutApplication : Form
    {
        #region Private members

        /// <summary>
        /// Source of every localized string; each call passes the stored language name as the key.
        /// </summary>
        private Languages languageClass;
        /// <summary>
        /// Compared by exact, case-sensitive equality with "Russian" in both applyLanguage and the
        /// vendor link handler, so any other value gets the default vendor link.
        /// </summary>
        private String language; // Language: Slovak, English
        private System.Windows.Forms.Panel aboutPanel;
        private System.Windows.Forms.PictureBox quabeRexPictureBox;
        private System.Windows.Forms.Panel customerLogoPanel;

        private System.Windows.Forms.LinkLabel briletorWebLinkLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label aboutBRILETORLabel;
        private System.Windows.Forms.Panel briletorLogoPanel;
        private System.Windows.Forms.LinkLabel customerLinkLabel;
        /// <summary>
        /// Target opened by customerLinkLabel; set only when a customer image is supplied,
        /// otherwise it keeps its empty initial value.
        /// </summary>
        private String webAddress = ""; // WEB address
        private Panel nameImagePanel;
        private TabControl tabControl1;
        private TabPage aboutTabPage;
        private TabPage historyTabPage;
        private TextBox historyTextBox;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Initializates
        public AboutApplication(String language, Image customerImage, String webLinkText, String webAddress, Image nameImage)
        {
            // Must run first, because every control touched below is null until the designer code
            // creates it.
            InitializeComponent();

            // Replaces the designer's SystemColors.Control background with the shared
            // StaticMembers color.
            this.BackColor = StaticMembers.BackColor;
            nameImagePanel.BackgroundImage = nameImage;
            this.languageClass = new Languages();
            this.language = language;
            // applyLanguage reads both language and languageClass, so both must be assigned before
            // this call.
            applyLanguage();
            
            // Without a customer image, the vendor logo takes the customer logo's height of 86 and
            // moves up to y 60, so it spans 60 to 146. The vendor link moves to y 160, just below
            // it, and both customer controls are hidden.
            if (customerImage == null)
            {
                briletorLogoPanel.Height = 86;
                briletorLogoPanel.Location = new Point(briletorLogoPanel.Location.X, 60);
                briletorWebLinkLabel.Location = new Point(briletorWebLinkLabel.Location.X, 160);
                customerLinkLabel.Visible = false;
                customerLogoPanel.Visible = false;
            }
            else
            {
                customerLogoPanel.BackgroundImage = customerImage;
                customerLinkLabel.Text = webLinkText;
                this.webAddress = webAddress;
                // With an image but empty link text, the vendor logo and link move from x 99 to x
                // 3, at y 145 and 195. The customer logo stays visible.
                if (customerLinkLabel.Text.Equals(""))
                {
                    briletorLogoPanel.Location = new Point(3, 145);
                    briletorWebLinkLabel.Location = new Point(3, 195);
                }
            }
            // Puts initial keyboard focus on OK.
            OKButton.Select();
        }
        #endregion

        #region Method from Form
        /// <summary>
        /// After click on OK button, form is closed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(Object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Apply choosen language to components.
        /// </summary>
        private void applyLanguage()
        {
            String test = Application.ProductVersion;
            versionLabel.Text = this.languageClass.getVersionFirtsHighLabel(this.language, test);
            // Only the displayed link text changes here; briletorWebLinkLabel_LinkClicked repeats
            // the same check to choose the address it opens.
            if (this.language.Equals("Russian"))
            {
                briletorWebLinkLabel.Text = "www.vendor-ru.example";
            }
            // The form title and the About tab share one localized string.
            this.Text = this.languageClass.getTextForAbout(this.language);
            this.historyTabPage.Text = this.languageClass.getTextForHistory(this.language);
            this.aboutTabPage.Text = this.languageClass.getTextForAbout(this.language);
            historyTextBox.Lines = getTextForHistoryTextBox();
        }

        /// <summary>
        /// Builds the release notes newest first. Each block is a version heading from
        /// getVersionFirtsHighLabel followed by localized description lines, and an empty string
        /// adds a blank line between blocks. Only the newest heading uses
        /// Application.ProductVersion; older headings use fixed version strings.
        /// </summary>
        private String[] getTextForHistoryTextBox()
        {
            List<String> lines = new List<String>();
            String version = Application.ProductVersion;
            lines.Add(languageClass.getVersionFirtsHighLabel(language, version) + " (6.9.2023)");
            lines.Add(languageClass.getTextForHistoryForVersion3_0_5_6_part1(language));
            lines.Add(languageClass.getTextForHistoryForVersion3_0_5_6_part2(language));
            lines.Add("");
            lines.Add(languageClass.getVersionFirtsHighLabel(language, "3.0.5.5") + " (8.9.2021)");
            lines.Add(languageClass.getTextForHistoryForVersion3_0_5_5_part1(language));
            lines.Add(languageClass.getTextForHistoryForVersion3_0_5_5_part2(language));
            lines.Add("");
            lines.Add(languageClass.getVersionFirtsHighLabel(language, "3.0.5.4") + " (26.6.2017)");
            lines.Add(languageClass.getTextForHistoryForVersion3_0_5_4_part1(language));
            lines.Add("");
            lines.Add(languageClass.getVersionFirtsHighLabel(language, "3.0.5.3") + " (19.1.2017)");
            lines.Add(languageClass.getTextForHistoryForVersion3_0_5_3_part1(language));
            lines.Add("");
            lines.Add(languageClass.getVersionFirtsHighLabel(language, "3.0.5.2") + " (21.12.2016)");
            lines.Add(languageClass.getTextForHistoryForVersion3_0_5_2_part1(language));
            lines.Add(languageClass.getTextForHistoryForVersion3_0_5_2_part2(language));
            lines.Add(languageClass.getTextForHistoryForVersion3_0_5_2_part3(language));
            lines.Add(languageClass.getTextForHistoryForVersion3_0_5_2_part4(language));
            return lines.ToArray();
        }
        #endregion

        #region UI events
        /// <summary>
        /// If link is clicked, then WEB site is opened in default browser application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void briletorWebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (language.Equals("Russian"))
                System.Diagnostics.Process.Start(@"http://www.vendor-ru.example/");
            else
                System.Diagnostics.Process.Start(@"http://www.vendor.example");
        }

        /// <summary>
        /// If link is clicked, then WEB site of customer is opened in default browser application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This label is hidden when no customer image was given, so it is only clickable after
            // the constructor stored webAddress from its argument.
            System.Diagnostics.Process.Start(webAddress);
        }
        #endregion

        #region Generated code
        /// <summary>
        /// Clean any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only on explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutApplication));
            this.aboutPanel = new System.Windows.Forms.Panel();
            this.briletorLogoPanel = new System.Windows.Forms.Panel();
            this.briletorWebLinkLabel = new System.Windows.Forms.LinkLabel();
            this.customerLinkLabel = new System.Windows.Forms.LinkLabel();
            this.customerLogoPanel = new System.Windows.Forms.Panel();
            this.aboutBRILETORLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.quabeRexPictureBox = new System.Windows.Forms.PictureBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.nameImagePanel = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.aboutTabPage = new System.Windows.Forms.TabPage();
            this.historyTabPage = new System.Windows.Forms.TabPage();
            this.historyTextBox = new System.Windows.Forms.TextBox();
            this.aboutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quabeRexPictureBox)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.aboutTabPage.SuspendLayout();
            this.historyTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // aboutPanel
            // 
            this.aboutPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.aboutPanel.Controls.Add(this.briletorLogoPanel);
            this.aboutPanel.Controls.Add(this.briletorWebLinkLabel);
            this.aboutPanel.Controls.Add(this.customerLinkLabel);
            this.aboutPanel.Controls.Add(this.customerLogoPanel);
            this.aboutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aboutPanel.Location = new System.Drawing.Point(3, 3);
            this.aboutPanel.Name = "aboutPanel";
            this.aboutPanel.Size = new System.Drawing.Size(440, 223);
            this.aboutPanel.TabIndex = 0;
            // 
            // briletorLogoPanel
            // 
            this.briletorLogoPanel.BackColor = System.Drawing.Color.Transparent;
            this.briletorLogoPanel.BackgroundImage = global::QuabeRex.Properties.Resources.poweredByBRILETOR;
            this.briletorLogoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.briletorLogoPanel.Location = new System.Drawing.Point(99, 153);
            this.briletorLogoPanel.Name = "briletorLogoPanel";
            this.briletorLogoPanel.Size = new System.Drawing.Size(242, 46);
            this.briletorLogoPanel.TabIndex = 36;
            // 
            // briletorWebLinkLabel
            // 
            this.briletorWebLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.briletorWebLinkLabel.Location = new System.Drawing.Point(99, 201);
            this.briletorWebLinkLabel.Name = "briletorWebLinkLabel";
            this.briletorWebLinkLabel.Size = new System.Drawing.Size(242, 14);
            this.briletorWebLinkLabel.TabIndex = 2;
            this.briletorWebLinkLabel.TabStop = true;
            this.briletorWebLinkLabel.Text = "www.vendor.example";
            this.briletorWebLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.briletorWebLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.briletorWebLinkLabel_LinkClicked);
            // 
            // customerLinkLabel
            // 
            this.customerLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.customerLinkLabel.Location = new System.Drawing.Point(99, 101);
            this.customerLinkLabel.Name = "customerLinkLabel";
            this.customerLinkLabel.Size = new System.Drawing.Size(242, 14);
            this.customerLinkLabel.TabIndex = 35;
            this.customerLinkLabel.TabStop = true;
            this.customerLinkLabel.Text = "www.partner.example";
            this.customerLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.customerLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.customerLinkLabel_LinkClicked);
            // 
            // customerLogoPanel
            // 
            this.customerLogoPanel.BackColor = System.Drawing.Color.Transparent;
            this.customerLogoPanel.BackgroundImage = global::QuabeRex.Properties.Resources.SyvoLin;
            this.customerLogoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.customerLogoPanel.Location = new System.Drawing.Point(99, 12);
            this.customerLogoPanel.Name = "customerLogoPanel";
            this.customerLogoPanel.Size = new System.Drawing.Size(242, 86);
            this.customerLogoPanel.TabIndex = 33;
            // 
            // aboutBRILETORLabel
            // 
            this.aboutBRILETORLabel.BackColor = System.Drawing.Color.Transparent;
            this.aboutBRILETORLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.aboutBRILETORLabel.Location = new System.Drawing.Point(302, 402);
            this.aboutBRILETORLabel.Name = "aboutBRILETORLabel";
            this.aboutBRILETORLabel.Size = new System.Drawing.Size(259, 78);
            this.aboutBRILETORLabel.TabIndex = 3;
            this.aboutBRILETORLabel.Text = "Spoločnosť Vendor, s.r.o. vyvíja, vyrába a ponúka na trhu inovatívne riešenia umožňuj" +
                "úce energetické úspory. Bližšie informácie sa nachádzajú na webovej stránke";
            this.aboutBRILETORLabel.Visible = false;
            // 
            // versionLabel
            // 
            this.versionLabel.BackColor = System.Drawing.Color.Transparent;
            this.versionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.versionLabel.Location = new System.Drawing.Point(365, 52);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(103, 15);
            this.versionLabel.TabIndex = 0;
            this.versionLabel.Text = "Verzia 2.0.1";
            this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // quabeRexPictureBox
            // 
            this.quabeRexPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.quabeRexPictureBox.Image = global::QuabeRex.Properties.Resources.quaberex3;
            this.quabeRexPictureBox.Location = new System.Drawing.Point(52, 371);
            this.quabeRexPictureBox.Name = "quabeRexPictureBox";
            this.quabeRexPictureBox.Size = new System.Drawing.Size(251, 43);
            this.quabeRexPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.quabeRexPictureBox.TabIndex = 32;
            this.quabeRexPictureBox.TabStop = false;
            this.quabeRexPictureBox.Visible = false;
            // 
            // OKButton
            // 
            this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.OKButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.OKButton.Location = new System.Drawing.Point(389, 338);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 34;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // nameImagePanel
            // 
            this.nameImagePanel.BackColor = System.Drawing.Color.Transparent;
            this.nameImagePanel.BackgroundImage = global::QuabeRex.Properties.Resources.quaberex3;
            this.nameImagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.nameImagePanel.Location = new System.Drawing.Point(14, 12);
            this.nameImagePanel.Name = "nameImagePanel";
            this.nameImagePanel.Size = new System.Drawing.Size(454, 37);
            this.nameImagePanel.TabIndex = 35;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.aboutTabPage);
            this.tabControl1.Controls.Add(this.historyTabPage);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tabControl1.Location = new System.Drawing.Point(14, 74);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(454, 258);
            this.tabControl1.TabIndex = 36;
            // 
            // aboutTabPage
            // 
            this.aboutTabPage.Controls.Add(this.aboutPanel);
            this.aboutTabPage.Location = new System.Drawing.Point(4, 25);
            this.aboutTabPage.Name = "aboutTabPage";
            this.aboutTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.aboutTabPage.Size = new System.Drawing.Size(446, 229);
            this.aboutTabPage.TabIndex = 0;
            this.aboutTabPage.Text = "About";
            this.aboutTabPage.UseVisualStyleBackColor = true;
            // 
            // historyTabPage
            // 
            this.historyTabPage.Controls.Add(this.historyTextBox);
            this.historyTabPage.Location = new System.Drawing.Point(4, 25);
            this.historyTabPage.Name = "historyTabPage";
            this.historyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.historyTabPage.Size = new System.Drawing.Size(446, 229);
            this.historyTabPage.TabIndex = 1;
            this.historyTabPage.Text = "History";
            this.historyTabPage.UseVisualStyleBackColor = true;
            // 
            // historyTextBox
            // 
            this.historyTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.historyTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyTextBox.Location = new System.Drawing.Point(3, 3);
            this.historyTextBox.Multiline = true;
            this.historyTextBox.Name = "historyTextBox";
            this.historyTextBox.ReadOnly = true;
            this.historyTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)((System.Windows.Forms.ScrollBars.Horizontal | System.Windows.Forms.ScrollBars.Vertical)));
            this.historyTextBox.Size = new System.Drawing.Size(440, 223);
            this.historyTextBox.TabIndex = 2;
            // 
            // AboutApplication
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(480, 372);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.nameImagePanel);
            this.Controls.Add(this.aboutBRILETORLabel);
            this.Controls.Add(this.quabeRexPictureBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.versionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AboutApplication";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AboutApplication";
            this.aboutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.quabeRexPictureBox)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.aboutTabPage.ResumeLayout(false);
            this.historyTabPage.ResumeLayout(false);
            this.historyTabPage.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
