/*
 * Checks the update notice shown at start. Each server call writes one apps.json record into its
 * own folder, starts a local server on that folder through App.StartServer and points
 * AppUpgradeUrl at the update host. A remind notice lets the main window carry on. A force notice
 * opens the download page and ends the program. A version that is not newer, a killed server, an
 * HTML page and an empty object all show no message box. Finish must follow every server start, so
 * the process is gone and the setting is read back from storage before the next test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChargeMaster3.Tests
{
    /// <summary>The app-update notice that MainWindow_Load asks the update server for.</summary>
    public class AppUpdateTests
    {
        /// <summary>Starts the stand-in server with an app record and points the setting at it.</summary>
        private static Process Server(string version, string notice)
        {
            // The folder name carries the notice type, so the remind and force records go to
            // separate folders and neither test overwrites the other's file.
            string data = Path.Combine(App.Temp, "apps-" + notice);
            Directory.CreateDirectory(data);
            File.WriteAllText(Path.Combine(data, "apps.json"), "[{\"app_id\":\"22\",\"ver\":\"" + version + "\",\"notice_type\":\"" + notice +
                "\",\"title\":\"Charge Master " + version + "\",\"info\":\"Version " + version + " is out.\",\"url\":\"https://www.reseller-us.example/downloads/\"}]");
            // This changes the setting in memory only; Finish and the last test's finally block
            // reload it, so other tests see the saved value again.
            Properties.Settings.Default["AppUpgradeUrl"] = "http://update.charger-vendor.example/api/upgrade";
            return App.StartServer(data);
        }

        private static void Finish(Process server)
        {
            // WaitForExit makes sure the process has really ended before the settings are reloaded
            // and another server is started.
            server.Kill();
            server.WaitForExit();
            Properties.Settings.Default.Reload();
        }

        [Fact]
        public void A_remind_notice_shows_at_start_and_cancel_goes_on_to_the_window()
        {
            Process server = Server("1.09", "remind");
            try
            {
                // The App is made with load: false, and the notice is answered just below, before
                // the window is expected.
                using (App app = new App(load: false))
                {
                    // Answer returns the message text and presses Cancel. The window must still
                    // come up afterwards, showing the disconnected state.
                    Assert.Equal("Version 1.09 is out.", app.Answer("Cancel"));
                    app.WaitFor(() => app.Main.Visible && app.Main.Controls["label_usbstate"].Text == "Not Connected", "the window");
                }
            }
            finally
            {
                Finish(server);
            }
        }

        [Fact]
        public void A_force_notice_opens_the_download_page_and_closes_the_program()
        {
            // The opener writes the address it is asked to open into this file. Deleting the file
            // first stops a file left by an earlier test from passing the check below.
            string opened = Path.Combine(App.Temp, "opened");
            File.Delete(opened);
            Process server = Server("1.09", "force");
            try
            {
                using (App app = new App(load: false))
                {
                    // The force notice is answered with the default button, and the program must
                    // end on its own.
                    Assert.Equal("Version 1.09 is out.", app.Answer());
                    App.Until(() => app.Ended ? "" : null, "the program to close");
                    App.Until(() => File.Exists(opened) ? "" : null, "the opener");
                    Assert.Contains("https://www.reseller-us.example/downloads/", File.ReadAllText(opened));
                }
            }
            finally
            {
                Finish(server);
            }
        }

        [Fact]
        public void No_notice_when_the_app_is_current_or_the_server_is_down_or_answers_no_notice()
        {
            // 1.07 is the version the window shows, so the record is not newer and no
            // MessageBoxForm may be open.
            Process server = Server("1.07", "remind");
            try
            {
                using (App app = new App())
                {
                    app.Ui(() => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm"));
                }
            }
            finally
            {
                Finish(server);
            }
            // The server has been killed, but the address is set again, so start-up still asks for
            // the notice and gets no answer. The window must still open within five seconds.
            Properties.Settings.Default["AppUpgradeUrl"] = "http://update.charger-vendor.example/api/upgrade";
            try
            {
                Stopwatch started = Stopwatch.StartNew();
                using (App app = new App())
                {
                    Assert.True(started.Elapsed < TimeSpan.FromSeconds(5), "opened in " + started.Elapsed);
                }
                // WrongServer replies with the given body. Both the HTML error page and the empty
                // JSON object must be ignored.
                foreach (string answer in new[] { "<html>Service unavailable</html>", "{}" })
                    using (new App.WrongServer(answer))
                    using (App app = new App())
                    {
                        app.Ui(() => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm"));
                    }
            }
            finally
            {
                Properties.Settings.Default.Reload();
            }
        }
    }
}
