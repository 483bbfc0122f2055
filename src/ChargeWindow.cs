using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace ChargeMaster3
{
    /// <summary>
    /// 充电界面: one tab per port with its live values (written by MainWindow), its charge
    /// settings, a Start/Stop button and a graph of voltage and current over time.
    /// </summary>
    public partial class ChargeWindow : Form
    {
        private TabPage[] tab_port;
        private Label[] label_setting;
        private Button[] button_start;
        private ZedGraphControl[] graph;
        private PointPairList[] voltage_list = new PointPairList[4];
        private PointPairList[] current_list = new PointPairList[4];
        private static readonly string[] caption_name = { "Time", "Current", "Voltage", "Wattage", "Capacity", "WattHour", "SysTemp" };

        public ChargeWindow()
        {
            InitializeComponent();
            // Mono gives the focus to the tab control while SetPorts takes away the page that
            // holds it, and the tab control then reads the page it lost and throws: out of the
            // tab order, it is not given the focus.
            TabControl1.TabStop = false;
            tab_port = new TabPage[] { tabPageA, tabPageB, tabPageC, tabPageD };
            label_setting = new Label[] { label_1Setting, label_2Setting, label_3Setting, label_4Setting };
            button_start = new Button[] { button_1Start, button_2Start, button_3Start, button_4Start };
            graph = new ZedGraphControl[] { zedGraph_1, zedGraph_2, zedGraph_3, zedGraph_4 };
            for (int i = 0; i < 4; i++)
            {
                voltage_list[i] = new PointPairList();
                current_list[i] = new PointPairList();
                GraphPane pane = graph[i].GraphPane;
                pane.AddCurve(Language_String.voltage_str, voltage_list[i], Color.Blue, SymbolType.None);
                pane.AddCurve(Language_String.current_str, current_list[i], Color.Red, SymbolType.None).IsY2Axis = true;
                pane.Y2Axis.IsVisible = true;
            }
        }

        /// <summary>
        /// 更新端口的设置显示: the port's charge settings, and its texts, in the current language.
        /// </summary>
        public void update_setting_button(int port)
        {
            int type = ChargeData.Type[port];
            string mode;
            if (type < 4)
                mode = Language_String.li_mode_str[ChargeData.Mode[port]];
            else if (type < 6)
                mode = Language_String.ni_mode_str[ChargeData.Mode[port]];
            else
                mode = Language_String.pb_mode_str[ChargeData.Mode[port]];
            label_setting[port].Text = Language_String.batt_type[type] + "\r\n" +
                                       ChargeData.Cells[port].ToString() + Language_String.program_cells_str + "\r\n" +
                                       mode + "\r\n" +
                                       Language_String.chgSeting_seting_current_str[0] + (ChargeData.Cur[port] / 1000.0).ToString("0.0") + "A\r\n" +
                                       Language_String.chgSeting_seting_current_str[1] + (ChargeData.dCur[port] / 1000.0).ToString("0.0") + "A";

            string[] caption = { Language_String.Language_Time, Language_String.Language_Current, Language_String.Language_Voltage,
                                 Language_String.Language_Wattage, Language_String.Language_Capacity, Language_String.Language_WattHour,
                                 Language_String.Language_SysTemp };
            for (int i = 0; i < caption.Length; i++)
            {
                tab_port[port].Controls["label_" + (port + 1) + caption_name[i] + "Text"].Text = caption[i];
            }
            tab_port[port].Text = Language_String.chgSeting_port_str[port];
            button_start[port].Text = ChargeData.bcharge[port] ? Language_String.chg_stop_str : Language_String.chg_start_str;

            GraphPane pane = graph[port].GraphPane;
            pane.Title.Text = Language_String.chgSeting_port_str[port];
            pane.XAxis.Title.Text = Language_String.batt_Graph_str[0];
            pane.YAxis.Title.Text = Language_String.voltage_str + " (V)";
            pane.Y2Axis.Title.Text = Language_String.current_str + " (A)";
            pane.CurveList[0].Label.Text = Language_String.voltage_str;
            pane.CurveList[1].Label.Text = Language_String.current_str;
            graph[port].Invalidate();
        }

        /// <summary>
        /// 开始/停止充电: timer1 of MainWindow sends START or STOP for port slotId and polls the
        /// charge data of every port whose bcharge is set.
        /// </summary>
        private void button_Start_Click(object sender, EventArgs e)
        {
            int port = Array.IndexOf(button_start, sender);
            ChargeData.slotId = port;
            if (ChargeData.bcharge[port] == false)
            {
                ChargeData.bcharge[port] = true;
                ChargeData.StartCharge = true;
                button_start[port].Text = Language_String.chg_stop_str;
            }
            else
            {
                ChargeData.StopCharge = true;
                ChargeData.bcharge[port] = false;
                button_start[port].Text = Language_String.chg_start_str;
            }
        }

        public void set_button_start_enable()
        {
            foreach (Button button in button_start)
                button.Enabled = true;
        }

        public void set_button_start_disable()
        {
            foreach (Button button in button_start)
                button.Enabled = false;
        }

        public void ClearList(int port)
        {
            voltage_list[port].Clear();
            current_list[port].Clear();
            graph[port].AxisChange();
            graph[port].Invalidate();
        }

        /// <summary>
        /// Adds a point to the port's graph. yPoint: 0 current A, 1 voltage V, 2 battery
        /// temperature, 3 capacity mAh.
        /// </summary>
        public void SetPointList(int port, int seconds, double[] yPoint)
        {
            voltage_list[port].Add(seconds / 60.0, yPoint[1]);
            current_list[port].Add(seconds / 60.0, yPoint[0]);
            graph[port].AxisChange();
            graph[port].Invalidate();
        }
    }
}
