/*
 * Fills the per-country tables and the country combobox, restores the saved country, and runs the
 * real simulation, which sends the schedule's current intensity to lamps over a serial port.
 * startSimulationButton_Click must run first: it parses the lamp and group IDs, opens and tests
 * the port, and creates a fresh timer. On each tick the timer advances the graph while playing and
 * sends a start byte whenever the graph's intensity code differs from the last one held in comm.
 * stopSimulationButton_Click undoes all this and unlocks the controls; it is also the fallback for
 * failed starts and for any exception in a tick. The handlers share isPlaying, intervalOfPlaying,
 * stepOfPlaying, sendingDataTimeout, isWattmeterWorking and the flags on comm.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CheckboxComboBox;
using EnergySavingCalculator;
namespace QuabeRex
{
	public partial class QuabeRexForm : Form
	{
		/// <summary>
		/// Each country takes one row in countryComboBox.Items and one entry in each of the four
		/// lists, so all five adds of a block must stay together and in the same order; row i of
		/// the combobox describes the same country as index i of every list. The ID list is not in
		/// row order: Chile has ID 28 but is row 4, and the South Africa rows carry IDs 29 and 30
		/// ahead of Spain's 24, so a saved ID is always mapped to a row with IndexOf, never used as
		/// an index.
		/// </summary>
		void initializeListOfOffsetsForCountriesAndCombobox()
		{
			// The handler is attached once per call; running this method a second time would
			// attach it again and append a second copy of every row and list entry.
			countryComboBox.DrawItem += new DrawItemEventHandler(countryComboBox_DraItemEvent);

			countryComboBox.Items.Add("Austria");
			listOfOffsetsForCountries.Add(-19);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(48, 12, 31, 16, 22, 27, 38, "EUR", 0.001d * 197, 11, 20, 13, 52));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.austria);
			listOfIDsOfCountriesForCombobox.Add(0);

			countryComboBox.Items.Add("Belgium");
			listOfOffsetsForCountries.Add(-67);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(50, 51, 2, 4, 21, 6, 39, "EUR", 0.001 * 289, 11, 17, 14, 4));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.belgium);
			listOfIDsOfCountriesForCombobox.Add(1);

			countryComboBox.Items.Add("Bosnia and Herzegovina");
			listOfOffsetsForCountries.Add(-11);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(43, 50, 52, 18, 21, 23, 40, "BAM", 0.77, 11, 26, 13, 35));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.bosniaAndHerzegovina);
			listOfIDsOfCountriesForCombobox.Add(2);
			
			countryComboBox.Items.Add("Bulgaria");
			listOfOffsetsForCountries.Add(-44);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(42, 40, 0, 25, 12, 0, 47, "BGN", 0.492, 11, 27, 13, 31));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.bulgaria);
			listOfIDsOfCountriesForCombobox.Add(3); 
			
			countryComboBox.Items.Add("Chile");
			listOfOffsetsForCountries.Add(-77);
			// Chile, Ireland, Portugal, both South Africa rows, Spain and the United Kingdom use
			// the GPSCoordinates overload with three bool arguments after the seventh number; all
			// other countries use the shorter one.
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(33, 27, 0, 70, 40, 0, 21, false, true, true, "CLP", 0.001 * 333, 10, 51, 11, 38));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.chile);
			listOfIDsOfCountriesForCombobox.Add(28);

			countryComboBox.Items.Add("Croatia");
			listOfOffsetsForCountries.Add(-20);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(45, 48, 54, 15, 58, 43, 40, "HRK", 0.513, 11, 23, 13, 42));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.croatia);
			listOfIDsOfCountriesForCombobox.Add(4);

			countryComboBox.Items.Add("Cyprus");
			listOfOffsetsForCountries.Add(-11);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(35, 2, 0, 33, 14, 0, 51, "EUR", 0.001 * 851, 11, 33, 13, 7));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.cyprus);
			listOfIDsOfCountriesForCombobox.Add(5);

			countryComboBox.Items.Add("Czech republic");
			listOfOffsetsForCountries.Add(-27);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(50, 5, 17, 14, 25, 13, 37, "CZK", 0.001 * 604, 11, 18, 14, 0));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.czech);
			listOfIDsOfCountriesForCombobox.Add(6);

			countryComboBox.Items.Add("Finland");
			listOfOffsetsForCountries.Add(-45);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(60, 10, 12, 24, 56, 18, 47, "EUR", 0.001 * 239, 11, 1, 15, 49));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.finland);
			listOfIDsOfCountriesForCombobox.Add(7);

			countryComboBox.Items.Add("France");
			listOfOffsetsForCountries.Add(-72);
		    listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(46, 44, 0, 3, 6, 0, 39, "EUR", 0.001 * 83, 11, 20, 13, 55));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.france);
			listOfIDsOfCountriesForCombobox.Add(8);

			countryComboBox.Items.Add("Germany");
			listOfOffsetsForCountries.Add(-43);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(50, 59, 0, 10, 19, 0, 38, "EUR", 0.001 * 539, 11, 13, 14, 11));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.germany);
			listOfIDsOfCountriesForCombobox.Add(9);

			countryComboBox.Items.Add("Greece");
			listOfOffsetsForCountries.Add(-52);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(40, 38, 22, 22, 56, 41, 43, "EUR", 0.001 * 887, 11, 31, 13, 16));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.greece);
			listOfIDsOfCountriesForCombobox.Add(10);

			countryComboBox.Items.Add("Hungary");
			listOfOffsetsForCountries.Add(-8);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(47, 29, 55, 19, 2, 28, 37, "HUF", 0.437, 11, 21, 13, 49));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.hungary);
			listOfIDsOfCountriesForCombobox.Add(11);
			
			countryComboBox.Items.Add("Ireland");
			listOfOffsetsForCountries.Add(-49);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(53, 20, 39, 6, 16, 3, 34, false, false, true, "EUR", 0.001 * 699, 11, 13, 14, 16));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.ireland);
			listOfIDsOfCountriesForCombobox.Add(12);

			countryComboBox.Items.Add("Israel");
			listOfOffsetsForCountries.Add(-6);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(31, 27, 0, 34, 35, 0, 49, "ILS", 0.839, 11, 36, 12, 58));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.israel);
			listOfIDsOfCountriesForCombobox.Add(13);

			countryComboBox.Items.Add("Italy");
			listOfOffsetsForCountries.Add(-48);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(45, 27, 49, 9, 11, 17, 38, "EUR", 0.001 * 525, 11, 24, 13, 41));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.italy);
			listOfIDsOfCountriesForCombobox.Add(14);

			countryComboBox.Items.Add("Latvia");
			listOfOffsetsForCountries.Add(-40);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(56, 53, 0, 25, 59, 0, 47, "LVL", 0.513, 11, 8, 14, 36));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.latvia);
			listOfIDsOfCountriesForCombobox.Add(15);

			countryComboBox.Items.Add("Netherlands");
			listOfOffsetsForCountries.Add(-65);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(52, 22, 24, 4, 53, 32, 38, "EUR", 0.001 * 479, 11, 15, 14, 11));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.netherlands);
			listOfIDsOfCountriesForCombobox.Add(16);

			countryComboBox.Items.Add("Norway");
			listOfOffsetsForCountries.Add(-41);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(59, 54, 51, 10, 45, 9, 38, "NOK", 0.001 * 5, 11, 2, 14, 58));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.norway);
			listOfIDsOfCountriesForCombobox.Add(17);

			countryComboBox.Items.Add("Poland");
			listOfOffsetsForCountries.Add(-6);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(51, 45, 33, 19, 27, 21, 40, "PLN", 0.001 * 730, 11, 16, 14, 8));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.poland);
			listOfIDsOfCountriesForCombobox.Add(18);

			countryComboBox.Items.Add("Portugal");
			listOfOffsetsForCountries.Add(-61);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(38, 42, 26, 9, 8, 8, 34, false, false, true, "EUR", 0.001 * 511, 11, 30, 13, 18));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.portugal);
			listOfIDsOfCountriesForCombobox.Add(19);

			countryComboBox.Items.Add("Romania");
			listOfOffsetsForCountries.Add(-50);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(46, 46, 38, 23, 36, 0, 43, "RON", 0.001 * 511, 11, 22, 13, 46));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.romania);
			listOfIDsOfCountriesForCombobox.Add(20);

			countryComboBox.Items.Add("Serbia");
			listOfOffsetsForCountries.Add(-5);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(45, 15, 0, 19, 51, 0, 37, "RSD", 0.786, 11, 24, 13, 40));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.serbia);
			listOfIDsOfCountriesForCombobox.Add(21);

			countryComboBox.Items.Add("Slovak republic");
			listOfOffsetsForCountries.Add(-9);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(49, 13, 10, 18, 44, 29, 37, "EUR", 0.001 * 297, 11, 19, 13, 56));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.slovakia);
			listOfIDsOfCountriesForCombobox.Add(22);

			countryComboBox.Items.Add("Slovenia");
			listOfOffsetsForCountries.Add(-26);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(46, 3, 4, 14, 30, 11, 37, "EUR", 0.001 * 369, 11, 23, 13, 43));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.slovenia);
			listOfIDsOfCountriesForCombobox.Add(23);

			countryComboBox.Items.Add("South Africa - Cape Town");
			listOfOffsetsForCountries.Add(-46);
			// Both South Africa rows reuse one flag image and currency and pass zero for the last
			// four numbers, unlike every other country.
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(33, 55, 0, 18, 25, 0, 46, true, true, false, "ZAR", 0.001 * 911, 0, 0, 0, 0));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.southAfrica);
			listOfIDsOfCountriesForCombobox.Add(29);

			countryComboBox.Items.Add("South Africa - Pretoria");
			listOfOffsetsForCountries.Add(-6);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(25, 43, 0, 28, 11, 0, 46, true, true, false, "ZAR", 0.001 * 911, 0, 0, 0, 0));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.southAfrica);
			listOfIDsOfCountriesForCombobox.Add(30);

			countryComboBox.Items.Add("Spain");
			listOfOffsetsForCountries.Add(-99);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(40, 25, 0, 3, 42, 3, 39, false, false, true, "EUR", 0.001 * 443, 11, 29, 13, 24));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.spain);
			listOfIDsOfCountriesForCombobox.Add(24);

			countryComboBox.Items.Add("Sweden");
			listOfOffsetsForCountries.Add(-12);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(59, 19, 58, 18, 3, 52, 38, "SEK", 0.001 * 48, 11, 3, 14, 53));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.sweden);
			listOfIDsOfCountriesForCombobox.Add(25);
			
			countryComboBox.Items.Add("Switzerland");
			listOfOffsetsForCountries.Add(-50);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(47, 22, 56, 8, 32, 7, 38, "CHF", 0.001 * 22, 11, 21, 13, 49));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.switzerland);
			listOfIDsOfCountriesForCombobox.Add(26);

			countryComboBox.Items.Add("United Kingdom");
			listOfOffsetsForCountries.Add(-33);
			listOfGPSCoordinatesForCountries.Add(new GPSCoordinates(53, 28, 0, 2, 14, 0, 34, false, false, true, "GBP", 0.475, 11, 16, 14, 7));
			listOfFlagsForCountries.Add(global::QuabeRex.Properties.Resources.unitedKingdom);
			listOfIDsOfCountriesForCombobox.Add(27);

			// Must stay after the last block, because the saved ID is looked up in
			// listOfIDsOfCountriesForCombobox.
			loadStartUpCountryIdFromFile();
		}

		/// <summary>
		/// Nacitanie id country z filu v pripade, ze nema nastavenu ziadnu krajinu, nastavi sa predvolena krajina
		/// </summary>
		private void loadStartUpCountryIdFromFile()
		{
			// A missing folder or file, an empty file (lines[0] throws), non-numeric text or a
			// number outside Int32 range all land in the catch and select defaultCountry. Example:
			// a first line of "28" gives IndexOf 4, so row 4 (Chile) is selected and the schedule
			// also receives 4, the row index rather than the ID.
			try
			{
				string[] lines = File.ReadAllLines(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SEAK\countryVRS.dat");
				startUpIndexOfCountry = Convert.ToInt32(lines[0]);
				countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
				graphPanel.Schedule.IndexOfCountry = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
				// An ID that parses but is not in the list makes IndexOf return -1, which leaves
				// the combobox with no selection; this check turns that case into the default
				// country.
				if (countryComboBox.SelectedIndex < 0)
				{
					startUpIndexOfCountry = defaultCountry;
					countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
					graphPanel.Schedule.IndexOfCountry = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
				}
			}
			catch (Exception)
			{
				startUpIndexOfCountry = defaultCountry;
				countryComboBox.SelectedIndex = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
				graphPanel.Schedule.IndexOfCountry = listOfIDsOfCountriesForCombobox.IndexOf(startUpIndexOfCountry);
			}
		}

		/// <summary>
		/// Funkcia, ktora je volana, ked pouzivatel klikne na tlacidlo "Simulacia".
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void showSimulationButton_Click(object sender, EventArgs e)
		{
			// Only the menu check changes here; realSimulationToolStripMenuItem_CheckedChanged is
			// the method that shows the panel from that state.
			realSimulationToolStripMenuItem.Checked = true;
		}

		/// <summary>
		/// Simulacne menu, oznacovane ako "realna simulacia". Tato metoda sa opakuje kazdy interval casovaca.
		/// </summary>
		private void simulationTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Overheating wins over every other branch: the top panel and menu stay locked and
				// nothing is sent until the flag clears, and the timeout counter is reset on each
				// such tick so no resend fires right after recovery.
				if (comm.IsPanterOverheated)  //ak je svietidlo prehriate, zastavi sa display simulacneho menu, lebo cez stratu komunikacie by mohol pri opatovnom pripajani poslat nesei signal
				{
					graphPanel.showLoadingIconDuringSettingInterval();
					sendingDataTimeout = 0;
					mainUpPanel.Enabled = false;
					mainMenuStrip.Enabled = false;
				}
				else
				{
					mainUpPanel.Enabled = true;
					mainMenuStrip.Enabled = true;
					// comm.Waiting false is the idle case in which a new intensity may be sent;
					// while it is true the tick either resends after a timeout or only shows the
					// loading icon.
					if (!comm.Waiting)
					{
						stopSimulationButton.Enabled = true;
						graphPanel.hideLoadingIconDuringSettingInterval();
						sendingDataTimeout = 0;
						// The speed chosen in speedOfPlayingNumericUpDown reaches the timer only
						// here, on an idle tick; a timer fresh from startSimulationButton_Click
						// keeps its default interval until then.
						simulationTimer.Interval = intervalOfPlaying;
						// When paused the graph does not advance, but the comparison below still
						// runs each tick, so a different code from graphPanel, or the -1 set by
						// QuabeRexForm_KeyDown, is still sent.
						if (isPlaying) graphPanel.simulationTimer_Tick(stepOfPlaying);
						int lastSentIntenzity = comm.RealSimulationIntenzity;
						comm.RealSimulationIntenzity = graphPanel.CodeForActualIntenzityInRealSimulation;
						// A send happens only on a change and with the port open; for example a
						// last code of 40 and a graph code of 40 sends nothing, while 40 followed
						// by 60 runs the block below.
						if (lastSentIntenzity != comm.RealSimulationIntenzity && comm.SerialPort.IsOpen)
						{
							// Convert.ToInt32 throws on empty or non-numeric group text, which the
							// catch below turns into a stop and an error message.
							comm.GroupID = Convert.ToInt32(groupIdTextBox.Text);
							graphPanel.showLoadingIconDuringSettingInterval();
							isWattmeterWorking = false;
							// Stopping here and starting again after the send makes the next tick
							// come a full interval after the start byte rather than on the old
							// timer phase.
							simulationTimer.Stop();
							// The wait lasts only while a consumption readout and its measurement
							// are both in progress; it polls every 10 ms on the UI thread, so it
							// ends only when code running off this thread changes one of the two
							// flags.
							while (comm.IsGettingComsumptionFromPanter && comm.IsStartedMeasuringConsumption)
							{
								Thread.Sleep(10);
							}
							// Reaching here with the readout flag still set means the measurement
							// flag dropped first; the flag is cleared and the case counted in
							// test1, which startSimulationButton_Click resets.
							if (comm.IsGettingComsumptionFromPanter)  //prerusenie bolo pocas vycitavania spotreby, cize spotreba danej intenzity sa stratila
							{
                                test1++;
								comm.IsGettingComsumptionFromPanter = false;
							}
							// After the start byte a 100 ms pause follows, and the stop button
							// stays disabled until the next idle tick re-enables it at the top of
							// this branch.
							comm.sendStartByteForRealSimulation();
							Thread.Sleep(100);
							stopSimulationButton.Enabled = false;
							isWattmeterWorking = true;
							simulationTimer.Start();
							fictionButton.Focus();
						}
					}
					else if (sendingDataTimeout > 5000 / intervalOfPlaying)
					{
						// Resend path while waiting: 5000 / intervalOfPlaying is about five
						// seconds of ticks, by integer division. At 500 ms the threshold is 10,
						// and since the counter restarts at 1 after a send, the eleventh waiting
						// tick resends; at 150 ms the threshold is 33.
						comm.sendStartByteForRealSimulation();
						Thread.Sleep(100);
						sendingDataTimeout = 0;
                        test2++;
					}
					else
					{
						// The loading icon is shown at most once per request through
						// showPopUpForLoadingIcon, and the flag is cleared even when minimized, so
						// restoring the window does not show it later.
						if (showPopUpForLoadingIcon)
						{
							if (!(this.WindowState == FormWindowState.Minimized))
							{
								graphPanel.showLoadingIconDuringSettingInterval();
							}
							showPopUpForLoadingIcon = false;
						}
					}
				}
				// Runs on every tick, overheated or not, so the counter always holds the ticks
				// since its last reset.
				sendingDataTimeout++;
			}
			catch (Exception)
			{
				// Any exception in a tick, whether from the port, the group ID text or graphPanel,
				// first stops the simulation so the timer cannot raise the same error again, then
				// reports the port name and closes comm.
				stopSimulationButton_Click(sender, e);
				MessageBox.Show(languageClass.getMessageForErrorDuringSendingIntervalsName(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				comm.Close();
			}
		}

		/// <summary>
		/// Tato metoda je volana, v pripade, ze uzivatel chce zacat s realnu simulaciou. 
		/// </summary>
		private void startSimulationButton_Click(object sender, EventArgs e)
		{
            // test1 and test2 count lost readouts and timeout resends for the current run only.
            test1 = 0;
            test2 = 0;
			// Stops a timer left over from an earlier run before the graph restarts; a new timer
			// replaces it below if the port opens.
			simulationTimer.Stop();
			graphPanel.startSimulation(stepOfPlaying);
			isPlaying = true;
			// The controls are locked before the port is touched, so the schedule, addressing mode
			// and port settings cannot change during a start; both failure paths below go through
			// stopSimulationButton_Click, which unlocks them.
			disableControlButtons();
			playSimulationButton.Enabled = true;
			startSimulationButton.Enabled = false;
			stopSimulationButton.Enabled = true;
			// isWattmeterWorking stays false while the port is closed, reopened and tested. It is
			// set back to true on each exit: by stopSimulationButton_Click on the early return,
			// and explicitly after the timer starts or after a failed open.
			isWattmeterWorking = false;
			// Closing first means Open below starts from a closed port even if an earlier run left
			// it open.
			comm.Close();
			// Empty or non-numeric text in an ID box stops the start and resets the form before the
			// port is opened.
			int lampID, groupID;
			if (!int.TryParse(lampID2TextBox.Text, out lampID) || !int.TryParse(groupIdTextBox.Text, out groupID))
			{
				stopSimulationButton_Click(sender, e);
				return;
			}
			comm.LampID = lampID;
			comm.GroupID = groupID;
			comm.IsBroadcastActive = broadcastRadioButton.Checked;
			comm.IsGroupIdtActive = groupIDRadioButton.Checked;
			// -1 makes the first idle tick see a change and send the graph's code at once, unless
			// the graph itself reports -1.
			comm.RealSimulationIntenzity = -1;
			graphPanel.Comm = comm;
			bool isComOpened = true;
			// 8 data bits, no parity and one stop bit, at the configured baud rate.
			if (!comm.Open(serialPortName, baudrate, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One))
			{
				DialogResult dialogResult = MessageBox.Show(languageClass.getMessageForErrorOpeningPortBeforeSimulation(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				isComOpened = false;
			}
			else
			{
				// The testing flag is set only around the test byte and a 100 ms wait;
				// IsDeviceConnected is then read once, after the flag is cleared.
				comm.IsTestingDeviceConnection = true;
				comm.sendTestStartByte();
				Thread.Sleep(100);
				comm.IsTestingDeviceConnection = false;
				if (!comm.IsDeviceConnected)
				{
					DialogResult dialogResult = MessageBox.Show(languageClass.getMessageForErrorOpeningPortBeforeSimulation(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					isComOpened = false;
					comm.Close();
				}
			}
			if (isComOpened)
			{
				comm.IsRealSimulationActive = true;
				comm.IsGettingComsumptionFromPanter = false;
				// A new Timer is created on each successful start and gets only this Tick handler;
				// its Interval stays at the Windows Forms default of 100 ms until the first idle
				// tick applies intervalOfPlaying.
				simulationTimer = new System.Windows.Forms.Timer();
				this.simulationTimer.Tick += new System.EventHandler(this.simulationTimer_Tick);
				// The counter is reset so the five-second resend window counts from this start.
				sendingDataTimeout = 0;
				simulationTimer.Start();
				isWattmeterWorking = true;
			}
			else
			{
				// On failure the form is reset exactly as by the stop button, and the port is left
				// closed.
				stopSimulationButton_Click(sender, e);
				isWattmeterWorking = true;
			}
		}

		/// <summary>
		/// Puzivatel chce ukoncit realnu simulaciu reflektorov. 
		/// </summary>
		private void stopSimulationButton_Click(object sender, EventArgs e)
		{
			isPlaying = false;
            // The timer stops before comm.Close, so no later tick tries to send on the closed
            // port.
            simulationTimer.Stop();
			graphPanel.hideLoadingIconDuringSettingInterval();
			isWattmeterWorking = false;
			comm.Close();
			comm.IsRealSimulationActive = false;
			// Waiting is cleared so the first tick of the next run takes the idle branch rather
			// than the resend or wait branches.
			comm.Waiting = false;
			isWattmeterWorking = true;
			enableControlButtons();
			playSimulationButton.Enabled = false;
			startSimulationButton.Enabled = true;
			stopSimulationButton.Enabled = false;
			// graphPanel.stopSimulation runs last, after comm is closed and the controls are
			// unlocked.
			graphPanel.stopSimulation();
		}

		/// <summary>
		/// Metoda pre pauzu a znova spustenie simulacie. Ked je simulacia "pauznuta", tak nema zmysel updatovat obrazovku.
		/// </summary>
		private void playSimulationButton_Click(object sender, EventArgs e)
		{
			// graphPanel toggles first; isPlaying then flips, so the next tick either advances the
			// graph or skips it. While paused only the three editing radio buttons are unlocked;
			// the timer, the port and the other locked controls stay as they were.
			graphPanel.playPauseSimulationButton();
			if (isPlaying)
			{
				graphPanel.hideLoadingIconDuringSettingInterval();
				isPlaying = false;
				enableControlButtonsDuringPause();
			}
			else
			{
				isPlaying = true;
				disableControlButtonsDuringPause();
			}
		}

		/// <summary>
		/// Locks each control that could change the schedule, port, lamp or group IDs, country or
		/// visible panel while a simulation runs; enableControlButtons is its counterpart, and the
		/// two lists should change together.
		/// </summary>
		private void disableControlButtons()
		{
			fixedControlButton.Enabled = false;
			forcedMidnightButton.Enabled = false;
			switchDim2Button.Enabled = false;
			switchDim3Button.Enabled = false;
			addSeparationLineRadioButton.Enabled = false;
			editIntervalsRadioButton.Enabled = false;
			removeSeparationLineRadioButton.Enabled = false;
			resetScheduleButton.Enabled = false;
			novyHarmonogramToolStripMenuItem.Enabled = false;
			openToolStripMenuItem.Enabled = false;
			saveToolStripMenuItem.Enabled = false;
			saveAsToolStripMenuItem.Enabled = false;
			novyHarmonogramToolStripMenuItem.Enabled = false;
			restrictionOfIntenzityComboBox.Enabled = false;
			typeOfLampLabel.Enabled = false;
			communicationSettingToolStripMenuItem.Enabled = false;
			connectProgrammerButton.Enabled = false;
			realSimulationToolStripMenuItem.Enabled = false;
			sendingIntervalsToolStripMenuItem.Enabled = false;
			hideRealSimulationButton.Enabled = false;
			lampID2TextBox.Enabled = false;
			groupIdTextBox.Enabled = false;
			broadcastRadioButton.Enabled = false;
			groupIDRadioButton.Enabled = false;
			lampIDRadioButton.Enabled = false;
			showAndStartPowerConsumptionButton.Enabled = false;
			hidePowerConsumptionPanelButton.Enabled = false;
			showSimulationButton.Enabled = false;
			disableControlButtonForSendingIntervals();
			showSendingIntervalsPanelButton.Enabled = false;
			historyOfSentSchedulesToolStripMenuItem.Enabled = false;
			countrySettingsToolStripMenuItem.Enabled = false;
			showEnergySavingCalculatorButton.Enabled = false;
		}

		/// <summary>
		/// Mirrors disableControlButtons, except for the lamp and group ID boxes: each is
		/// re-enabled only when its radio button is checked, and neither in broadcast mode, so the
		/// enabled box always matches the addressing mode.
		/// </summary>
		private void enableControlButtons()
		{
			fixedControlButton.Enabled = true;
			forcedMidnightButton.Enabled = true;
			switchDim2Button.Enabled = true;
			switchDim3Button.Enabled = true;
			addSeparationLineRadioButton.Enabled = true;
			editIntervalsRadioButton.Enabled = true;
			removeSeparationLineRadioButton.Enabled = true;
			resetScheduleButton.Enabled = true;
			novyHarmonogramToolStripMenuItem.Enabled = true;
			openToolStripMenuItem.Enabled = true;
			saveToolStripMenuItem.Enabled = true;
			saveAsToolStripMenuItem.Enabled = true;
			realSimulationToolStripMenuItem.Enabled = true;
			sendingIntervalsToolStripMenuItem.Enabled = true;
			hideRealSimulationButton.Enabled = true;
			restrictionOfIntenzityComboBox.Enabled = true;
			typeOfLampLabel.Enabled = true;
			communicationSettingToolStripMenuItem.Enabled = true;
			connectProgrammerButton.Enabled = true;
			if (!broadcastRadioButton.Checked)
			{
				if (lampIDRadioButton.Checked)lampID2TextBox.Enabled = true;
				if (groupIDRadioButton.Checked)groupIdTextBox.Enabled = true;
			}
			broadcastRadioButton.Enabled = true;
			groupIDRadioButton.Enabled = true;
			lampIDRadioButton.Enabled = true;
			showAndStartPowerConsumptionButton.Enabled = true;
			hidePowerConsumptionPanelButton.Enabled = true;
			showSimulationButton.Enabled = true;
			enableControlButtonForSendingIntervals();
			showSendingIntervalsPanelButton.Enabled = true;
			historyOfSentSchedulesToolStripMenuItem.Enabled = true;
			countrySettingsToolStripMenuItem.Enabled = true;
			showEnergySavingCalculatorButton.Enabled = true;
		}

		private void disableControlButtonForSendingIntervals()
		{
			sendIntervalsButton.Enabled = false;
			lampID1TextBox.Enabled = false;
			lampID1Label.Enabled = false;
			broadcast1checkBox.Enabled = false;
			hideSendingIntervalsPanelButton.Enabled = false;
		}

		private void enableControlButtonForSendingIntervals()
		{
			sendIntervalsButton.Enabled = true;
			// The lamp ID box and its label are re-enabled only when broadcast is not checked.
			if (!broadcast1checkBox.Checked)
			{
				lampID1TextBox.Enabled = true;
				lampID1Label.Enabled = true;
			}
			broadcast1checkBox.Enabled = true;
			hideSendingIntervalsPanelButton.Enabled = true;
		}

		private void disableControlButtonsDuringPause()
		{
			addSeparationLineRadioButton.Enabled = false;
			editIntervalsRadioButton.Enabled = false;
			removeSeparationLineRadioButton.Enabled = false;
		}

		private void enableControlButtonsDuringPause()
		{
			addSeparationLineRadioButton.Enabled = true;
			editIntervalsRadioButton.Enabled = true;
			removeSeparationLineRadioButton.Enabled = true;
		}

		private void stepOfPlayingNmericUpDown_ValueChanged(object sender, EventArgs e)
		{
			// The decimal value is truncated; stepOfPlaying is passed to graphPanel both at
			// startSimulation and on every playing tick, so a change applies from the next tick.
			stepOfPlaying = (int)stepOfPlayingNmericUpDown.Value;
		}

		private void speedOfPlayingNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			// A higher speed gives a shorter tick: 1 gives 700 ms and 8 gives 150 ms, while any
			// other value leaves intervalOfPlaying unchanged. The new value reaches the timer only
			// at the next idle tick in simulationTimer_Tick.
			switch ((int)speedOfPlayingNumericUpDown.Value)
			{
				case 1:
					intervalOfPlaying = 700;
					break;
				case 2:
					intervalOfPlaying = 600;
					break;
				case 3:
					intervalOfPlaying = 500;
					break;
				case 4:
					intervalOfPlaying = 400;
					break;
				case 5:
					intervalOfPlaying = 300;
					break;
				case 6:
					intervalOfPlaying = 250;
					break;
				case 7:
					intervalOfPlaying = 200;
					break;
				case 8:
					intervalOfPlaying = 150;
					break;
			}
		}

		/// <summary>
		/// Metoda zobrazi alebo skryje panel s tlacidlami simulacneho menu podla oznacenia polozky "realna simulacia".
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void realSimulationToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			// Checking this item unchecks sending intervals so the two modes are never checked
			// together; Invalidate repaints graphPanel after its IsOpenedSimulationMode flag
			// changes. The else branch leaves the sending-intervals item untouched.
			if (realSimulationToolStripMenuItem.Checked)
			{
				realSimulationControlsPanel.Show();
				graphPanel.IsOpenedSimulationMode = true;
				sendingIntervalsToolStripMenuItem.Checked = false;
				graphPanel.Invalidate();
			}
			else
			{
				realSimulationControlsPanel.Hide();
				graphPanel.IsOpenedSimulationMode = false;
				graphPanel.Invalidate();
			}
		}

		/// <summary>
		/// Touto metodou sa dostaneme na hlavne menu, na ktorom lubovolne vytvaram intervaly na dany harmonogram.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void hideRealSimulationButton_Click(object sender, EventArgs e)
		{
			// Unchecking leaves the hiding of the panel to
			// realSimulationToolStripMenuItem_CheckedChanged.
			realSimulationToolStripMenuItem.Checked = false;
		}

		private void QuabeRexForm_KeyDown(object sender, KeyEventArgs e)
		{
			// -1 forces the next idle tick through the send path in simulationTimer_Tick, which
			// resends the graph's current code; this acts only in an active simulation that is
			// paused.
			if (e.KeyCode == Keys.Space && comm.IsRealSimulationActive && !isPlaying)  //prerusi prebiehajuce vycitavanie aktualnej spotreby za ucelom zmeny intenzity
			{
				comm.RealSimulationIntenzity = -1;
			}
		}

		private void slovakLanguageRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged also fires on unchecking, so only the transition to checked does any
			// work. The language reaches the schedule and comm before applyLanguage runs, then the
			// Slovak flag gets its active image and the other three get their static ones.
			if (slovakLanguageRadioButton.Checked)
			{
				language = "Slovak";
				graphPanel.Schedule.Language = language;
				comm.Language = language;
				applyLanguage();
				slovakLanguageToolStripMenuItem.Checked = true;
				slovakLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.sk_flags_small1;
				englishLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.uk_flags_small_static;
				russianLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.ru_flags_small_static;
				czechLanguageRadioButton.Image = global::QuabeRex.Properties.Resources.cz_flags_small_static;
				fictionButton.Focus();
			}
		}

	}
}
