using System.Drawing;
using Xunit;

namespace ChargeMaster3.Tests
{
    /// <summary>Discharge tests on the battery analyzer page.</summary>
    public class AnalyzerTests
    {
        [Fact]
        public void A_discharge_test_runs_to_done_after_the_warning_and_cancel_starts_nothing()
        {
            using (App app = new App("100182 discharger"))
            {
                BatteryAnalyzer page = app.Main.battForm;
                app.WaitFor(() => app.Main.Controls["label_usbstate"].Text == "RDX2 1000:Connected\r\nAD350:Connected", "RDX2 1000 and AD350");

                app.Click(page.Controls["pictureBox_start"]);
                Assert.Equal(Language_String.startWarningStr, app.Answer("Cancel"));
                app.Ui(() =>
                {
                    Assert.False(ChargeData.bcharge[0] || ChargeData.StartCharge);
                    Assert.Equal("Standby", page.textBox_statusStr.Text);
                });

                app.Ui(() => page.numericUpDown_Current.Value = 5);
                app.Click(page.Controls["pictureBox_start"]);
                app.Answer("OK");
                app.WaitFor(() => page.textBox_statusStr.Text == "DisCharge" && page.textBox_A.Text == "5.00", "the discharge at 5 A");
                app.WaitFor(() => page.textBox_C2.Visible && BatteryAnalyzer.work_chart.GraphPane.CurveList[0].Points.Count > 2, "the cells and the graph");
                app.Ui(() =>
                {
                    Assert.Equal(3, ChargeData.Mode[0]);
                    Assert.Equal(5000, ChargeData.dCur[0]);
                    Assert.StartsWith("7.", page.textBox_V.Text);
                    Assert.NotEqual("00:00:00", page.textBox_sec.Text);
                    Assert.StartsWith("3.", page.textBox_C1.Text);
                    Assert.False(page.textBox_C3.Visible);
                });
                Assert.Equal(Language_String.endInfoStr, app.Answer(seconds: 60));
                app.Ui(() =>
                {
                    Assert.Equal("Done", page.textBox_statusStr.Text);
                    Assert.Equal(Color.Green, page.textBox_statusStr.ForeColor);
                    Assert.False(ChargeData.bcharge[0]);
                });
            }
        }

        [Fact]
        public void The_current_goes_to_40_A_with_the_external_discharger_and_to_2_A_without()
        {
            using (App app = new App("100182 discharger"))
            {
                NumericUpDownLimit(app, 40);
                app.Attach(null);
                // The port checks the file once a second and acts only when its presence changes,
                // so a file rewritten between two checks would leave the old charger attached,
                // discharger and all.
                app.WaitFor(() => !ChargeData.DeviceFounded, "the charger to go");
                app.Attach("100182");
                NumericUpDownLimit(app, 2);
            }
        }

        private static void NumericUpDownLimit(App app, decimal amps)
        {
            app.WaitFor(() => app.Main.battForm.numericUpDown_Current.Maximum == amps, amps + " A at most");
        }
    }
}
