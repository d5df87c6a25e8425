/*
 * Checks the energy saving calculator's MainForm arithmetic through its private fields.
 * calculatorFor builds a fixed-control schedule in graph pixel coordinates, with one or two
 * intervals, plus GPS coordinates and a price. The tests compare yearly operating hours, energy
 * with and without regulation, and the cost labels. One test edits the graph table and invokes its
 * CellEndEdit handler by reflection. Another opens the power input calculator from a button and
 * fills it from an Idle handler while it is modal.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EnergySavingCalculator;
using Xunit;

namespace QuabeRex.Tests
{
    public class EnergySavingCalculatorTests
    {
        private static T field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// A fixed-control schedule, as QuabeRexForm hands it to the calculator: full light up to
        /// separator x (none when 40), then the given height (3 px per percent of dimming).
        /// </summary>
        private static MainForm calculatorFor(int heightOfReducedIntenzity, int x = 40)
        {
            // The graph spans x 40 to 1000 and y 35 to 335. Each Line is a vertical separator, and
            // each IntervalLine runs from one pixel after a separator to one pixel before the
            // next.
            List<EnergySavingCalculator.Line> separationLines = new List<EnergySavingCalculator.Line>
                { new EnergySavingCalculator.Line(new Point(40, 35), new Point(40, 335)), new EnergySavingCalculator.Line(new Point(1000, 35), new Point(1000, 335)) };
            List<EnergySavingCalculator.IntervalLine> intervalLines = new List<EnergySavingCalculator.IntervalLine>
                { new EnergySavingCalculator.IntervalLine(new Point(x + 1, 35), new Point(999, 35), heightOfReducedIntenzity, EnergySavingCalculator.SideOfInterval.None) };
            // With x = 280, a separator is inserted between the two borders, and an interval over
            // 41–279 at height 0 (full light) goes ahead of the reduced one.
            if (x > 40)
            {
                separationLines.Insert(1, new EnergySavingCalculator.Line(new Point(x, 35), new Point(x, 335)));
                intervalLines.Insert(0, new EnergySavingCalculator.IntervalLine(new Point(41, 35), new Point(x - 1, 35), 0, EnergySavingCalculator.SideOfInterval.None));
            }
            EnergySavingCalculator.Schedule schedule = new EnergySavingCalculator.Schedule(separationLines, intervalLines, "English", true, false, 0, 16, 0);
            GPSCoordinates bratislava = new GPSCoordinates(48, 8, 0, 17, 7, 0, 60.0, "Central Europe Standard Time", "EUR", 0.2);
            return new MainForm("English", schedule, bratislava, 0, false, false, "Slovakia", null);
        }

        [Fact]
        public void DimmingByHalfHalvesTheYearlyEnergyAndTheCostFollowsThePrice()
        {
            // Height 150 at 3 px per percent is 50 % dimming over the whole night, so regulated
            // energy is half. Height 0 means no dimming, so regulated energy equals unregulated.
            MainForm dimmed = calculatorFor(150);
            MainForm full = calculatorFor(0);
            double without = field<double>(dimmed, "energyWithoutRegulation");
            double hours = field<double>(dimmed, "operatingHours");
            Assert.InRange(hours, 3900, 4300);
            // Energy without regulation equals operating hours × 1.0, so the default power input
            // acts as a factor of one. The power-input test below expects hours × 30 once 30 is
            // set.
            Assert.Equal(without, hours * 1.0, 6);
            Assert.Equal(without / 2, field<double>(dimmed, "energyWithRegulation"), 6);
            Assert.Equal(without, field<double>(full, "energyWithRegulation"), 6);

            // At price 0.2 the cost label should end with energy × 0.2 and the saving label with
            // energy × 0.1, half the cost, because half the energy is saved.
            field<NumericUpDown>(dimmed, "priceNumericUpDown").Value = 0.2m;
            Assert.EndsWith((without * 0.2).ToString("0.00") + " EUR", field<Label>(dimmed, "costWithoutRegulationLabel").Text);
            Assert.EndsWith((without * 0.1).ToString("0.00") + " EUR", field<Label>(dimmed, "costSavingLabel").Text);
        }

        [Fact]
        public void TableShowsTheSchedulesAverageWhenItOpensAndAfterACellEdit()
        {
            // Full light over 41–279 and 50 % over 281–999.
            EnergySavingCalculator.GraphPanel panel = field<EnergySavingCalculator.GraphPanel>(calculatorFor(150, 280), "graphPanel");
            DataGridView table = field<DataGridView>(panel, "graphValuesDataGridView");
            // The first interval is 240 of the 960 px night at 100 % and the rest is at 50 %. The
            // average level is 0.25·100 + 0.75·50 = 62.5, and row 1 holds 100 − 62.5 = 37.5.
            Assert.Equal(62.5, System.Convert.ToDouble(table.Rows[2].Cells[11].Value));
            Assert.Equal(37.5, System.Convert.ToDouble(table.Rows[1].Cells[11].Value));

            // The first interval is typed longer than the night: it is clamped, and the table follows.
            table.Rows[0].Cells[1].Value = "2000";
            // Setting Value in code does not raise CellEndEdit, so the private handler is invoked
            // directly for column 1, row 0.
            typeof(EnergySavingCalculator.GraphPanel).GetMethod("graphValuesDataGridView_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(panel, new object[] { table, new DataGridViewCellEventArgs(1, 0) });
            // The typed 2000 lands at 955, and the full-light interval then covers nearly the
            // whole night, so the average exceeds 99.
            Assert.Equal(955, table.Rows[0].Cells[1].Value);
            Assert.True(System.Convert.ToDouble(table.Rows[2].Cells[11].Value) > 99);
        }

        [Fact]
        public void ThePowerInputCalculatorsTotalReachesTheCalculator()
        {
            MainForm calculator = calculatorFor(150);
            // fill is declared before it is assigned so the lambda can unsubscribe itself. Idle
            // also fires before the click, so it waits until a PowerInputCalculator is open and
            // visible.
            System.EventHandler fill = null;
            fill = (sender, e) =>
            {
                PowerInputCalculator powerInputCalculator = Application.OpenForms.OfType<PowerInputCalculator>().FirstOrDefault();
                if (powerInputCalculator == null || !powerInputCalculator.Visible) return;
                Application.Idle -= fill;
                // 150 per lamp × 200 lamps = 30000, which arrives in the calculator as 30, a
                // thousandth of the total.
                field<List<NumericUpDown>>(powerInputCalculator, "powerInputForLampNumericUpDownList")[0].Value = 150;
                field<List<NumericUpDown>>(powerInputCalculator, "numberOfLampsNumericUpDownList")[0].Value = 200;
                powerInputCalculator.Close();
            };
            Application.Idle += fill;
            calculator.Shown += (sender, e) =>
            {
                field<Button>(calculator, "powerInputCalculatorButton").PerformClick();
                // PerformClick returns only after the modal PowerInputCalculator has been filled
                // and closed, so Close here comes after its total is applied.
                calculator.Close();
            };
            calculator.ShowDialog();
            Assert.Equal(30m, field<NumericUpDown>(calculator, "powerInputNumericUpDown").Value);
            // Energy without regulation follows the new power input, hours × 30.
            Assert.Equal(field<double>(calculator, "operatingHours") * 30, field<double>(calculator, "energyWithoutRegulation"), 6);
        }
    }
}
