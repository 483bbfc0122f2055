/*
 * Fills the about page when it loads: the title from the hosting form's caption, a "V"-prefixed
 * version and the website address, which the link opens when clicked.
 */
using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    /// <summary>
    /// 帮助界面: the program's title, its version and a link to the website.
    /// </summary>
    public partial class HelpWindow : Form
    {
        public HelpWindow()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.HelpWindow_Load);
        }

        private void HelpWindow_Load(object sender, EventArgs e)
        {
            // ParentForm is null when this form is not hosted inside another, so the title then
            // stays blank.
            if (ParentForm != null)
                label_Title.Text = ParentForm.Text;
            label_Version.Text = "V" + DeviceDifferences.version;
            linkLabel_Website.Text = DeviceDifferences.url_str;
        }

        private void linkLabel_Website_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WebLink.Open(DeviceDifferences.url_str);
        }
    }
}
