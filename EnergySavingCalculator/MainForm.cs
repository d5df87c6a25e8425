/*
 * Turns a lamp schedule and a place into a year's energy, cost, CO2 and payback figures for the
 * installed power, with and without dimming. Two paths fill the same sums. calculateYear runs all
 * 365 nights at once, on construction and whenever the power, price or investment changes. The
 * start button instead spreads the nights over timer ticks at the speed the track bar sets. Both
 * paths call resetSums, then simulateNight once per day, then showResults, which reads the sums
 * and simulatedDays. isSimulating blocks calculateYear during a timed run, and stopSimulation
 * hands the panel back its original intervals once the run ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EnergySavingCalculator
{
    /// <summary>
    /// The energy-saving calculator: shows the schedule, simulates a year of nights at the chosen
    /// place and compares the energy and its cost with and without dimming. Each night lasts from
    /// sunset plus the twilight to sunrise less the dawn, and the schedule's average level over
    /// that window is the share of the installed power it takes.
    /// </summary>
    public class MainForm : Form
    {
        private string language = "Slovak";
        /// <summary>
        /// True only when both version flags passed to the constructor are false; it selects texts
        /// in Languages and is passed on to PowerInputCalculator.
        /// </summary>
        private bool isBriletorVersion;
        private Languages languageClass;
        private GPSCoordinates gps;
        private GraphPanel graphPanel;
        private Timer simulationTimer = new Timer();
        /// <summary>
        /// The next day the timed run will simulate; simulatedDays counts the nights already
        /// summed, so showResults can scale a partial run to a year.
        /// </summary>
        private DateTime simulatedDay;
        private int simulatedDays = 0;
        /// <summary>
        /// Set only between startButton_Click and stopSimulation; while it is true, value changes
        /// no longer recalculate the year.
        /// </summary>
        private bool isSimulating = false;

        // Sums of the simulated nights: hours of operation and kWh with and without dimming.
        private double operatingHours = 0;
        private double energyWithoutRegulation = 0;
        private double energyWithRegulation = 0;

        private Label countryLabel = new Label();
        private PictureBox countryFlagPictureBox = new PictureBox();
        private Label dateLabel = new Label();
        private Label sunsetLabel = new Label();
        private Label sunriseLabel = new Label();
        private Label operatingTimeLabel = new Label();
        private Label powerInputLabel = new Label();
        private NumericUpDown powerInputNumericUpDown = new NumericUpDown();
        private Button powerInputCalculatorButton = new Button();
        private Label priceLabel = new Label();
        private NumericUpDown priceNumericUpDown = new NumericUpDown();
        private Label investmentLabel = new Label();
        private NumericUpDown investmentNumericUpDown = new NumericUpDown();
        private Label resultsLabel = new Label();
        private Label costWithoutRegulationLabel = new Label();
        private Label costWithRegulationLabel = new Label();
        private Label costSavingLabel = new Label();
        private Label costSavingInPercentLabel = new Label();
        private Label co2EmissionFactorLabel = new Label();
        private Label co2EmissionSavingsLabel = new Label();
        private Label returnOnInvestmentLabel = new Label();
        private Label speedLabel = new Label();
        private TrackBar speedTrackBar = new TrackBar();
        private Button startButton = new Button();
        private Button playPauseButton = new Button();
        private Button stopButton = new Button();
        private Button returnButton = new Button();
        private ToolTip toolTip = new ToolTip();

        public MainForm(string language, Schedule schedule, GPSCoordinates gps, int countryTimeOffset, bool isVersionOfApplicationForSyvoLin,
                        bool isVersionOfApplicationForSOLMERALighting, string countryName, Image countryFlag)
        {
            this.language = language;
            this.gps = gps;
            isBriletorVersion = !isVersionOfApplicationForSyvoLin && !isVersionOfApplicationForSOLMERALighting;
            languageClass = new Languages(isBriletorVersion);

            // The panel is built before InitializeComponent, which adds it to the form's controls.
            graphPanel = new GraphPanel();
            graphPanel.Location = new Point(10, 10);
            graphPanel.Size = new Size(1150, 475);
            graphPanel.MessageBoxApplicationName = languageClass.MessageBoxApplicationName;
            graphPanel.applyLanguage(language);
            graphPanel.Schedule = schedule;
            // Loads the schedule just assigned into the panel; the country offset is set after it.
            graphPanel.openSchedule();
            graphPanel.CountryOffset = countryTimeOffset;

            InitializeComponent();
            this.Text = languageClass.MessageBoxApplicationName;
            countryLabel.Text = languageClass.getCountryName(language) + " " + countryName;
            countryFlagPictureBox.Image = countryFlag;
            powerInputLabel.Text = languageClass.getPowerImputLabelName(language) + " [" + languageClass.getkiloWattSymbol(language) + "]";
            priceLabel.Text = languageClass.getPriceForOnekWhodLabelName(language) + " [" + gps.Currency + "]";
            investmentLabel.Text = languageClass.getTextForInvestmentLabel(language) + " [" + gps.Currency + "]";
            resultsLabel.Text = languageClass.getCostsForCurrentScheduleLabelName(language);
            speedLabel.Text = languageClass.getSpeedOfSunSimulationLabelName(language);
            startButton.Text = languageClass.getStartName(language);
            playPauseButton.Text = languageClass.getPlayPauseName(language);
            stopButton.Text = languageClass.getStopName(language);
            toolTip.SetToolTip(returnButton, languageClass.getReturnToQuabeRexTooltipText(language));

            // At 100 ms per tick and 1 to 30 nights per tick, a timed year takes 365 ticks (about
            // 36.5 s) at speed 1 and 73 ticks (about 7.3 s) at the default speed 5.
            simulationTimer.Interval = 100;
            simulationTimer.Tick += simulationTimer_Tick;
            // Fills the result labels before the form is first shown; isSimulating is still false
            // here, so the calculation is not skipped.
            calculateYear();
        }

        /// <summary>
        /// Initial values are set before the ValueChanged handlers are attached, so setup triggers
        /// no recalculation and the constructor's calculateYear does it once. The play/pause
        /// handler yields false whenever isSimulating is false, so it cannot start the timer
        /// outside a run; inside a run it flips the timer on or off. FormClosing stops the timer,
        /// so no tick runs after the form closes.
        /// </summary>
        private void InitializeComponent()
        {
            countryLabel.SetBounds(20, 495, 300, 20);
            countryFlagPictureBox.SetBounds(325, 493, 30, 20);
            countryFlagPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            dateLabel.SetBounds(20, 520, 300, 20);
            sunsetLabel.SetBounds(20, 545, 300, 20);
            sunriseLabel.SetBounds(20, 570, 300, 20);
            operatingTimeLabel.SetBounds(20, 595, 300, 20);

            powerInputLabel.SetBounds(380, 495, 210, 20);
            powerInputNumericUpDown.SetBounds(595, 493, 90, 20);
            powerInputNumericUpDown.Maximum = 1000000;
            powerInputNumericUpDown.DecimalPlaces = 3;
            powerInputNumericUpDown.Value = 1;
            powerInputNumericUpDown.ValueChanged += (sender, e) => calculateYear();
            powerInputCalculatorButton.SetBounds(690, 492, 30, 22);
            powerInputCalculatorButton.Text = "...";
            powerInputCalculatorButton.Click += powerInputCalculatorButton_Click;
            priceLabel.SetBounds(380, 520, 210, 20);
            priceNumericUpDown.SetBounds(595, 518, 90, 20);
            priceNumericUpDown.DecimalPlaces = 4;
            priceNumericUpDown.Increment = 0.01m;
            priceNumericUpDown.Value = 0.15m;
            priceNumericUpDown.ValueChanged += (sender, e) => calculateYear();
            investmentLabel.SetBounds(380, 545, 210, 20);
            investmentNumericUpDown.SetBounds(595, 543, 90, 20);
            investmentNumericUpDown.Maximum = 100000000;
            investmentNumericUpDown.ValueChanged += (sender, e) => calculateYear();
            co2EmissionFactorLabel.SetBounds(380, 570, 300, 20);
            speedLabel.SetBounds(380, 600, 150, 20);
            speedTrackBar.SetBounds(530, 595, 190, 30);
            speedTrackBar.Minimum = 1;
            speedTrackBar.Maximum = 30;
            speedTrackBar.Value = 5;
            startButton.SetBounds(380, 635, 100, 25);
            startButton.Click += startButton_Click;
            playPauseButton.SetBounds(490, 635, 100, 25);
            playPauseButton.Click += (sender, e) => simulationTimer.Enabled = !simulationTimer.Enabled && isSimulating;
            stopButton.SetBounds(600, 635, 100, 25);
            stopButton.Click += (sender, e) => stopSimulation();

            resultsLabel.SetBounds(760, 495, 390, 20);
            resultsLabel.Font = new Font(resultsLabel.Font, FontStyle.Bold);
            costWithoutRegulationLabel.SetBounds(760, 520, 390, 20);
            costWithRegulationLabel.SetBounds(760, 545, 390, 20);
            costSavingLabel.SetBounds(760, 570, 390, 20);
            costSavingInPercentLabel.SetBounds(760, 595, 390, 20);
            co2EmissionSavingsLabel.SetBounds(760, 620, 390, 20);
            returnOnInvestmentLabel.SetBounds(760, 645, 390, 20);
            returnButton.SetBounds(1060, 675, 100, 25);
            returnButton.Text = "QuabeRex";
            returnButton.Click += (sender, e) => this.Close();

            this.ClientSize = new Size(1170, 710);
            this.Controls.Add(graphPanel);
            this.Controls.AddRange(new Control[] { countryLabel, countryFlagPictureBox, dateLabel, sunsetLabel, sunriseLabel, operatingTimeLabel,
                powerInputLabel, powerInputNumericUpDown, powerInputCalculatorButton, priceLabel, priceNumericUpDown, investmentLabel,
                investmentNumericUpDown, co2EmissionFactorLabel, speedLabel, speedTrackBar, startButton, playPauseButton, stopButton,
                resultsLabel, costWithoutRegulationLabel, costWithRegulationLabel, costSavingLabel, costSavingInPercentLabel,
                co2EmissionSavingsLabel, returnOnInvestmentLabel, returnButton });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += (sender, e) => simulationTimer.Stop();
        }

        /// <summary>
        /// Only a positive total from the calculator replaces the field, and that assignment raises
        /// ValueChanged, so the year is recalculated unless a timed run is active.
        /// </summary>
        private void powerInputCalculatorButton_Click(object sender, EventArgs e)
        {
            PowerInputCalculator powerInputCalculator = new PowerInputCalculator(language, isBriletorVersion);
            powerInputCalculator.ShowDialog(this);
            if (powerInputCalculator.TotalPowerInput > 0) powerInputNumericUpDown.Value = powerInputCalculator.TotalPowerInput;
            // Forms shown with ShowDialog are not disposed when closed, so it is done here after
            // TotalPowerInput has been read.
            powerInputCalculator.Dispose();
        }

        /// <summary>
        /// Adds one night to the sums: the panel is adapted to the day's sunset and next sunrise,
        /// and its average level over the night dims the installed power.
        /// </summary>
        private void simulateNight(DateTime day)
        {
            // A night runs from this day's sunset to the next day's sunrise.
            DateTime sunset = gps.getSunset(day);
            DateTime sunrise = gps.getSunrise(day.AddDays(1));
            // The panel is adapted to this night first, so the average read below belongs to this
            // night's layout.
            graphPanel.setOffsetsForSettingAndRisingSun(sunset, sunrise);
            graphPanel.calculateAverageValueOfIntenzityDuringYearSimulation();
            // Twilight and dawn are minutes here. Example: sunset 16:00 and sunrise 07:30 give 930
            // minutes; with 30 minutes of each, 870 minutes remain, which is 14.5 h.
            double hours = ((sunrise - sunset).TotalMinutes - graphPanel.TwilightDuration - graphPanel.DawnDuration) / 60.0;
            operatingHours += hours;
            energyWithoutRegulation += hours * (double)powerInputNumericUpDown.Value;
            // With 2 kW installed, that 14.5 h night adds 29 kWh without dimming and, at an
            // average of 0.6, 17.4 kWh with it. The power is read on every night, so a change
            // during a timed run affects only the nights after it.
            energyWithRegulation += hours * (double)powerInputNumericUpDown.Value * graphPanel.getRealAverageValueOfIntensity();
            dateLabel.Text = languageClass.getDateLabelName(language) + " " + day.ToShortDateString();
            sunsetLabel.Text = languageClass.getSunSetLabelName(language) + " " + sunset.ToShortTimeString();
            sunriseLabel.Text = languageClass.getSunRiseLabelName(language) + " " + sunrise.ToShortTimeString();
        }

        /// <summary>
        /// Clears the sums and has the panel remember its intervals before simulateNight starts
        /// adapting them; setOriginalIntervalsAndSeparationLines later restores that state.
        /// </summary>
        private void resetSums()
        {
            operatingHours = 0;
            energyWithoutRegulation = 0;
            energyWithRegulation = 0;
            graphPanel.rememberOriginalIntervalsAndSeparationLines();
        }

        /// <summary>
        /// The whole year at once, shown while no simulation runs.
        /// </summary>
        private void calculateYear()
        {
            // During a timed run the figures come only from that run.
            if (isSimulating) return;
            resetSums();
            // Counts 365 nights from 1 January of the current year. The loop variable is the field
            // simulatedDays, so it ends at 365 and showResults scales by exactly 365/365.
            DateTime day = new DateTime(DateTime.Now.Year, 1, 1);
            for (simulatedDays = 0; simulatedDays < 365; simulatedDays++) simulateNight(day.AddDays(simulatedDays));
            // Restores the intervals remembered by resetSums, undoing the per-night adaptation.
            graphPanel.setOriginalIntervalsAndSeparationLines();
            graphPanel.resetValuesAfterHidingSunRiseSetMode();
            showResults();
        }

        private void showResults()
        {
            // The price is read at display time, so during a timed run each tick prices all nights
            // so far at the current price.
            double price = (double)priceNumericUpDown.Value;
            double costWithout = energyWithoutRegulation * price;
            double costWith = energyWithRegulation * price;
            double saving = costWithout - costWith;
            string currency = " " + gps.Currency;
            operatingTimeLabel.Text = languageClass.getOperatingTimeLabelName(language) + " " + operatingHours.ToString("0") + " h";
            costWithoutRegulationLabel.Text = languageClass.getCostWithRegulationLabelName(language) + " " + costWithout.ToString("0.00") + currency;
            costWithRegulationLabel.Text = languageClass.getCostWithoutRegulationLabelName(language) + " " + costWith.ToString("0.00") + currency;
            costSavingLabel.Text = languageClass.getCostSavingLabelName(language) + " " + saving.ToString("0.00") + currency;
            // With no energy the percentage shows 0 instead of dividing by zero.
            costSavingInPercentLabel.Text = languageClass.getCalculatedSavingDuringSimInPercentLabelName(language) + " "
                + (costWithout > 0 ? 100 * saving / costWithout : 0).ToString("0.0") + " %";
            co2EmissionFactorLabel.Text = languageClass.getTextForCO2EmissionFactorLabel(language) + " " + gps.EmissionFactor + " kg/kWh";
            // The CO2 saved is the kWh saved times the place's emission factor in kg per kWh.
            co2EmissionSavingsLabel.Text = languageClass.getTextForCO2EmissionSavingsLabel(language) + " "
                + ((energyWithoutRegulation - energyWithRegulation) * gps.EmissionFactor).ToString("0.0") + " kg";
            // Scales the saving to a year: after 73 nights with a saving of 20, the yearly saving
            // is 100, and an investment of 500 then pays back in 5.0 years. Math.Max keeps the
            // divisor at least 1 before the first night.
            double yearlySaving = saving * 365 / Math.Max(1, simulatedDays);
            // A zero or negative yearly saving shows 0 years rather than a division by zero or a
            // negative time.
            double years = yearlySaving > 0 ? (double)investmentNumericUpDown.Value / yearlySaving : 0;
            returnOnInvestmentLabel.Text = languageClass.getTextForReturnOnInvestmentLabel(language) + " " + years.ToString("0.0");
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            // Ends any running run first, so the panel is restored before resetSums remembers its
            // intervals again.
            stopSimulation();
            resetSums();
            simulatedDay = new DateTime(DateTime.Now.Year, 1, 1);
            simulatedDays = 0;
            isSimulating = true;
            graphPanel.IsShowingSunRiseSetBorders = true;
            simulationTimer.Start();
        }

        /// <summary>
        /// Each tick simulates as many nights as the speed says; after 365 nights it stops with
        /// the year's figures.
        /// </summary>
        private void simulationTimer_Tick(object sender, EventArgs e)
        {
            // The speed is read on each tick, so moving the track bar takes effect on the next
            // tick. The day limit also stops inside a tick: speed 30 at night 360 adds only 5
            // nights.
            for (int i = 0; i < speedTrackBar.Value && simulatedDays < 365; i++, simulatedDays++)
            {
                simulateNight(simulatedDay);
                simulatedDay = simulatedDay.AddDays(1);
            }
            showResults();
            // The figures stay as this tick showed them; stopSimulation only restores the panel.
            if (simulatedDays == 365) stopSimulation();
        }

        private void stopSimulation()
        {
            // The timer is stopped on every call, but the panel is restored only when a run was
            // active, so the call from startButton_Click does nothing more when idle. A mid-run
            // stop leaves the partial figures, with the payback extrapolated from the nights done.
            simulationTimer.Stop();
            if (!isSimulating) return;
            isSimulating = false;
            graphPanel.setOriginalIntervalsAndSeparationLines();
            graphPanel.resetValuesAfterHidingSunRiseSetMode();
        }
    }
}
