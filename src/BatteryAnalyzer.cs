using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace ChargeMaster3
{
    /// <summary>
    /// 电池分析仪: a discharge test of the pack on port A, with the charger's discharger (the
    /// external one when attached). MainWindow writes the live values and calls
    /// pictureBox_start_Click with a null sender when the test is done.
    /// </summary>
    public partial class BatteryAnalyzer : Form
    {
        /// <summary>The running test's graph.</summary>
        public static ZedGraphControl work_chart;

        /// <summary>Discharge mode of the chosen battery type (index into li_/ni_/pb_mode_str).</summary>
        private int discharge_mode = 3;

        public BatteryAnalyzer()
        {
            InitializeComponent();
            work_chart = zedGraph_work;
            GraphPane pane = work_chart.GraphPane;
            pane.Title.Text = Language_String.batt_statusStr[1];
            pane.XAxis.Title.Text = Language_String.batt_Graph_str[0];
            pane.YAxis.Title.Text = Language_String.voltage_str + " (V)";
            pane.Y2Axis.Title.Text = Language_String.current_str + " (A)";
            pane.Y2Axis.IsVisible = true;
            pane.AddCurve(Language_String.voltage_str, new PointPairList(), Color.Blue, SymbolType.None);
            pane.AddCurve(Language_String.current_str, new PointPairList(), Color.Red, SymbolType.None).IsY2Axis = true;
            comboBox_BatteryType.Items.AddRange(Language_String.batt_type);
            comboBox_BatteryType.SelectedIndex = 0;
        }

        /// <summary>
        /// 电池类型: port A's type, that type's discharge mode and the model's cell limits for it.
        /// </summary>
        public void comboBox_BatteryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int type = comboBox_BatteryType.SelectedIndex;
            int mini, max, cells;
            ChargeData.Type[0] = type;
            if (type < 4)
            {
                discharge_mode = 3;
                mini = DeviceDifferences.LiXX_cells_mini;
                max = DeviceDifferences.LiXX_cells_max;
                cells = DeviceDifferences.LiXX_cells;
            }
            else if (type < 6)
            {
                discharge_mode = 4;
                mini = DeviceDifferences.NiXX_cells_mini;
                max = DeviceDifferences.NiXX_cells_max;
                cells = DeviceDifferences.NiXX_cells;
            }
            else
            {
                discharge_mode = 3;
                mini = DeviceDifferences.PB_cells_mini;
                max = DeviceDifferences.PB_cells_max;
                cells = DeviceDifferences.PB_cells;
            }
            numericUpDown_Cells.Maximum = max;
            numericUpDown_Cells.Minimum = mini;
            numericUpDown_Cells.Value = cells;
        }

        /// <summary>
        /// 开始/停止测试. Idle: after the start warning, port A gets the chosen type, cells,
        /// discharge mode and current and is started. Running: port A is stopped; a null sender
        /// (the test is done) also shows the end notice.
        /// </summary>
        public void pictureBox_start_Click(object sender, EventArgs e)
        {
            if (ChargeData.bcharge[0] == false)
            {
                if (!ChargeData.DeviceFounded)
                    return;
                if (MessageBox.Show(Language_String.startWarningStr, Language_String.startWarningTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                    return;
                ChargeData.Type[0] = comboBox_BatteryType.SelectedIndex;
                ChargeData.Cells[0] = (int)numericUpDown_Cells.Value;
                ChargeData.Mode[0] = discharge_mode;
                ChargeData.dCur[0] = (int)(numericUpDown_Current.Value * 1000);
                ChargeData.slotId = 0;
                ChargeData.bcharge[0] = true;
                ChargeData.StartCharge = true;
                textBox_statusStr.ForeColor = Color.Black;
                textBox_statusStr.Text = Language_String.batt_statusStr[1];
                pictureBox_start.Image = ResourceImage.stop_test;
            }
            else
            {
                ChargeData.slotId = 0;
                ChargeData.StopCharge = true;
                ChargeData.bcharge[0] = false;
                pictureBox_start.Image = ResourceImage.start_test;
                if (sender == null)
                    MessageBox.Show(Language_String.endInfoStr, Language_String.endInfoTitle);
            }
        }

        /// <summary>新测试: clears the graph and the values for a new test.</summary>
        private void pictureBox_newTest_Click(object sender, EventArgs e)
        {
            foreach (CurveItem curve in work_chart.GraphPane.CurveList)
                curve.Clear();
            work_chart.AxisChange();
            work_chart.Invalidate();
            foreach (TextBox box in new[] { textBox_V, textBox_A, textBox_W, textBox_sec, textBox_C1, textBox_C2, textBox_C3, textBox_C4, textBox_C5, textBox_C6 })
                box.Text = "";
            textBox_statusStr.ForeColor = Color.Black;
            textBox_statusStr.Text = Language_String.batt_statusStr[0];
        }

        /// <summary>Adds a point (volts and amps over minutes) to the test's graph.</summary>
        public void SetPointList(int port, int seconds, double volts, double amps, double mAh, ZedGraphControl chart)
        {
            chart.GraphPane.CurveList[0].AddPoint(seconds / 60.0, volts);
            chart.GraphPane.CurveList[1].AddPoint(seconds / 60.0, amps);
            chart.AxisChange();
            chart.Invalidate();
        }
    }
}
