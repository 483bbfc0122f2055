/*
 * Tests the firmware path of the system page: checking the server for a newer version, a forced
 * download when the charger reports an older one, and sending the downloaded hex file to the
 * charger. It also covers the refusals for bad input. The charger is attached with a model id and
 * a firmware version string, and the server from App.StartServer answers the firmware list. The
 * constructor points FirmwareUpgradeUrl at a plain http address before every test and Dispose
 * reloads the saved setting. The https test therefore reloads the setting itself at its start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace ChargeMaster3.Tests
{
    /// <summary>Firmware check, forced update and transfer, through both stand-ins.</summary>
    public class FirmwareTests : IDisposable
    {
        /// <summary>
        /// The downloaded firmware lands at this path. Tests delete or write the file here to set
        /// up each case.
        /// </summary>
        private static readonly string HexPath = Path.Combine(App.Temp, "WELMERA_Firmware");

        /// <summary>The stand-in server speaks plain http: the firmware address is pointed at it.</summary>
        public FirmwareTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test and
            // Dispose after it.
            Properties.Settings.Default["FirmwareUpgradeUrl"] = "http://upgrade.charger-vendor.example/";
        }

        public void Dispose()
        {
            Properties.Settings.Default.Reload();
        }

        [Fact]
        public void A_forced_update_downloads_and_transfers_the_new_firmware_to_the_charger()
        {
            // Deleting the file first means the length check below can only pass on a fresh
            // download.
            File.Delete(HexPath);
            using (Process server = App.StartServer())
            using (App app = new App("100182 1.50"))
            {
                try
                {
                    SystemWindow page = app.Main.sysForm;
                    // A charger at 1.50 is older than the server's 1.6, so the notice appears
                    // without any click. Answering it leads to the system page.
                    Assert.Equal(Language_String.sys_updata_newFirmware_str + "1.6", app.Answer());
                    // The download counts as done when the system page is in panel_Main, the bar
                    // reads 100 and the update button is enabled.
                    app.WaitFor(() => app.Main.Controls["panel_Main"].Controls[0] == page && page.proBarDownLoad.Value == 100 && page.button_Updata.Enabled, "the download");
                    App.Until(() => File.Exists(HexPath) && new FileInfo(HexPath).Length == 856 ? "" : null, "the firmware file");
                    app.Click(page.button_Updata);
                    Assert.Equal("Update successed!", app.Answer());
                    app.WaitFor(() => page.label_charge_ver.Text == "1.60", "the charger's new version");
                }
                finally
                {
                    // Killing the server in finally keeps a failed assertion from leaving it
                    // running. The using block then disposes the Process object.
                    server.Kill();
                }
            }
        }
    
        [Fact]
        public void Checking_for_updates_finds_the_charger_up_to_date_and_reports_a_server_that_is_down()
        {
            // A charger at 1.60 matches the server's newest version, so the first check reports it
            // up to date. After the server is killed, the same click must report the network
            // error.
            using (Process server = App.StartServer())
            using (App app = new App("100182 1.60"))
            {
                SystemWindow page = app.Main.sysForm;
                app.WaitFor(() => Machine_info.core_type == "100182", "the charger");
                app.Click(app.Main.label_SystemMain);
                app.Click(page.button_CheckVersion);
                app.WaitFor(() => page.label_Firmware.Text == "Current Version is Updated", "the answer");
                server.Kill();
                server.WaitForExit();
                app.Click(page.button_CheckVersion);
                app.WaitFor(() => page.label_Firmware.Text == "Failed,Check network connection!", "the network error");
            }
        }

        [Fact]
        public void The_firmware_list_is_asked_for_over_https_and_an_answer_that_is_not_json_is_a_failed_check_and_null_lists_none()
        {
            // Reload drops the constructor's http address, so the saved address is used. The first
            // request then shows up as a CONNECT to port 443, an https tunnel.
            Properties.Settings.Default.Reload();
            using (App.WrongServer server = new App.WrongServer("<html>Service unavailable</html>"))
            using (App app = new App("100182 1.50"))
            {
                SystemWindow page = app.Main.sysForm;
                string check = App.Until(() => server.Requests.FirstOrDefault(r => r.Contains("upgrade.charger-vendor.example")), "the firmware check");
                Assert.Equal("CONNECT upgrade.charger-vendor.example:443 HTTP/1.1", check);

                // Over plain http the answer arrives, at the connection and at the check.
                Properties.Settings.Default["FirmwareUpgradeUrl"] = "http://upgrade.charger-vendor.example/";
                // Detaching and attaching again makes the connection repeat its firmware check,
                // now over the http address.
                app.Attach(null);
                app.WaitFor(() => !ChargeData.DeviceFounded, "the charger to go");
                app.Attach("100182 1.50");
                App.Until(() => server.Requests.FirstOrDefault(r => r.StartsWith("GET http://upgrade.")), "the firmware check over http");
                app.Click(app.Main.label_SystemMain);
                app.Click(page.button_CheckVersion);
                app.WaitFor(() => page.label_Firmware.Text == "Failed,Check network connection!", "the failed check");

                // An answer of null lists no firmware, at the connection and at the check.
                server.Dispose();
                // A body of "null" gives no firmware list. This counts as up to date, not as a
                // failure.
                using (App.WrongServer none = new App.WrongServer("null"))
                {
                    app.Attach(null);
                    app.WaitFor(() => !ChargeData.DeviceFounded, "the charger to go");
                    app.Attach("100182 1.50");
                    App.Until(() => none.Requests.FirstOrDefault(r => r.StartsWith("GET http://upgrade.")), "the firmware check on null");
                    app.Click(app.Main.label_SystemMain);
                    app.Click(page.button_CheckVersion);
                    app.WaitFor(() => page.label_Firmware.Text == "Current Version is Updated", "no firmware on null");
                }
                // None of these answers may end the program.
                Assert.False(app.Ended);
            }
        }

        [Fact]
        public void The_update_refuses_a_broken_or_too_long_hex_a_missing_file_and_a_missing_charger()
        {
            // These three records form an accepted file, and each case below alters it in one way.
            string good = ":020000040800F2\n:0400000001320304C2\n:00000001FF\n";
            using (App app = new App("100182"))
            {
                SystemWindow page = app.Main.sysForm;
                app.WaitFor(() => Machine_info.core_type == "100182", "the charger");
                app.Click(app.Main.label_SystemMain);

                // Changing the last byte of the second record must be refused as a broken hex.
                File.WriteAllText(HexPath, good.Replace("C2", "C3"));
                app.Click(page.button_Updata);
                Assert.Equal("Err hex", app.Answer());

                // Putting two more records before the last one makes the file too long.
                File.WriteAllText(HexPath, good.Replace(":00000001FF", ":020000040801F1\n:0400000001320304C2\n:00000001FF"));
                app.Click(page.button_Updata);
                Assert.Equal("hex length Err!", app.Answer());

                File.Delete(HexPath);
                app.Click(page.button_Updata);
                Assert.Equal("File not Load!", app.Answer());

                File.WriteAllText(HexPath, good);
                // With a valid file in place but no charger attached, the update must refuse.
                app.Attach(null);
                app.WaitFor(() => !ChargeData.DeviceFounded, "the charger to go");
                app.Click(page.button_Updata);
                Assert.Equal("Device not connected!", app.Answer());
            }
        }
    }
}
