/*
 * Handles the main form's work around the list of registered schedules and around output: a combo
 * box that opens registered schedules, registering and testing schedules, importing and exporting
 * the list, and PDF export and printing of the graph panel. A timer clears the combo box selection
 * once the shown schedule has been edited. The selection handler stops that timer while it
 * switches schedules and offers to save unsaved work first. Handlers that set SelectedIndex
 * themselves raise isBlockedEvidenceCombobox so the selection handler ignores the events they
 * cause. PDF export and printing both draw the graph panel into a bitmap with IsPrinting set and
 * place that bitmap on the page.
 */
namespace QuabeRex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO.Ports;
    using System.Resources;
    using System.Drawing.Printing;
    using QuabeRex;

    public partial class QuabeRexForm : Form
    {
        // event methods
        #region Event Methods


               // Event method - opens selected schedule from evidence of Schedules
        private void evidenceOfSchedulesComboBox_SelectedIndexChanged(object sender, EventArgs e)
       {
           // The index is saved here because the code below sets the selection to -1 before the
           // save prompt. Once the user decides, the chosen entry is restored from this value.
           int selectedIndexBefore = evidenceOfSchedulesComboBox.SelectedIndex;
           // Index -1 comes from code that clears the selection, such as the timer or the
           // cancelled registration below, and is ignored. So are nested events raised while the
           // block flag is set, so setting SelectedIndex from inside this handler does not run the
           // switch twice.
           if (evidenceOfSchedulesComboBox.SelectedIndex > -1 && !isBlockedEvidenceCombobox)
           {
               // Stopped so the tick cannot clear the selection and rename the schedule while it
               // is being replaced. It is restarted on every path at the end.
               refreshTimeForChangesInSchemeTimer.Stop();
               // The save prompt appears only when the graph panel holds edits; an unchanged
               // schedule is replaced at once in the else branch.
               if (!graphPanel.IsNewScheduletWithoutChanges)
               {
                   // protože jinak by se index differoval..
                   evidenceOfSchedulesComboBox.SelectedIndex = -1;

                   // The -1 assignment above re-enters this handler, which returns at the index
                   // check. From here the flag makes the restoring assignments below return too,
                   // so the prompt is not shown again.
                   isBlockedEvidenceCombobox = true;
                   DialogResult dialog_result = MessageBox.Show(this, languageClass.getMessageForSavingSchedule(this.language),
                                                                                                                this.applicationName,
                                                                                                                MessageBoxButtons.YesNoCancel,
                                                                                                                MessageBoxIcon.Question);
                   // Yes saves first and then opens the chosen entry. No opens it and drops the
                   // edits. Cancel or closing the box keeps the current work and leaves the
                   // selection at -1.
                   if (dialog_result == System.Windows.Forms.DialogResult.Yes)
                   {
                       saveSchedule();
                       // A cancelled Save as leaves the work on screen, unsaved, and the combobox at -1.
                       if (!graphPanel.Schedule.SaveFileName.Equals(""))
                       {
                           evidenceOfSchedulesComboBox.SelectedIndex = selectedIndexBefore;
                           // The index is read back from the combo box, which now equals
                           // selectedIndexBefore. Example: choosing entry 2 and answering Yes with
                           // a completed save opens entry 2.
                           openScheduleFromHistoryOfSentSchedules(evidenceOfSchedules.ListOfRegisteredScheduled[(evidenceOfSchedulesComboBox.SelectedIndex)].clone(), false);
                       }
                   }
                   else if (dialog_result == DialogResult.No)
                   {
                       evidenceOfSchedulesComboBox.SelectedIndex = selectedIndexBefore;
                       openScheduleFromHistoryOfSentSchedules(evidenceOfSchedules.ListOfRegisteredScheduled[(evidenceOfSchedulesComboBox.SelectedIndex)].clone(), false);
                   }

                   // Cleared only after every assignment to SelectedIndex in this branch, so later
                   // user selections are handled normally again.
                   isBlockedEvidenceCombobox = false;
               }
               else
               {
                   openScheduleFromHistoryOfSentSchedules(evidenceOfSchedules.ListOfRegisteredScheduled[(evidenceOfSchedulesComboBox.SelectedIndex)].clone(), false); // false -> not open as current scheduleViewCompensated
               }

               refreshTimeForChangesInSchemeTimer.Start();
           }
       }

               
        // Event method - actualizes fields of evidenceOfSchedulesComboBox

        private void refreshTimeForChangesInScheme_Tick(object sender, EventArgs e)
        {
            // Runs on each tick. An edited schedule no longer matches any registered entry, so the
            // selection is cleared. This is skipped while the list is dropped down, so the user's
            // choice is not reset while it is being made.
            if (!graphPanel.IsNewScheduletWithoutChanges && !this.isEvidenceOfSchedulesDroppedDown)
            {
                // Only the first tick after an edit gets here with a selection. The schedule then
                // becomes a new one: both names take the new-schedule text and SaveFileName is
                // emptied, the same empty value the selection handler checks after a save. Later
                // ticks find -1 and skip this block.
                if (evidenceOfSchedulesComboBox.SelectedIndex >= 0)
                {
                    graphPanel.Schedule.FileName = languageClass.getTextForNewSchedule(this.language);
                    
                    scheduleName = languageClass.getTextForNewSchedule(this.language);
                    graphPanel.Schedule.SaveFileName = "";
                }
                // Setting -1 raises the selection handler, which returns at once because the index
                // is -1.
                evidenceOfSchedulesComboBox.SelectedIndex = -1;
            }
        }

        private void evidenceOfSchedulesComboBox_DropDown(object sender, EventArgs e)
        {
            // Read by the timer tick so the selection is left alone while the list is open.
            isEvidenceOfSchedulesDroppedDown = true;
        }

        private void evidenceOfSchedulesComboBox_DropDownClosed(object sender, EventArgs e)
        {
            // From now on the tick may clear the selection again.
            isEvidenceOfSchedulesDroppedDown = false;
        }


        // Event method - shows user registered schedules
        private void evidenceOfSchedulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The edit form opens only for a non-empty list; an empty list gives an information
            // message instead.
            if (evidenceOfSchedules.ListOfRegisteredScheduled.Count > 0)
            {
                showEditEvidenceOfSchedulesForm();
            }
            else
            {
                MessageBox.Show(this,
                                languageClass.getMessageForEmptyListOfRegisteredSchedules(language),
                                applicationName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
            
        }

        // Evenet method - shows test of Id of selected schedules
        private void testIdOfScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (evidenceOfSchedules.ListOfRegisteredScheduled.Count > 0) 
            {
                // LumiboxSLM passes the modbus modulator address and ECOBOX passes the fixed
                // address 1. Any other device type shows the no-device message instead of the test
                // form.
                if (deviceType == DeviceType.LumiboxSLM)
                {
                    TestIdOfSchedule testIdOfScheduleForm = new TestIdOfSchedule(  serialPortName,
                                                                                   language,
                                                                                   applicationName,
                                                                                   evidenceOfSchedules,
                                                                                   deviceType,
                                                                                   baudrateModbus,
                                                                                   parityModbus,
                                                                                   stopbitsModbus,
                                                                                   modbus.ModulatorAddress,
                                                                                   readTimeout,
                                                                                   writeTimeout);

                    testIdOfScheduleForm.ShowDialog();
                }
                else if (deviceType == DeviceType.ECOBOX)
                {
                    TestIdOfSchedule testIdOfScheduleForm = new TestIdOfSchedule(   serialPortName,
                                                                                    language,
                                                                                    applicationName,
                                                                                    evidenceOfSchedules,
                                                                                    deviceType,
                                                                                    baudrateModbus,
                                                                                    parityModbus,
                                                                                    stopbitsModbus,
                                                                                    1,
                                                                                    readTimeout,
                                                                                    writeTimeout );
                   
                    testIdOfScheduleForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(languageClass.getMessageForNoDeviceConnected(language),
                                    applicationName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }

            }
            else if (evidenceOfSchedules.ListOfRegisteredScheduled.Count == 0)
            {
                // Reached when the list is empty; the test form is not opened.
                MessageBox.Show(this,
                                languageClass.getMessageForImmpossibleToTestVersionOfScheduBecauseOfEmptyListOfRegisteredSchedules(this.language),
                                applicationName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
        }

        // Event method - register current schedule to list of Registeres Schedules
        private void scheduleRegistrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty list of available ids means every id is taken, so registration is refused
            // with an error message.
            if (evidenceOfSchedules.getAvailableSchedulesIDs().Count > 0) // if not all Ids are used and the user wants .. to register schedule
            {
                // While the flag is set, refreshing the combo box and selecting the new entry
                // below do not make the selection handler reopen the schedule. The schedule
                // already on screen simply becomes the selected entry.
                isBlockedEvidenceCombobox = true;

                // A result below 0 is treated as no registration, and the selection is cleared.
                int registeredScheduleId = showScheduleRegistrationForm();
                if (registeredScheduleId >= 0) 
                {
                    actualizeEvidenceCombobox();
    
                    // Counts list positions until the entry with the new id is found. Example:
                    // with ids 3, 7 and 9 registered and 7 just added, the loop stops at 1. With
                    // no match it ends at the last index. The position is then used directly as
                    // the combo box index.
                    int rightIndex = -1;
                    foreach (Schedule tempSchedule in evidenceOfSchedules.ListOfRegisteredScheduled)
                    {
                        rightIndex++;
                        if (tempSchedule.ScheduleId == registeredScheduleId)
                        {
                            break;
                        }
                    }
                    
                    evidenceOfSchedulesComboBox.SelectedIndex = rightIndex; // prave registrovany Schedule
                }
                else
                {
                    evidenceOfSchedulesComboBox.SelectedIndex = -1;
                }

                isBlockedEvidenceCombobox = false;
            }
            else
            {
                MessageBox.Show(languageClass.getMessageForErrorBecauseOfExceededMaximumOfRegisteredSequences(language),
                               applicationName,
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Hand);
            }
            
        }

       // Event method - exports Schedule as PDF file
        private void exportScheduleToPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for the target PDF file. The default name is the schedule name, or the
            // new-schedule text when the name is empty.
            SaveFileDialog s = new SaveFileDialog();
            s.DefaultExt = "pdf";
            s.Filter = languageClass.getFilterForPDFText(this.language);
            s.AddExtension = true;
            s.RestoreDirectory = true;
            s.Title = languageClass.getExportSequenceToPDFDialog(this.language);

            if (scheduleName.Equals("")) s.FileName = languageClass.getTextForNewSchedule(this.language); else s.FileName = scheduleName;
            s.DereferenceLinks = true;

            if (s.ShowDialog() == DialogResult.OK)
            {
                // opening file and saving data
                
                try 
	            {
                    Cursor = Cursors.WaitCursor;
                    // The bitmap has the panel's pixel size. IsPrinting is set before the panel is
                    // invalidated and drawn, so the capture uses the panel's printing look.
                    Bitmap bm = new Bitmap(graphPanel.Width, graphPanel.Height);
                    Rectangle r = new Rectangle(0, 0, graphPanel.Width, graphPanel.Height);
                    graphPanel.IsPrinting = true;
                    graphPanel.Invalidate();

                    graphPanel.DrawToBitmap(bm, r);
                    // The wait cursor covers only the capture; the PDF is built with the normal
                    // cursor.
                    Cursor = Cursors.Arrow;

                    PdfSharp.Pdf.PdfDocument pdfDocument = new PdfSharp.Pdf.PdfDocument();
                    pdfDocument.Pages.Add(new PdfSharp.Pdf.PdfPage());

                    // The page is turned to landscape and made 30 points taller. The bitmap is
                    // then drawn at 5, 115 points on it, as wide as the page allows.
                    pdfDocument.Pages[0].Orientation = PdfSharp.PageOrientation.Landscape;
                    pdfDocument.Pages[0].Height = pdfDocument.Pages[0].Height + 30;
                    PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfDocument.Pages[0]);

                    System.IO.MemoryStream pngStream = new System.IO.MemoryStream();
                    bm.Save(pngStream, System.Drawing.Imaging.ImageFormat.Png);
                    // The bitmap reaches PdfSharp as PNG data in a memory stream.
                    PdfSharp.Drawing.XImage img = PdfSharp.Drawing.XImage.FromStream(pngStream); // XBitmap z Image
                    // Leaves 5 points at each side. The height keeps the bitmap's aspect ratio:
                    // for example, a 800 x 400 panel on a page 842 points wide is drawn 832 wide
                    // and 416 high.
                    double width = pdfDocument.Pages[0].Width.Point - 10;
                    gfx.DrawImage(img, 5, 115, width, width * bm.Height / bm.Width);

                    // saving file and opening
                    pdfDocument.Save(s.FileName);
                    pdfDocument.Close();

                    graphPanel.IsPrinting = false;
                    // Opens the saved PDF with the program the system links to that file type.
                    System.Diagnostics.Process.Start(s.FileName);
                }
                catch (Exception)
                {
                    // Any exception from capture, saving or opening ends here with an error box,
                    // and the cursor is put back.
                    MessageBox.Show(languageClass.unexpectedErrorDuringExportingToPDFMessage(this.language),
                                    this.applicationName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                    Cursor = Cursors.Arrow;
                }
               
            }
         
        }  

        // Event - Exporting EvidenceOfSchedule 
        private void exportButton_Click(object sender, EventArgs e)
        {
            exportEvidenceOfSchedules();
        }


        // EventMethos- Exporting Evidence of Schedules with serialization
        private void exportEvidenceOfSchedules()
        {
            // Asks where to write the whole list of registered schedules; the default extension is
            // lrs.
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            SaveFileDialog.DefaultExt = "lrs";
            SaveFileDialog.Filter = languageClass.getFilterForListOfRegisteredSchedulesText(this.language);
            SaveFileDialog.AddExtension = true;
            SaveFileDialog.RestoreDirectory = true;
            SaveFileDialog.Title = languageClass.getExportEvidenceOfSchedulesDialog(this.language);
            SaveFileDialog.FileName = languageClass.exportListOfRegisteredSchedulesDefaultName(this.language);
            SaveFileDialog.DereferenceLinks = true;
            string saveFileName;

            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                saveFileName = SaveFileDialog.FileName;

                Serializer serializer = new Serializer(this.language, this.applicationName);
                // Serializer writes the complete evidenceOfSchedules object to the chosen file.
                serializer.serializeEvidenceOfSchedules(saveFileName, evidenceOfSchedules);
            }
            // Disposed whether or not the user confirmed.
            SaveFileDialog.Dispose();
        }

        // Event - Importing EvidenceOfSchedule - get info before importing
        private void importButton_Click(object sender, EventArgs e)
        {
            // The user must confirm first, because an import replaces the whole list of registered
            // schedules.
            DialogResult result = MessageBox.Show(languageClass.infoBeforeImportingEvidenceOfSchedulesMessage(this.language),
                                                  applicationName,
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                importEvidenceOfSchedules();
            }
        }

        private void importEvidenceOfSchedules()
        {
            try
            {
                string openFileName = "";
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.Filter = languageClass.getFilterForListOfRegisteredSchedulesText(this.language);
                OpenFileDialog.Title = languageClass.getImportEvidenceOfSchedulesDialog(this.language);

                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    openFileName = OpenFileDialog.FileName;

                    Serializer openFile = new Serializer(this.language, this.applicationName);
                    // The field is replaced by the file's list, not merged with it. If
                    // deserialization throws, the assignment does not happen and the old list
                    // stays.
                    evidenceOfSchedules = openFile.deSerializeEvidenceOfSchedules(openFileName);
                    // The imported list is stored first, then the combo box is refilled from it.
                    saveEvidenceOfSchedules();
                    actualizeEvidenceCombobox();

                    Cursor = Cursors.Arrow;
                }
                OpenFileDialog.Dispose();
            }
            catch
            {
            }
          
        }



        // EventMethod - valid also for button button
        private void printScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item and the print button both lead to printPage.
            printPage();
        }

        // EventMethod - draws the schedule graph on the printed page
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            this.DoubleBuffered = true;
            // Printable area in hundredths of an inch.
            System.Drawing.RectangleF bounds = printDocument.DefaultPageSettings.PrintableArea;
            // Mono reports no printable area and draws on a portrait page also for landscape; that
            // page stands for the area there, turned as the landscape branch below turns it back.
            if (bounds.IsEmpty) bounds = printDocument.DefaultPageSettings.Landscape ? new System.Drawing.RectangleF(0, 0, e.PageBounds.Height, e.PageBounds.Width) : e.PageBounds;

            // co nejrychlejší a co nejvìtší kvalita
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // The same panel capture as in the PDF export, with IsPrinting set while drawing.
            Bitmap bm = new Bitmap(graphPanel.Width, graphPanel.Height);
            Rectangle r = new Rectangle(0, 0, graphPanel.Width, graphPanel.Height);
            graphPanel.IsPrinting = true;
            graphPanel.Invalidate();
            graphPanel.DrawToBitmap(bm, r);

            System.Drawing.Image i;
            // The image size is the printable area minus its offset, the hard margin and 10 more
            // units. In landscape the first size argument is taken from the height side and the
            // second from the width side. Example: an area of 0, 0, 827 x 1169 with hard margins
            // of 12 gives 1147 and 805 in landscape.
            if(printDocument.DefaultPageSettings.Landscape)
                i = StaticMembers.resizeImage(bm, (int)(bounds.Height - bounds.Y - (printDocument.DefaultPageSettings.HardMarginY)) - 10,
                                              (int)(bounds.Width - bounds.X - (printDocument.DefaultPageSettings.HardMarginX)) - 10);
            else
                i = StaticMembers.resizeImage(bm, (int)(bounds.Width - bounds.X - (printDocument.DefaultPageSettings.HardMarginX)) - 10,
                                              (int)(bounds.Height - bounds.Y - (printDocument.DefaultPageSettings.HardMarginY)) - 10);
            // Drawn at the origin of the page graphics, not offset by the printable area.
            e.Graphics.DrawImage(i, 0, 0);
            graphPanel.IsPrinting = false;

            // The first call after printPage sets isShowedPreview. Any later call, such as
            // printing from the preview, sets isEndedPrinting. printPage reads that flag to tell a
            // printed page from a cancelled preview.
            if (isShowedPreview)
            {
                isEndedPrinting = true;
            }
            else
            {
                isShowedPreview = true;
            }
        }

        // shows print dialog and then print preview of schedule
        private void printPage()
        {
            // Both flags are reset on each call, the recursive ones included.
            isEndedPrinting = false;
            isShowedPreview = false;

            PrintDialog printDialog = new PrintDialog();
            // Landscape is set before the dialog on each call, so each run starts from landscape.
            printDocument.DefaultPageSettings.Landscape = true;
            printDialog.Document = printDocument;

            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                printPreviewDialog.StartPosition = FormStartPosition.CenterScreen;
                printPreviewDialog.Icon = QuabeRex.Properties.Resources.QuabeRex3_icon;
                // StandardPrintController prints without showing a status window.
                printDocument.PrintController = new StandardPrintController();
                printPreviewDialog.Document = printDocument;

                DialogResult previewResult = printPreviewDialog.ShowDialog(this);
                // Closing the preview without printing returns Cancel with isEndedPrinting still
                // false. The print dialog is then shown again, and this repeats until the user
                // prints or cancels the print dialog.
                if (previewResult == DialogResult.Cancel && !isEndedPrinting)
                {
                    printPage();
                }

                printPreviewDialog.Dispose();
                printDocument.Dispose();
            }
        }




        private void _255ModeCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The panel's 255 mode follows the check box state.
            graphPanel.use255Mode(_255ModeCheckBox.Checked);
        }

        /// <summary>
        /// ECOBOX and non-SSI2 devices map index 1 to Luminaire and any other index to Broadcast.
        /// SSI2 maps 2 to Luminaire, 1 to Group and the rest to Broadcast. An index of -1 therefore
        /// always gives Broadcast.
        /// </summary>
        private void regulationModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (deviceType == DeviceType.ECOBOX)
            {
                if (regulationModeComboBox.SelectedIndex == 1)
                    regMode = RegulationMode.Luminaire;
                else
                    regMode = RegulationMode.Broadcast;
            }
            else
            {
                if (ssiProtocol == SSIProtocolType.SSI2)
                {
                    if (regulationModeComboBox.SelectedIndex == 2)
                        regMode = RegulationMode.Luminaire;
                    else if (regulationModeComboBox.SelectedIndex == 1)
                        regMode = RegulationMode.Group;
                    else
                        regMode = RegulationMode.Broadcast;
                }
                else
                {
                    if (regulationModeComboBox.SelectedIndex == 1)
                        regMode = RegulationMode.Luminaire;
                    else
                        regMode = RegulationMode.Broadcast;
                }
            }

            // Each mode change clears the lamp ids. The box can be edited only in modes that
            // address luminaires or groups.
            lampIdsRangeTextBox.Text = "";

            if (regMode == RegulationMode.Broadcast)
            {
                lampIdsRangeTextBox.Enabled = false;
            }
            else
            {
                lampIdsRangeTextBox.Enabled = true;
            }
            // Runs the text box's change handler once for the cleared text. The plain EventArgs
            // argument does not fit the KeyPressEventArgs method below, so this call binds to
            // another method of this name.
            lampIdsRangeTextBox_TextChanged(new object(), new System.EventArgs());
        }

        
        

        #endregion

        /// <summary>
        /// Has an empty body; it does nothing when called.
        /// </summary>
        private void lampIdsRangeTextBox_TextChanged(object sender, KeyPressEventArgs e)
        {
        }


        /// <summary>
        /// The form's component container is disposed only when disposing is true and it exists.
        /// Base disposal runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}
