/*
 * Holds shared defaults, such as the form background colour, serial timeouts and display strings,
 * and three helpers: a comparison of schedules, an image scaler that keeps proportions and the
 * UI-side driver for NModbus4Communication write instructions. The driver starts the instruction
 * on a worker thread and pumps window messages until the shared volatile state leaves InProgress.
 * It then chooses a localized message from the final state, the instruction type and the modulator
 * states, and finally closes the port, which the caller must have opened and configured.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace QuabeRex
{
    /// <summary>
    /// Values and helpers shared by the forms.
    /// </summary>
    public static class StaticMembers
    {
        public static Color BackColor = SystemColors.Control;
        public static int readTimeout = 500;
        public static int writeTimeout = 500;
        public static string lumiboxSLM = "LUMIBOX SLM";
        public static string applicationName = "QuabeRex 3";

        /// <summary>
        /// Two schedules are equal when their modes, adaptivity and all lines with their levels match.
        /// </summary>
        public static bool compareSchedules(Schedule first, Schedule second)
        {
            // Counts are checked first, so the index loops below cannot run past the end of
            // second's lists.
            if (first.FixedControlModeActive != second.FixedControlModeActive
                || first.ForcedMidnightModeActive != second.ForcedMidnightModeActive
                || first.AdaptivityBeforeMidnight != second.AdaptivityBeforeMidnight
                || first.AdaptivityAfterMidnight != second.AdaptivityAfterMidnight
                || first.Is255mode != second.Is255mode
                || first.SepratationLines.Count != second.SepratationLines.Count
                || first.IntervalLines.Count != second.IntervalLines.Count)
                return false;
            // Lines are matched by index, so the same lines in a different order compare unequal;
            // separation lines compare only their end points, interval lines also their height.
            for (int i = 0; i < first.SepratationLines.Count; i++)
            {
                if (first.SepratationLines[i].StartPointOfLine != second.SepratationLines[i].StartPointOfLine || first.SepratationLines[i].EndPointOfLine != second.SepratationLines[i].EndPointOfLine)
                    return false;
            }
            for (int i = 0; i < first.IntervalLines.Count; i++)
            {
                if (first.IntervalLines[i].StartPointOfLine != second.IntervalLines[i].StartPointOfLine || first.IntervalLines[i].EndPointOfLine != second.IntervalLines[i].EndPointOfLine
                    || first.IntervalLines[i].HeightOfReducedIntenzity != second.IntervalLines[i].HeightOfReducedIntenzity)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Scales the image to fit into width x height, keeping its aspect ratio.
        /// </summary>
        public static Image resizeImage(Image image, int width, int height)
        {
            // The smaller of the two ratios makes the image fit both limits; 400x200 into 100x100
            // gives min(0.25, 0.5) = 0.25 and a 100x50 result. Smaller images are scaled up the
            // same way.
            float scale = Math.Min((float)width / image.Width, (float)height / image.Height);
            // Math.Max keeps each side at least 1 pixel, since a Bitmap cannot be created with a
            // zero size. The new bitmap belongs to the caller and the source image is left as it
            // was.
            Bitmap resized = new Bitmap(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
            using (Graphics g = Graphics.FromImage(resized))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, resized.Width, resized.Height);
            }
            return resized;
        }

        /// <summary>
        /// Runs the instruction set on modbus on a worker thread, shows the result and closes the port.
        /// </summary>
        public static void executeWriteInstruction(NModbus4Communication modbus, string language, string serialPortName, string applicationName)
        {
            Languages languageClass = new Languages();
            // Reset before the thread starts; otherwise the loop below could see the final state
            // of an earlier run and stop at once.
            modbus.InstructionExecutionState = InstructionExecutionState.InProgress;
            Thread writeInstructionThread = new Thread(modbus.executeWriteInstruction);
            writeInstructionThread.Start();
            // Ends only when the worker sets a final state, which executeWriteInstruction through
            // runInstruction does on every path, exceptions included.
            while (modbus.InstructionExecutionState == InstructionExecutionState.InProgress)
            {
                Application.DoEvents();
            }
            if (modbus.InstructionExecutionState == InstructionExecutionState.Successful)
            {
                // The default text for instruction types without their own message below.
                string message = languageClass.getMessageForCorrectSentTestingSequenceForDemodulator(language);
                if (modbus.WriteInstructionType == WriteInstruction.ASSIGN_GROUP)
                    message = languageClass.getMessageForCorrectAssigningGroupsToPanther(language);
                else if (modbus.WriteInstructionType == WriteInstruction.REMOVE_ALL_GROUP)
                    message = languageClass.getMessageForRemovingGroupsToPanther(language);
                else if (modbus.WriteInstructionType == WriteInstruction.ID_LUMINAIRE_ASSIGNING)
                    message = languageClass.getAssigningOfIDSuccessfulText(language);
                else if (modbus.WriteInstructionType == WriteInstruction.ID_LUMINAIRE_CHANGING)
                    message = languageClass.getChangingOfIDSuccessfulText(language);
                else if (modbus.WriteInstructionType == WriteInstruction.SET_LIMIT_OF_POWER_INPUT)
                    message = languageClass.getMessageForCorrectSentLimitOfMaxPowIn(language);
                MessageBox.Show(message, applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.PNTnotReady)
            {
                // TIMEOUT or NONE from the readiness check means the modulator did not answer, so
                // it is reported as not found.
                if (modbus.PntState == ModulatorState.TIMEOUT || modbus.PntState == ModulatorState.NONE)
                    MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(languageClass.getMessageForNotReadyLumiboxSLM(language, languageClass.getState(language, modbus.PntState)), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.FailedToSentData)
            {
                // Any exception other than a slave exception, such as a failed reopen or a CRC
                // error, is reported as device not found.
                MessageBox.Show(languageClass.getMessageForDeviceNotFoundOnPort(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (modbus.InstructionExecutionState == InstructionExecutionState.Failed)
            {
                // runInstruction resets the code to 0, so a positive code means the modulator sent
                // an exception reply; otherwise the state after polling was not OK and is shown.
                if ((int)modbus.SlaveExceptionCode > 0)
                    MessageBox.Show(string.Format("Execution of instruction failed. Modbus error: {0}", modbus.SlaveExceptionCode), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(languageClass.getMessageForInstructionFailedToExecuteLumiboxSLM(language, languageClass.getState(language, modbus.PntStateAfterSending)), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Closed on every outcome; a later transaction reopens the port from the settings
            // given to Open.
            modbus.Close();
        }
    }
}
