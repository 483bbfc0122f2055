using System;
using System.Net;
using System.Windows.Forms;

namespace ChargeMaster3
{
    /// <summary>
    /// 系统设置界面: the system settings of each port, the language and the firmware update.
    /// </summary>
    public partial class SystemWindow : Form
    {
        /// <summary>Port whose settings are shown (0 to 3).</summary>
        public int radio_selection = 0;
        /// <summary>Set by MainWindow while a charger is connected.</summary>
        public bool usbon = false;

        private RadioButton[] radio_port;

        public SystemWindow()
        {
            InitializeComponent();
            radio_port = new RadioButton[] { radioButton1, radioButton2, radioButton3, radioButton4 };
            // Same order as the Language enum.
            comboBox_LanguageSelect.Items.AddRange(new object[] { "中文", "English", "日本語" });
            comboBox_LanguageSelect.SelectedIndex = (int)Language_String.CurrentSelectedLanguage;
        }

        /// <summary>
        /// 显示端口的系统参数: the port's settings as the charger fed them (ChargeData.Sys_*),
        /// within the connected model's limits.
        /// </summary>
        public void init_system_control_data(int port)
        {
            radio_selection = port;
            radio_port[port].Checked = true;
            numericUpDown_RestTime.Maximum = DeviceDifferences.CYCLE_rest_max_time;
            numericUpDown_RestTime.Minimum = DeviceDifferences.CYCLE_rest_mini_time;
            numericUpDown_DCMin.Maximum = DeviceDifferences.DC_Input_Low_Cut_max;
            numericUpDown_DCMin.Minimum = DeviceDifferences.DC_Input_Low_Cut_mini;

            checkBox_KeyBeep.Checked = ChargeData.Sys_bKeyBeep[port] == 1;
            checkBox_Buzzer.Checked = ChargeData.Sys_bBuzzer[port] == 1;
            checkBox_CapCut.Checked = ChargeData.Sys_bCapCut[port] == 1;
            numericUpDown_CutCap.Value = ChargeData.Sys_CutCap[port];
            checkBox_TimeCut.Checked = ChargeData.Sys_bTimeCut[port] == 1;
            numericUpDown_CutTime.Value = ChargeData.Sys_CutTime[port];
            numeric_cuttem.Value = ChargeData.Sys_CutTem[port];
            numericUpDown_RestTime.Value = ChargeData.Sys_RestTime[port];
            numericUpDown_DCMin.Value = ChargeData.Sys_DC_Min[port] / 1000m;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            if (radio.Checked)
                init_system_control_data(Array.IndexOf(radio_port, radio));
        }

        /// <summary>
        /// 发送系统参数: the settings go into ChargeData for the port, and timer1 of MainWindow
        /// sends them (SYSTEM_SET_SAVE).
        /// </summary>
        private void button_Send_Click(object sender, EventArgs e)
        {
            int port = radio_selection;
            ChargeData.Sys_bKeyBeep[port] = checkBox_KeyBeep.Checked ? 1 : 0;
            ChargeData.Sys_bBuzzer[port] = checkBox_Buzzer.Checked ? 1 : 0;
            ChargeData.Sys_bCapCut[port] = checkBox_CapCut.Checked ? 1 : 0;
            ChargeData.Sys_CutCap[port] = (int)numericUpDown_CutCap.Value;
            ChargeData.Sys_bTimeCut[port] = checkBox_TimeCut.Checked ? 1 : 0;
            ChargeData.Sys_CutTime[port] = (int)numericUpDown_CutTime.Value;
            ChargeData.Sys_CutTem[port] = (int)numeric_cuttem.Value;
            ChargeData.Sys_RestTime[port] = (int)numericUpDown_RestTime.Value;
            ChargeData.Sys_DC_Min[port] = (int)(numericUpDown_DCMin.Value * 1000);
            ChargeData.soldId = port;
            ChargeData.WriteSetingValue = true;
        }

        /// <summary>
        /// 语言选择 (the handler of comboBox_LanguageSelect). Called with (null, null) it re-applies
        /// the selected language; when the choice changed, the program switches to it, keeps it for
        /// the next start and tells that some texts change only after a restart.
        /// </summary>
        public void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Language selected = (Language)comboBox_LanguageSelect.SelectedIndex;
            if (selected != Language_String.CurrentSelectedLanguage)
            {
                switch (selected)
                {
                    case Language.ChineseSimplified:
                        Language_String.Language_CN();
                        MultiLanguage.SetDefaultLanguage("zh-CN");
                        break;
                    case Language.English:
                        Language_String.Language_EN();
                        MultiLanguage.SetDefaultLanguage("en-US");
                        break;
                    case Language.Japanese:
                        Language_String.Language_JP();
                        MultiLanguage.SetDefaultLanguage("ja-JP");
                        break;
                }
                Language_String.CurrentSelectedLanguage = selected;
                Language_String.setLanguageFlag = true;
                MultiLanguage.LoadLanguage(ParentForm, typeof(MainWindow));
                MessageBox.Show(Language_String.language_change_msg);
            }
            for (int i = 0; i < 4; i++)
                radio_port[i].Text = Language_String.chgSeting_port_str[i];
        }

        private void button_CheckVersion_Click(object sender, EventArgs e)
        {
        }

        private void button_Updata_Click(object sender, EventArgs e)
        {
        }

        public void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
        }
    }
}
