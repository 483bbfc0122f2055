using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;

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

        /// <summary>Firmware bytes sent in one CMD_USB_UPDATE packet.</summary>
        private const int UPDATE_BLOCK = 48;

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
            ChargeData.slotId = port;
            ChargeData.WriteSetingValue = true;
        }

        /// <summary>
        /// 语言选择. Called with (null, null) it re-applies
        /// the selected language; when the choice changed, the program switches to it, keeps it for
        /// the next start and tells that some texts change only after a restart.
        /// </summary>
        public void comboBox_LanguageSelect_SelectedIndexChanged(object sender, EventArgs e)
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

        /// <summary>
        /// 检查新固件: asks the update server for the connected charger's firmware (newest first)
        /// and downloads a newer one to ChargeData.hexPath.
        /// </summary>
        private void button_CheckVersion_Click(object sender, EventArgs e)
        {
            label_Firmware.Text = Language_String.sys_updata_checkVer_str;
            label_Firmware.Refresh();
            WebClientPro client = new WebClientPro(30000);
            client.Timeout = 3000;
            client.Encoding = System.Text.Encoding.UTF8;
            FirmwareRoot[] roots;
            try
            {
                string json = client.DownloadString(new Uri(Properties.Settings.Default.FirmwareUpgradeUrl + "?SN=" + Machine_info.machine_id + "&test=" + Properties.Settings.Default.UpdateTest));
                roots = JsonConvert.DeserializeObject<FirmwareRoot[]>(json);
            }
            catch (Exception ex) when (ex is WebException || ex is JsonException)
            {
                label_Firmware.Text = Language_String.sys_updata_netERR_str;
                return;
            }
            float version = roots != null && roots.Length > 0 ? (float)Convert.ToDouble(roots[0].version, System.Globalization.CultureInfo.InvariantCulture) : 0;
            if (version <= Machine_info.software_version)
            {
                label_Firmware.Text = Language_String.sys_updata_updated_str;
                return;
            }
            label_Firmware.Text = Language_String.sys_updata_newFirmware_str + version.ToString();
            proBarDownLoad.Value = 0;
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
            client.DownloadFileAsync(new Uri(roots[0].download_url), ChargeData.hexPath);
        }

        /// <summary>The firmware download's progress; once it is complete the update can start.</summary>
        public void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            proBarDownLoad.Value = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
                button_Updata.Enabled = usbon;
        }

        /// <summary>
        /// 升级固件: the downloaded Intel HEX goes into MainWindow.BinBuffer, then to the charger in
        /// CMD_USB_UPDATE packets (begin with the length, blocks, end with the sum of all bytes),
        /// one reply each. Polling pauses meanwhile; afterwards the charger is identified again.
        /// </summary>
        private void button_Updata_Click(object sender, EventArgs e)
        {
            if (!usbon)
            {
                MessageBox.Show(Language_String.updata_notConn_str);
                return;
            }
            ChargeData.hex_string = File.Exists(ChargeData.hexPath) ? File.ReadAllText(ChargeData.hexPath) : "";
            if (ChargeData.hex_string == "")
            {
                MessageBox.Show(Language_String.updata_load_failed_str);
                return;
            }
            MainWindow main = (MainWindow)ParentForm;
            int length = hex_to_bin(ChargeData.hex_string, main.BinBuffer);
            if (length < 0)
            {
                MessageBox.Show(length == -1 ? Language_String.updata_errHex : Language_String.updata_hexLenErr);
                return;
            }

            int status = ChargeData.sendCmdStatus;
            ChargeData.sendCmdStatus = 0;
            ChargeData.updating = true;
            button_Updata.Enabled = false;
            // Polling stops: timer1 takes the new status at its next tick, and answers on their way arrive.
            pump(500, () => false);
            byte[] packet = new byte[65];
            packet[5] = 1;
            put32(packet, 6, length);
            bool ok = update_send(main, packet);
            int blocks = (length + UPDATE_BLOCK - 1) / UPDATE_BLOCK;
            int total = 0;
            for (int b = 0; ok && b < blocks; b++)
            {
                int n = Math.Min(UPDATE_BLOCK, length - b * UPDATE_BLOCK);
                byte check = 0;
                packet = new byte[65];
                packet[5] = 2;
                packet[6] = (byte)(b / 256);
                packet[7] = (byte)(b % 256);
                packet[8] = (byte)n;
                for (int i = 0; i < n; i++)
                {
                    packet[9 + i] = main.BinBuffer[b * UPDATE_BLOCK + i];
                    check += packet[9 + i];
                    total += packet[9 + i];
                }
                packet[9 + UPDATE_BLOCK] = check;
                ok = update_send(main, packet);
                proBarDownLoad.Value = (b + 1) * 100 / blocks;
            }
            packet = new byte[65];
            packet[5] = 3;
            put32(packet, 6, total);
            ok = ok && update_send(main, packet);
            ChargeData.updating = false;
            if (ok)
            {
                ChargeData.hex_string = "";
                ChargeData.isForceUpdate = false;
                button_CheckVersion.Enabled = true;
                ChargeData.sendCmdStatus = 1;
                MessageBox.Show(Language_String.updata_successed_str);
            }
            else
            {
                ChargeData.sendCmdStatus = status;
                button_Updata.Enabled = usbon;
                MessageBox.Show(Language_String.updata_errHex);
            }
        }

        /// <summary>Sends one update packet to the charger and waits for its reply (status 0 = taken).</summary>
        private bool update_send(MainWindow main, byte[] packet)
        {
            packet[1] = MainWindow.UART_DATA_START;
            packet[2] = 63;
            packet[3] = MainWindow.CMD_USB_UPDATE;
            packet[4] = 1;
            main.inPacket[3] = 0;
            main.usb.SpecifiedDevice.SendData(packet);
            return pump(3000, () => main.inPacket[3] == MainWindow.CMD_USB_UPDATE || !ChargeData.DeviceFounded)
                && ChargeData.DeviceFounded && main.inPacket[5] == 0;
        }

        /// <summary>Handles the window's messages until done or the time is up; returns done.</summary>
        private static bool pump(int milliseconds, Func<bool> done)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
            return true;
        }

        private static void put32(byte[] packet, int at, int value)
        {
            for (int i = 0; i < 4; i++)
                packet[at + i] = (byte)(value >> (24 - 8 * i));
        }

        /// <summary>
        /// Decodes Intel HEX (data, end, extended segment and linear address records) into buffer,
        /// from the first data record's address on. Returns the image length, -1 for a bad record
        /// or checksum, -2 when the image does not fit the buffer.
        /// </summary>
        private static int hex_to_bin(string hex, byte[] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
                buffer[i] = 0xff;
            int upper = 0, start = -1, length = 0;
            foreach (string text in hex.Split('\n'))
            {
                string line = text.Trim();
                if (line == "")
                    continue;
                if (line[0] != ':' || line.Length % 2 != 1 || line.Length < 11)
                    return -1;
                byte[] record = new byte[(line.Length - 1) / 2];
                byte sum = 0;
                for (int i = 0; i < record.Length; i++)
                {
                    if (!byte.TryParse(line.Substring(1 + i * 2, 2), System.Globalization.NumberStyles.HexNumber, null, out record[i]))
                        return -1;
                    sum += record[i];
                }
                if (sum != 0 || record[0] + 5 != record.Length)
                    return -1;
                switch (record[3])
                {
                    case 0:
                        int address = upper + record[1] * 256 + record[2];
                        if (start < 0)
                            start = address;
                        int offset = address - start;
                        if (offset < 0 || offset + record[0] > buffer.Length)
                            return -2;
                        Array.Copy(record, 4, buffer, offset, record[0]);
                        length = Math.Max(length, offset + record[0]);
                        break;
                    case 1:
                        return length;
                    case 2:
                        upper = (record[4] * 256 + record[5]) << 4;
                        break;
                    case 4:
                        upper = (record[4] * 256 + record[5]) << 16;
                        break;
                }
            }
            return length;
        }
    }
}
