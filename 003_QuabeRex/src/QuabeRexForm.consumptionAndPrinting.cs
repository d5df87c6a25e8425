/*
 * Polls a watt meter over a serial link on a background thread, drives a progress bar from the
 * reported consumption on a second thread, and exports the graph panel to a printer or a PDF file.
 * The start button launches both threads after clearing the shared quitThread flag. Either loop
 * stops once that flag is set by the hide button or by a communication failure. Printing and PDF
 * export both render graphPanel into a bitmap while its IsPrinting flag is set, then place that
 * image on the page.
 */
using System;
using System.Linq;
using PopupControl;
using System.Windows.Forms;

namespace QuabeRex
{
    public partial class QuabeRexForm : Form
    {
        #region showing Consumption and actualizing from watt meter

        /// <summary>
        /// Loops until quitThread is set. A pass does work only when comm is idle, no intervals are
        /// being sent and the wattmeter is marked working; otherwise it sleeps 500 ms.
        /// IsStartedMeasuringConsumption is true for the length of a working pass.
        /// </summary>
        private void getActualInfoOfConsumption()
        {
            // Resets the failure counter so failed attempts from an earlier session are not
            // counted here.
            countOfReopenedForMeasuringConsumption = 0;
            while (!quitThread)
            {
                try
                {

                if (!comm.Waiting && !comm.IsSendingIntervalsActive && isWattmeterWorking)
                {
                    comm.IsStartedMeasuringConsumption = true;

                    // Port already open and device known: request a reading. If the serial port
                    // has closed underneath, count the pass as a failure instead.
                    if (comm.IsSuccesslyOpened && comm.IsDeviceConnected)
                    {
                        if (comm.SerialPort.IsOpen)
                        {
                            comm.IsGettingComsumptionFromPanter = true;
                            countOfReopenedForMeasuringConsumption = 0;
                            comm.sendStartByteForConsumption();
                        }
                        else
                        {
                            countOfReopenedForMeasuringConsumption++;
                            // The counter only resets on success, so four failing passes in a row
                            // take it from 0 to 4, which is greater than 3. The loop then stops,
                            // tells the user and closes the port.
                            if(countOfReopenedForMeasuringConsumption > 3)
                            {
                                quitThread = true;
                                MessageBox.Show(languageClass.getMessageForFailedCommunicationDuringGettingConsumption(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                comm.Close();
                            }
                        }
                            
                            // 450 ms gap between consumption requests while connected.
                            System.Threading.Thread.Sleep(450);
                    }
                    else
                    {
                        // Not open or not connected: open at 8 data bits, no parity, one stop bit.
                        // Then send a test byte with IsTestingDeviceConnection raised, wait 100
                        // ms, and read IsDeviceConnected to decide between requesting consumption
                        // and counting a failure.
                        if (comm.Open(serialPortName, baudrate, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One))
                        {
                            comm.IsTestingDeviceConnection = true;
                            comm.sendTestStartByte();
                            System.Threading.Thread.Sleep(100);
                            comm.IsTestingDeviceConnection = false; 

                            if (comm.IsDeviceConnected)
                            {
                                countOfReopenedForMeasuringConsumption = 0;
                                comm.IsGettingComsumptionFromPanter = true;
                                comm.sendStartByteForConsumption();
                                
                            }
                            else
                            {
                                countOfReopenedForMeasuringConsumption++;
                                if (countOfReopenedForMeasuringConsumption > 3)
                                {
                                    quitThread = true;
                                    MessageBox.Show(languageClass.getMessageForErrorDuringSendingIntervalsName(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    comm.Close();
                                }
                            }
                        }
                        else if (comm.SerialPort.IsOpen)
                        {
                            // Open returned false but the port is already open, so the same
                            // test-byte handshake is run on the existing port.
                            comm.IsTestingDeviceConnection = true;
                            comm.sendTestStartByte();
                            System.Threading.Thread.Sleep(100);
                            comm.IsTestingDeviceConnection = false;

                            if (comm.IsDeviceConnected)
                            {
                                countOfReopenedForMeasuringConsumption = 0;
                                comm.IsGettingComsumptionFromPanter = true;
                                comm.sendStartByteForConsumption();
                            }
                            else
                            {
                                countOfReopenedForMeasuringConsumption++;
                                if (countOfReopenedForMeasuringConsumption > 3)
                                {
                                    quitThread = true;
                                    MessageBox.Show(languageClass.getMessageForErrorDuringSendingIntervalsName(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    comm.Close();
                                }
                            }
                        }
                        else
                        {
                            // The port could neither be opened nor was open, so this pass counts
                            // toward the limit of more than three failures.
                            countOfReopenedForMeasuringConsumption++;
                            if (countOfReopenedForMeasuringConsumption > 3)
                            {
                                quitThread = true;
                                MessageBox.Show(languageClass.getMessageForErrorDuringSendingIntervalsName(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                comm.Close();
                            }
                        }

                        // 400 ms pause after each reconnect attempt, successful or not.
                        System.Threading.Thread.Sleep(400);
                    }

                    comm.IsStartedMeasuringConsumption = false;
                }
                else
                    System.Threading.Thread.Sleep(500);
                }
                catch (System.Exception)
                {
                    // Any exception ends both background loops through quitThread, shows an error
                    // and closes the port.
                    quitThread = true;
                    MessageBox.Show(languageClass.getMessageForErrorDuringSendingIntervalsName(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comm.Close();
                }
            }
        }

        /// <summary>
        /// Every 20 ms, sets the bar's Maximum from ConsumptionFromPanter and calls MarqueeUpdate,
        /// until quitThread is set. A reading of 0 gives 1000000. Otherwise Maximum is 25 plus
        /// (1024 − reading) / 10, but only when that quotient exceeds 25. For example, a reading of
        /// 524 gives 50, so Maximum is 75; a reading of 900 gives about 12, so Maximum stays 25.
        /// </summary>
        private void ShowConsumptionProgressBar()
        {
            
            while (!quitThread)
            {
                System.Threading.Thread.Sleep(20);
                

                if (comm.ConsumptionFromPanter == 0)
                {
                    progressBarForConsumption.Maximum = 1000000;
                }
                else
                {
                    if ((1024 - comm.ConsumptionFromPanter) / 10 > 25)
                        progressBarForConsumption.Maximum = 25 + (1024 - comm.ConsumptionFromPanter) / 10;
                    else
                        progressBarForConsumption.Maximum = 25;
                }

                progressBarForConsumption.MarqueeUpdate();
            }
        }

        /// <summary>
        /// Repaints the consumption bar with the form, but only while its panel is shown.
        /// </summary>
        private void QuabeRexForm_Paint(object sender, PaintEventArgs e)
        {
            if(powerConsumptionPanel.Visible)
            {
                progressBarForConsumption.Refresh();
            }
        }

        /// <summary>
        /// quitThread must be cleared before the threads start; otherwise a flag left set by an
        /// earlier stop would make both loops exit immediately.
        /// </summary>
        private void showAndStartPowerConsumptionButton_Click(object sender, EventArgs e)
        {
            actulizingComsumptionTimer.Start();
            quitThread = false;
            new System.Threading.Thread(getActualInfoOfConsumption).Start();
            new System.Threading.Thread(ShowConsumptionProgressBar).Start();
        }

        /// <summary>
        /// Setting quitThread lets both threads finish their current pass and exit. The port stays
        /// open while a real simulation is active.
        /// </summary>
        private void hidePowerConsumptionPanelButton_Click(object sender, EventArgs e)
        {

            powerConsumptionPanel.Hide();
            actulizingComsumptionTimer.Stop();
            quitThread = true;
            if(!comm.IsRealSimulationActive)
                comm.Close();
        }
        #endregion


        private void printScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printPage();
        }

        /// <summary>
        /// Resets the preview and print flags, forces landscape and shows the print dialog, then a
        /// preview. If the preview is cancelled before PrintPage has run a second time, the method
        /// calls itself to reopen the print dialog.
        /// </summary>
        private void printPage()
        {
            isEndedPrinting = false;
            isShowedPreview = false;
            PrintDialog printDialog = new PrintDialog();
            printDocument.DefaultPageSettings.Landscape = true;
            printDialog.Document = printDocument;
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                printPreviewDialog.StartPosition = FormStartPosition.CenterScreen;
                printPreviewDialog.Icon = global::QuabeRex.Properties.Resources.VPPS_icon1;
                printPreviewDialog.Document = printDocument;
                DialogResult result = printPreviewDialog.ShowDialog(this);

                if (result == DialogResult.Cancel && !isEndedPrinting)
                {
                    printPage();
                }

                printPreviewDialog.Dispose();
                printDocument.Dispose();
            }
        }

        /// <summary>
        /// Draws graphPanel into a bitmap at its on-screen size and scales it to fit the printable
        /// area, less the hard margins and 10 more units. Then it draws the result at the page
        /// origin. In landscape the printable height is passed as the width target and the width as
        /// the height.
        /// </summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            DoubleBuffered = true; 
            System.Drawing.RectangleF pageBounds = printDocument.DefaultPageSettings.PrintableArea;

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;


            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(graphPanel.Width, graphPanel.Height);
            System.Drawing.Rectangle b = new System.Drawing.Rectangle(0, 0, graphPanel.Width, graphPanel.Height);
            graphPanel.IsPrinting = true;
            graphPanel.Invalidate();
            graphPanel.DrawToBitmap(bitmap, b);
            System.Drawing.Image imgToPrint;
            if (printDocument.DefaultPageSettings.Landscape)
                imgToPrint = resizeImage(bitmap, (int)(pageBounds.Height - pageBounds.Y - printDocument.DefaultPageSettings.HardMarginY) - 10, (int)(pageBounds.Width - pageBounds.X - printDocument.DefaultPageSettings.HardMarginX) -10);
            else
                imgToPrint = resizeImage(bitmap, (int)(pageBounds.Width - pageBounds.X - printDocument.DefaultPageSettings.HardMarginX) -10, (int)(pageBounds.Height - pageBounds.Y - printDocument.DefaultPageSettings.HardMarginY) - 10);
            
            e.Graphics.DrawImage(imgToPrint, 0, 0);
            graphPanel.IsPrinting = false;
            // The first call, rendering the preview, sets isShowedPreview. A later call, the
            // actual print, sets isEndedPrinting, which stops printPage from reopening the dialog.
            if (isShowedPreview)
            {
                isEndedPrinting = true;
            }
            else
            {
                isShowedPreview = true;
            }
        }

        /// <summary>
        /// Scales by the smaller of the two ratios so the image fits both limits and keeps its
        /// aspect ratio; the ratio can exceed 1 and enlarge it. For example, 1200×600 into 1000×700
        /// gives ratios 0.833 and 1.167, so the result is 1000×500. The returned bitmap is new and
        /// separate from the input.
        /// </summary>
        private System.Drawing.Image resizeImage(System.Drawing.Image imgToResize, float newWidth, float newHeight)
        {
            int originalWidth = imgToResize.Width;
            int originalHeight = imgToResize.Height;

            float widthRatio = newWidth / originalWidth;
            float heightRatio = newHeight / originalHeight;
            float ratio = widthRatio;
            if (widthRatio > heightRatio)
                ratio = heightRatio;

            int newWidth1 = (int)(originalWidth * ratio);
            int newHeight1 = (int)(originalHeight * ratio);

            System.Drawing.Bitmap b = new System.Drawing.Bitmap(newWidth1, newHeight1);
            // Only the Graphics is disposed here; the bitmap is handed back to the caller.
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage((System.Drawing.Image)b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(imgToResize, 0, 0, newWidth1, newHeight1);
            g.Dispose();
            return (System.Drawing.Image)b;
        }

        /// <summary>
        /// Saves the graph panel as a one-page PDF and opens it. The suggested name is
        /// scheduleName, or the localized new-schedule text when scheduleName is empty.
        /// </summary>
        private void saveScreenAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "pdf";
            saveFileDialog.Filter = "PNG súbor (*.pdf)|*.pdf";
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;


            saveFileDialog.Title = languageClass.getMessageForSavingSequenceInPdfFormat(language);
            if (scheduleName.Equals(""))
                saveFileDialog.FileName = languageClass.getTextForNewSchedule(language);
            else
                saveFileDialog.FileName = scheduleName;

            saveFileDialog.DereferenceLinks = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Renders the panel with IsPrinting set, as printing does, with a wait cursor
                    // during the capture.
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(graphPanel.Width, graphPanel.Height);
                    System.Drawing.Rectangle b = new System.Drawing.Rectangle(0, 0, graphPanel.Width, graphPanel.Height);
                    graphPanel.IsPrinting = true;
                    graphPanel.Invalidate();
                    graphPanel.DrawToBitmap(bitmap, b);
                    this.Cursor = Cursors.Arrow;

                    // PdfSharp page rotated by 90 degrees, with its height grown by 1.0. The
                    // bitmap is drawn at (0, 115) without a target size, so it is not fitted to
                    // the page.
                    PdfSharp.Pdf.PdfDocument pdfDocument = new PdfSharp.Pdf.PdfDocument();
                    pdfDocument.Pages.Add(new PdfSharp.Pdf.PdfPage());
                    pdfDocument.Pages[0].Rotate = 90;

                    PdfSharp.Pdf.PdfPage page = pdfDocument.Pages[0];
                    page.Height += 1.0;

                    PdfSharp.Drawing.XGraphics graph = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfDocument.Pages[0]);
                    PdfSharp.Drawing.XImage imageForXgraph = PdfSharp.Drawing.XImage.FromGdiPlusImage(bitmap);
                    graph.DrawImage(imageForXgraph, 0, 115);

                    pdfDocument.Save(saveFileDialog.FileName);
                    pdfDocument.Close();
                    graphPanel.IsPrinting = false;

                    // Opens the saved PDF with the application associated with its file type.
                    System.Diagnostics.Process.Start(saveFileDialog.FileName);
                }
                catch (Exception)
                {
                    // Any failure in rendering, saving or opening shows this message and restores
                    // the arrow cursor.
                    MessageBox.Show("Nastal problém s ukladaním obrazka zo schémy. Zopakujte uloženie obrazka opakovanie. V prípade opakovania tohto problému kontaktujte dodávateľa aplikácie.", "Regrouping", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void licenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the licence form modally.
            Forms.EulaForm eulaForm = new Forms.EulaForm();
            eulaForm.ShowDialog();
        }
    }
}
