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

        public SystemWindow()
        {
            InitializeComponent();
            comboBox_LanguageSelect.Items.AddRange(new object[] { "中文", "English", "日本語" });
            comboBox_LanguageSelect.SelectedIndex = (int)Language_String.CurrentSelectedLanguage;
        }

        public void init_system_control_data(int port)
        {
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void button_Send_Click(object sender, EventArgs e)
        {
        }

        public void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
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
