/*
 * Drives charges on the charge page against a charger attached as model 100182, whose simulated
 * charge runs on its own once Start is pressed. OpenChargePage waits until the device is found and
 * identified, switches to the charge page and waits for port B's Start button to be enabled. Each
 * test changes ChargeData fields on the UI thread through app.Ui before pressing Start, so the
 * start uses the changed current or cell count. The tests then poll labels with WaitFor until the
 * expected text appears.
 */
using System.Drawing;
using System.Globalization;
using Xunit;

namespace ChargeMaster3.Tests
{
    /// <summary>Charges on the charge page, run by the stand-in charger's simulation.</summary>
    public class ChargeTests
    {
        private static App OpenChargePage()
        {
            App app = new App("100182");
            app.WaitFor(() => ChargeData.DeviceFounded && Machine_info.core_type == "100182", "the charger");
            app.Click(app.Main.label_ChargeMain);
            // An enabled port B Start button is the sign that the page is ready for clicks.
            app.WaitFor(() => app.Page == app.Main.chgForm && app.Main.chgForm.button_2Start.Enabled, "the charge page");
            return app;
        }

        [Fact]
        public void A_balance_charge_on_port_A_runs_to_done_with_live_values_and_graph()
        {
            using (App app = OpenChargePage())
            {
                ChargeWindow page = app.Main.chgForm;
                // Cur is indexed by port, with 0 for port A. A value of 10000 shows as "10.00A",
                // so the unit is thousandths of an amp.
                app.Ui(() => ChargeData.Cur[0] = 10000);
                app.Click(page.button_1Start);
                // Port A's labels carry the number 1. The button's caption turns to Stop while the
                // charge runs.
                app.WaitFor(() => page.label_1Status.Text == "Balance" && page.label_1DisplayCurrent.Text == "10.00A", "Balance at 10 A");
                app.Ui(() => Assert.Equal("Stop", page.button_1Start.Text));
                app.WaitFor(() => page.label_1Status.Text == "Done", "Done");
                app.Ui(() =>
                {
                    Assert.Equal(Color.Green, page.label_1Status.ForeColor);
                    Assert.NotEqual("00:00:00", page.label_1DispalyTime.Text);
                    // The pack reads 7.40V at rest (see StartTests); at Done the pack must read
                    // above 8 V and the first cell above 4 V.
                    Assert.StartsWith("8.", page.label_1DispalyVoltage.Text);
                    Assert.NotEqual("0.00W", page.label_1Wattage.Text);
                    Assert.NotEqual("0mAh", page.label_1DisplayCapacity.Text);
                    Assert.NotEqual("0.00Wh", page.label_1Watt_Hour.Text);
                    Assert.Equal("30℃", page.label_1SysTemp.Text);
                    // Only two cell labels are shown, matching the two-cell pack the charger
                    // reports.
                    Assert.True(page.label_1Cell1.Visible && page.label_1Cell2.Visible && !page.label_1Cell3.Visible);
                    Assert.StartsWith("Cell1: 4.", page.label_1Cell1.Text);
                    // The graph must have gathered more than three points during the charge.
                    Assert.True(page.zedGraph_1.GraphPane.CurveList[0].Points.Count > 3);
                });
            }
        }

        [Fact]
        public void A_lithium_start_with_the_wrong_cell_count_shows_the_error_in_red()
        {
            using (App app = OpenChargePage())
            {
                ChargeWindow page = app.Main.chgForm;
                // Cells[1] is port B. Asking for 3 cells disagrees with the two-cell pack, and the
                // charger answers with the error text.
                app.Ui(() => ChargeData.Cells[1] = 3);
                app.Click(page.button_2Start);
                app.WaitFor(() => page.label_2Status.Text == "Cell NumBer Incorrect!", "the cell count error");
                app.Ui(() => Assert.Equal(Color.Red, page.label_2Status.ForeColor));
            }
        }

        [Fact]
        public void A_charge_stopped_midway_stays_stopped_and_the_next_one_counts_its_own_watt_hours()
        {
            using (App app = OpenChargePage())
            {
                ChargeWindow page = app.Main.chgForm;
                app.Click(page.button_2Start);
                // The same button starts and stops the charge. Waiting for 00:01:30 lets the
                // charge run before it is stopped.
                app.WaitFor(() => page.label_2DispalyTime.Text == "00:01:30", "the charge to run");
                app.Click(page.button_2Start);
                app.WaitFor(() => page.label_2DisplayCurrent.ForeColor == Color.Gray, "the values to grey");
                // The time shown at the stop is kept. Comparing it after three seconds shows that
                // the counter no longer advances.
                string time = app.Ui(() => page.label_2DispalyTime.Text);
                System.Threading.Thread.Sleep(3000);
                app.Ui(() =>
                {
                    Assert.Equal("Start", page.button_2Start.Text);
                    Assert.False(ChargeData.bcharge[1]);
                    Assert.Equal(time, page.label_2DispalyTime.Text);
                    Assert.Equal(Color.Gray, page.label_2DisplayCapacity.ForeColor);
                    // 3000 shows as 3.00A in the second charge.
                    ChargeData.Cur[1] = 3000;
                });
                app.Click(page.button_2Start);
                app.WaitFor(() => page.label_2DispalyTime.Text == "00:01:00", "the second charge to run");
                app.Ui(() =>
                {
                    double volts = double.Parse(page.label_2DispalyVoltage.Text.TrimEnd('V'), CultureInfo.InvariantCulture);
                    double wh = double.Parse(page.label_2Watt_Hour.Text.Replace("Wh", ""), CultureInfo.InvariantCulture);
                    Assert.Equal("3.00A", page.label_2DisplayCurrent.Text);
                    // The expected energy is amps × volts × seconds / 3600. At 8.00 V, 3 × 8 × 60
                    // / 3600 = 0.4 Wh, and the test accepts 0.34 to 0.46. Watt-hours carried over
                    // from the first charge would push the value past that range.
                    Assert.InRange(wh, 3 * volts * 60 / 3600 * 0.85, 3 * volts * 60 / 3600 * 1.15);
                });
            }
        }
    }
}
