/*
 * Tests the main window from start to close. This covers its title, version and navigation labels,
 * model detection as chargers are attached and detached, and the refusal of an unknown model. It
 * also covers the polled pack voltages and the logo, help, minimize, drag and close controls. The
 * second-copy test runs the program twice from a start script and uses xdotool to find windows by
 * exact title and press Return. The window search and the drag act through the X server, so these
 * tests need a display with xdotool.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ChargeMaster3.Tests
{
    /// <summary>Start, connection and window jobs of the main window.</summary>
    public class StartTests
    {
        [Fact]
        public void Start_opens_the_main_window_with_title_version_navigation_and_analyzer()
        {
            using (App app = new App())
            {
                app.Ui(() =>
                {
                    Assert.Equal("Charge Master", app.Main.Text);
                    Assert.Equal("V1.07", app.Main.Controls["label_ver"].Text);
                    Assert.Equal("Not Connected", app.Main.Controls["label_usbstate"].Text);
                    foreach (string nav in new[] { "label_Battery", "label_ChargeMain", "label_SystemMain", "label_HelpMain", "label_ProgramMain" })
                        Assert.True(app.Main.Controls[nav].Visible, nav);
                    // The battery analyzer page is the one placed in panel_Main at start.
                    Assert.Same(app.Main.battForm, app.Main.Controls["panel_Main"].Controls[0]);
                });
            }
        }

        [Fact]
        public void A_second_copy_says_it_is_running_and_ends()
        {
            // The start script sits five directories above the folder of the test assembly.
            string start = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(MainWindow).Assembly.Location), "../../../../../start"));
            // The main window is named "Charge Master", the message box "Charger Master".
            string[] before = Windows("Charge Master").Concat(Windows("Charger Master")).ToArray();
            using (Process first = Process.Start(new ProcessStartInfo(start) { UseShellExecute = false }))
            {
                try
                {
                    // The second copy starts only once the first copy's window is visible.
                    App.Until(() => Windows("Charge Master").Except(before).FirstOrDefault(), "the first copy's window");
                    using (Process second = Process.Start(new ProcessStartInfo(start) { UseShellExecute = false }))
                    {
                        try
                        {
                            string box = App.Until(() => Windows("Charger Master").Except(before).FirstOrDefault(), "the message box");
                            // Return dismisses the box. The second copy must then exit within 20
                            // seconds while the first keeps running.
                            App.Xdotool("key --window " + box + " Return");
                            Assert.True(second.WaitForExit(20000), "the second copy ended");
                        }
                        finally
                        {
                            // Each copy is killed only if still running, so a failed assertion
                            // leaves no process behind.
                            if (!second.HasExited)
                                second.Kill();
                        }
                    }
                    Assert.False(first.HasExited);
                }
                finally
                {
                    if (!first.HasExited)
                        first.Kill();
                }
            }
        }

        private static string[] Windows(string name)
        {
            // The ^ and $ anchors make the search match only a title equal to the name. The output
            // has one window id per line, and empty entries are dropped.
            return App.Xdotool("search --onlyvisible --name \"^" + name + "$\"").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void Connect_identifies_the_model_and_its_ports_and_disconnect_clears_it()
        {
            using (App app = new App("100182"))
            {
                // Model 100182 is shown as RDX2 1000 with two port tabs.
                app.WaitFor(() => app.Main.Controls["label_usbstate"].Text == "RDX2 1000:Connected", "RDX2 1000");
                app.Ui(() =>
                {
                    Assert.Equal(new[] { "tabPageA", "tabPageB" }, app.Main.chgForm.TabControl1.TabPages.Cast<TabPage>().Select(t => t.Name));
                    Assert.True(app.Main.label_Battery.Visible);
                });
                // Unplugged with the focus on port B's Start button, as a click there leaves it.
                app.Click(app.Main.label_ChargeMain);
                app.WaitFor(() => app.Page == app.Main.chgForm, "the charge page");
                app.Ui(() => app.Main.chgForm.TabControl1.SelectedTab = app.Main.chgForm.tabPageB);
                // Focus() returns true once the button holds the focus, so WaitFor retries until
                // it does.
                app.WaitFor(() => app.Main.chgForm.button_2Start.Focus(), "the focus on port B's Start");
                app.Attach(null);
                app.WaitFor(() => app.Main.Controls["label_usbstate"].Text == "Not Connected", "Not Connected");

                // Model 100197 is shown as RDX4 with four tabs, and the battery label is hidden.
                app.Attach("100197");
                app.WaitFor(() => app.Main.Controls["label_usbstate"].Text == "RDX4:Connected", "RDX4");
                app.Ui(() =>
                {
                    Assert.Equal(4, app.Main.chgForm.TabControl1.TabPages.Count);
                    Assert.False(app.Main.label_Battery.Visible);
                });
            }
        }

        [Fact]
        public void An_unknown_model_is_refused()
        {
            using (App app = new App("123456"))
            {
                // Answer returns the message box text. After the refusal, the status must stay
                // disconnected.
                Assert.Equal("Unknown device!", app.Answer());
                app.Ui(() => Assert.Equal("Not Connected", app.Main.Controls["label_usbstate"].Text));
            }
        }

        [Fact]
        public void Polling_shows_each_ports_pack_voltage()
        {
            using (App app = new App("100182"))
            {
                // Both ports show 7.40V from polling, with no charge running.
                app.WaitFor(() => app.Main.chgForm.label_1DispalyVoltage.Text == "7.40V" && app.Main.chgForm.label_2DispalyVoltage.Text == "7.40V", "the pack voltages");
            }
        }

        [Fact]
        public void The_window_drags_minimizes_and_closes_and_the_logo_and_help_open()
        {
            string opened = Path.Combine(App.Temp, "opened");
            File.Delete(opened);
            using (App app = new App())
            {
                app.Click(app.Main.Controls["label_logo"]);
                // The logo hands its address to the opener, which writes the address to this file.
                App.Until(() => File.Exists(opened) ? File.ReadAllText(opened) : null, "the opener");
                Assert.Contains("https://www.reseller-us.example", File.ReadAllText(opened));

                app.Click(app.Main.label_HelpMain);
                app.WaitFor(() => app.Main.Controls["panel_Main"].Controls[0] == app.Main.helpForm && app.Main.helpForm.Controls["label_Version"].Text == "V1.07", "the help page");

                app.Click(app.Main.Controls["label_FormMini"]);
                app.WaitFor(() => app.Main.WindowState == FormWindowState.Minimized, "the window to minimize");
                // The window is restored so that the drag below acts on a visible window.
                app.Ui(() => app.Main.WindowState = FormWindowState.Normal);

                // The drag follows the X pointer: let the window settle where the X server shows it.
                App.Xdotool("search --sync --onlyvisible --name \"^Charge Master$\" sleep 1");

                System.Drawing.Point before = app.Ui(() => app.Main.Location);
                // Client point (700, 20) is turned into screen coordinates for the pointer to
                // grip.
                System.Drawing.Point grip = app.Ui(() => app.Main.PointToScreen(new System.Drawing.Point(700, 20)));
                // The pointer presses, moves 40 right and 30 down, and releases, with pauses
                // between the steps. The window must end up exactly that far from its start.
                App.Xdotool("mousemove " + grip.X + " " + grip.Y + " mousedown 1 sleep 0.3 mousemove " + (grip.X + 40) + " " + (grip.Y + 30) + " sleep 0.3 mouseup 1");
                app.WaitFor(() => app.Main.Location == new System.Drawing.Point(before.X + 40, before.Y + 30), "the window to move");

                app.Click(app.Main.Controls["label_FormClose"]);
                // The close label must end the whole program.
                App.Until(() => app.Ended ? "" : null, "the program to end");
            }
        }
    }
}
