/*
 * Builds a two-button dialog asking whether to search for the device again. Its message text is
 * looked up in a language chosen from a stored two-letter code, falling back to the system's UI
 * language. The caller reads DialogResult: Yes, No, or Cancel when the window is closed by its
 * title bar.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace QuabeRex.Forms
{
    /// <summary>
    /// Asks whether to search for the ECOBOX again (Yes) or to go on without it (No), in the
    /// language the main form saved.
    /// </summary>
    public class NotConnectedEcoboxForm : Form
    {
        public NotConnectedEcoboxForm(string applicationName)
        {
            // The main form saves the language as a two-letter code, or takes the system's.
            string code = System.Globalization.CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            // A missing or unreadable file is ignored, and the system's code stays.
            try
            {
                string[] lines = File.ReadAllLines(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\ECS\\language.dat");
                // Only the first line counts, and an empty one keeps the system's code.
                if (lines.Length != 0 && lines[0].Length > 0) code = lines[0];
            }
            catch
            {
            }
            // "sk" gives Slovak, "cz" or "cs" gives Czech, "ru" gives Russian, and any other code
            // gives English; a Czech system culture reports "cs".
            string language = code == "sk" ? "Slovak" : code == "cz" || code == "cs" ? "Czech" : code == "ru" ? "Russian" : "English";
            Languages languageClass = new Languages();
            languageClass.DeviceName = "ECOBOX II";

            Label messageLabel = new Label();
            messageLabel.Text = languageClass.getMessageForRepeatEcoboxDeviceDetection(language);
            messageLabel.SetBounds(12, 12, 336, 60);
            Button yesButton = new Button();
            yesButton.Text = "Yes";
            yesButton.DialogResult = DialogResult.Yes;
            yesButton.SetBounds(192, 80, 75, 23);
            Button noButton = new Button();
            noButton.Text = "No";
            noButton.DialogResult = DialogResult.No;
            noButton.SetBounds(273, 80, 75, 23);

            this.Text = applicationName;
            this.BackColor = StaticMembers.BackColor;
            this.ClientSize = new System.Drawing.Size(360, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // Enter chooses Yes and Esc chooses No; closing with the title-bar button gives Cancel
            // instead.
            this.AcceptButton = yesButton;
            this.CancelButton = noButton;
            this.Controls.AddRange(new Control[] { messageLabel, yesButton, noButton });
        }
    }
}
