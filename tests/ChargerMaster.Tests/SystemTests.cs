/*
 * Tests the system page. Settings sent for one port must come back through the charger's polled
 * feed. A language choice must change visible texts at once, be saved as DefaultLanguage and still
 * hold at the next start. OpenSystemPage clicks the system label and waits until that page is
 * current. The language test sets DefaultLanguage to "0" and saves it in its finally block,
 * whatever the outcome.
 */
using Xunit;

namespace ChargeMaster3.Tests
{
    /// <summary>Per-port system settings and the language.</summary>
    public class SystemTests
    {
        private static void OpenSystemPage(App app)
        {
            app.Click(app.Main.label_SystemMain);
            App.Until(() => app.Page == app.Main.sysForm ? "" : null, "the system page");
        }

        [Fact]
        public void Settings_sent_for_a_port_are_kept_by_the_charger_and_fed_back()
        {
            using (App app = new App("100182"))
            {
                SystemWindow page = app.Main.sysForm;
                app.WaitFor(() => Machine_info.core_type == "100182", "the charger");
                OpenSystemPage(app);
                app.Ui(() =>
                {
                    // radioButton2 selects port B, so these values are sent for that port only.
                    page.radioButton2.Checked = true;
                    page.numericUpDown_CutTime.Value = 120;
                    page.checkBox_CapCut.Checked = false;
                });
                app.Click(page.button_Send);
                Assert.Equal("Send system setting OK!", app.Answer());

                // The charger's feed overwrites ChargeData at every poll: what shows now came back from it.
                System.Threading.Thread.Sleep(3000);
                // The page is left and opened again before the values are read back.
                app.Click(app.Main.label_ChargeMain);
                OpenSystemPage(app);
                app.Ui(() =>
                {
                    Assert.True(page.radioButton2.Checked);
                    Assert.Equal(120, page.numericUpDown_CutTime.Value);
                    Assert.False(page.checkBox_CapCut.Checked);
                    // Switching to port A must show that port's own values, 240 with the capacity
                    // cut on, untouched by the send for port B.
                    page.radioButton1.Checked = true;
                    Assert.Equal(240, page.numericUpDown_CutTime.Value);
                    Assert.True(page.checkBox_CapCut.Checked);
                    Assert.Equal(11.0m, page.numericUpDown_DCMin.Value);
                });
            }
        }

        [Fact]
        public void The_language_switches_and_holds_at_the_next_start()
        {
            try
            {
                using (App app = new App())
                {
                    OpenSystemPage(app);
                    // The change is posted instead of run through Ui, so the message box it raises
                    // can be read and answered by Answer.
                    app.Post(() => app.Main.sysForm.comboBox_LanguageSelect.SelectedIndex = 2);
                    Assert.Equal("一部の表示言語の切り替えはプログラムを再起動すると完了します。", app.Answer());
                    app.Ui(() =>
                    {
                        Assert.Equal("バランス", Language_String.li_mode_str[0]);
                        Assert.Equal("ミセツゾク", app.Main.Controls["label_usbstate"].Text);
                        Assert.Equal("ポートB", app.Main.sysForm.radioButton2.Text);
                    });
                    // Reload reads the saved settings back, which shows that the choice was saved
                    // as ja-JP.
                    Properties.Settings.Default.Reload();
                    Assert.Equal("ja-JP", Properties.Settings.Default.DefaultLanguage);
                }
                using (App app = new App())
                {
                    app.Ui(() =>
                    {
                        Assert.Equal(Language.Japanese, Language_String.CurrentSelectedLanguage);
                        Assert.Equal("ミセツゾク", app.Main.Controls["label_usbstate"].Text);
                        Assert.Equal(2, app.Main.sysForm.comboBox_LanguageSelect.SelectedIndex);
                    });
                    app.Click(app.Main.label_ChargeMain);
                    // The mode name on the charge page must be in Japanese as well.
                    app.WaitFor(() => app.Main.chgForm.label_1Setting.Text.Contains("バランス"), "the Japanese mode name");
                    OpenSystemPage(app);
                    // Index 1 switches back, so the third start shows "Not Connected" again.
                    app.Post(() => app.Main.sysForm.comboBox_LanguageSelect.SelectedIndex = 1);
                    Assert.Equal("The switching of some display languages will be completed after the program is restarted.", app.Answer());
                }
                using (App app = new App())
                {
                    app.Ui(() => Assert.Equal("Not Connected", app.Main.Controls["label_usbstate"].Text));
                }
            }
            finally
            {
                // The saved language is reset even if an assertion fails, so later tests do not
                // start in Japanese.
                Properties.Settings.Default.DefaultLanguage = "0";
                Properties.Settings.Default.Save();
            }
        }
    }
}
