using System.Windows.Forms;

namespace ChargeMaster3
{
    /// <summary>
    /// 选择端口: asks which ports of the connected model a stored program goes to.
    /// </summary>
    public partial class Program_Select : Form
    {
        public Program_Select()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog and returns the chosen ports as a mask (bit i = port i); 0 when
        /// cancelled.
        /// </summary>
        public int Get_Program_Selection()
        {
            CheckBox[] port = { checkBox1, checkBox2, checkBox3, checkBox4 };
            for (int i = 0; i < 4; i++)
            {
                port[i].Text = Language_String.chgSeting_port_str[i];
                port[i].Visible = i < DeviceDifferences.port_total;
                port[i].Checked = false;
            }
            if (ShowDialog() != DialogResult.OK)
                return 0;
            int select = 0;
            for (int i = 0; i < 4; i++)
            {
                if (port[i].Checked)
                    select |= 1 << i;
            }
            return select;
        }
    }
}
