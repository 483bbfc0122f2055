/*
 * Tests the program page, which keeps 20 programs in the Programefile_T1000 file under App.Temp
 * and lists them in listBox_store. One test edits the third program, saves it and reads it back in
 * a second App, which shows that the save reached the file. The other test writes the file
 * directly and applies the third program to ports through the Program_Select dialog. Dialog reads
 * ProgramWindow's private ps field by reflection, so renaming that field breaks these tests.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ChargeMaster3.Tests
{
    /// <summary>The 20 stored programs: edit, save, apply to ports.</summary>
    public class ProgramTests
    {
        private static readonly string Store = Path.Combine(App.Temp, "Programefile_T1000");

        private static ProgramWindow OpenProgramPage(App app)
        {
            app.Click(app.Main.label_ProgramMain);
            App.Until(() => app.Page == app.Main.proForm ? "" : null, "the program page");
            // Index 2 is the third program, the one both tests edit or apply.
            app.Ui(() => app.Main.proForm.listBox_store.SelectedIndex = 2);
            return app.Main.proForm;
        }

        [Fact]
        public void An_edited_program_is_saved_and_still_there_at_the_next_start()
        {
            // With no store file the page starts from its defaults, which the first entry is
            // checked against later.
            File.Delete(Store);
            using (App app = new App())
            {
                ProgramWindow page = OpenProgramPage(app);
                app.Ui(() =>
                {
                    // Type index 4 is listed as NiMH, and a current slider value of 25 as 2.5A.
                    page.comboBox_Battype.SelectedIndex = 4;
                    page.colorSlider_Cells.Value = 6;
                    page.colorSlider_ChargeCurrent.Value = 25;
                });
                app.Click(page.button_Save);
                app.WaitFor(() => (string)page.listBox_store.Items[2] == "Program  3:  NiMH\t6S  Charge  2.5A", "the list to show the change");
            }
            // A new App reads the store again, so matching values prove the save reached the file.
            using (App app = new App())
            {
                ProgramWindow page = OpenProgramPage(app);
                app.Ui(() =>
                {
                    Assert.Equal("Program  3:  NiMH\t6S  Charge  2.5A", page.listBox_store.Items[2]);
                    Assert.Equal("NiMH", page.comboBox_Battype.Text);
                    Assert.Equal(6, page.colorSlider_Cells.Value);
                    Assert.Equal(25, page.colorSlider_ChargeCurrent.Value);
                    Assert.Equal("Program  1:  Lipo\t6S  Balance  2.0A", page.listBox_store.Items[0]);
                });
            }
        }

        [Fact]
        public void A_program_applied_to_a_chosen_port_reaches_the_charge_page_and_the_start_packet_and_cancel_changes_nothing()
        {
            string lipo = "0,0,0,0,6,20,10,420,330,1,1,49,3;";
            // Two Lipo records, then a third that differs in the 4 and the 25, then 17 more Lipo
            // records make 20 in all.
            File.WriteAllText(Store, lipo + lipo + "0,4,0,0,6,25,10,420,330,1,1,49,3;" + string.Concat(Enumerable.Repeat(lipo, 17)));
            using (App app = new App("100182"))
            {
                app.WaitFor(() => Machine_info.core_type == "100182", "the charger");
                ProgramWindow page = OpenProgramPage(app);

                app.Click(page.button1);
                Program_Select dialog = Dialog(app);
                // Model 100182 has two ports, so only the first two port boxes are shown.
                app.Ui(() => Assert.Equal(new[] { true, true, false, false }, new[] { dialog.checkBox1, dialog.checkBox2, dialog.checkBox3, dialog.checkBox4 }.Select(c => c.Visible)));
                // Cancel, and then OK with no port checked, must both leave the ports' types at 0
                // and keep the program page shown.
                Answer(app, dialog.button_Cancel);
                app.Click(page.button1);
                Answer(app, Dialog(app).button_OK);
                app.Ui(() =>
                {
                    Assert.Equal(new[] { 0, 0 }, ChargeData.Type.Take(2));
                    Assert.Same(page, app.Main.Controls["panel_Main"].Controls[0]);
                });

                app.Click(page.button1);
                dialog = Dialog(app);
                // Checking port B and pressing OK sends the program there and switches to the
                // charge page.
                app.Ui(() => dialog.checkBox2.Checked = true);
                Answer(app, dialog.button_OK);
                ChargeWindow charge = app.Main.chgForm;
                App.Until(() => app.Page == charge ? "" : null, "the charge page");
                app.Ui(() =>
                {
                    Assert.Equal("NiMH\r\n6 Cells\r\nCharge\r\nCharge Current: 2.5A\r\nDischarge Current: 1.0A", charge.label_2Setting.Text);
                    // Port A keeps its own setting, untouched by the program applied to port B.
                    Assert.StartsWith("LiPo\r\n2 Cells\r\nBalance\r\nCharge Current: 1.0A", charge.label_1Setting.Text);
                });

                app.WaitFor(() => charge.button_2Start.Enabled, "the start buttons");
                app.Click(charge.button_2Start);
                // The start packet's summary in textBox_testInfo must carry the applied type 4 and
                // the 6 cells.
                app.WaitFor(() => app.Main.textBox_testInfo.Text.Contains("电池类型：4\r\n电池节数：6\r\n"), "the start packet's summary");
            }
        }

        /// <summary>Clicks a button of the dialog and waits for the dialog to close.</summary>
        private static void Answer(App app, System.Windows.Forms.Button button)
        {
            // The dialog is hidden and shown again, not closed, so its Visible flag tells when the
            // answer is done.
            app.Ui(() => button.PerformClick());
            app.WaitFor(() => !button.FindForm().Visible, "the port selection to close");
        }

        private static Program_Select Dialog(App app)
        {
            // ProgramWindow keeps one dialog and shows it again each time.
            Program_Select dialog = (Program_Select)typeof(ProgramWindow).GetField("ps", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Main.proForm);
            // The dialog appears only after the click has been handled, so the test waits for it.
            app.WaitFor(() => dialog.Visible, "the port selection");
            return dialog;
        }
    }
}
