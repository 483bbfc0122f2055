namespace ChargeMaster3
{
    partial class ChargeWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageA = new System.Windows.Forms.TabPage();
            this.label_1Status = new System.Windows.Forms.Label();
            this.label_1TimeText = new System.Windows.Forms.Label();
            this.label_1DispalyTime = new System.Windows.Forms.Label();
            this.label_1CurrentText = new System.Windows.Forms.Label();
            this.label_1DisplayCurrent = new System.Windows.Forms.Label();
            this.label_1VoltageText = new System.Windows.Forms.Label();
            this.label_1DispalyVoltage = new System.Windows.Forms.Label();
            this.label_1WattageText = new System.Windows.Forms.Label();
            this.label_1Wattage = new System.Windows.Forms.Label();
            this.label_1CapacityText = new System.Windows.Forms.Label();
            this.label_1DisplayCapacity = new System.Windows.Forms.Label();
            this.label_1WattHourText = new System.Windows.Forms.Label();
            this.label_1Watt_Hour = new System.Windows.Forms.Label();
            this.label_1SysTempText = new System.Windows.Forms.Label();
            this.label_1SysTemp = new System.Windows.Forms.Label();
            this.label_1Cell1 = new System.Windows.Forms.Label();
            this.label_1Cell2 = new System.Windows.Forms.Label();
            this.label_1Cell3 = new System.Windows.Forms.Label();
            this.label_1Cell4 = new System.Windows.Forms.Label();
            this.label_1Cell5 = new System.Windows.Forms.Label();
            this.label_1Cell6 = new System.Windows.Forms.Label();
            this.label_1Setting = new System.Windows.Forms.Label();
            this.button_1Start = new System.Windows.Forms.Button();
            this.zedGraph_1 = new ZedGraph.ZedGraphControl();
            this.tabPageB = new System.Windows.Forms.TabPage();
            this.label_2Status = new System.Windows.Forms.Label();
            this.label_2TimeText = new System.Windows.Forms.Label();
            this.label_2DispalyTime = new System.Windows.Forms.Label();
            this.label_2CurrentText = new System.Windows.Forms.Label();
            this.label_2DisplayCurrent = new System.Windows.Forms.Label();
            this.label_2VoltageText = new System.Windows.Forms.Label();
            this.label_2DispalyVoltage = new System.Windows.Forms.Label();
            this.label_2WattageText = new System.Windows.Forms.Label();
            this.label_2Wattage = new System.Windows.Forms.Label();
            this.label_2CapacityText = new System.Windows.Forms.Label();
            this.label_2DisplayCapacity = new System.Windows.Forms.Label();
            this.label_2WattHourText = new System.Windows.Forms.Label();
            this.label_2Watt_Hour = new System.Windows.Forms.Label();
            this.label_2SysTempText = new System.Windows.Forms.Label();
            this.label_2SysTemp = new System.Windows.Forms.Label();
            this.label_2Cell1 = new System.Windows.Forms.Label();
            this.label_2Cell2 = new System.Windows.Forms.Label();
            this.label_2Cell3 = new System.Windows.Forms.Label();
            this.label_2Cell4 = new System.Windows.Forms.Label();
            this.label_2Cell5 = new System.Windows.Forms.Label();
            this.label_2Cell6 = new System.Windows.Forms.Label();
            this.label_2Setting = new System.Windows.Forms.Label();
            this.button_2Start = new System.Windows.Forms.Button();
            this.zedGraph_2 = new ZedGraph.ZedGraphControl();
            this.tabPageC = new System.Windows.Forms.TabPage();
            this.label_3Status = new System.Windows.Forms.Label();
            this.label_3TimeText = new System.Windows.Forms.Label();
            this.label_3DispalyTime = new System.Windows.Forms.Label();
            this.label_3CurrentText = new System.Windows.Forms.Label();
            this.label_3DisplayCurrent = new System.Windows.Forms.Label();
            this.label_3VoltageText = new System.Windows.Forms.Label();
            this.label_3DispalyVoltage = new System.Windows.Forms.Label();
            this.label_3WattageText = new System.Windows.Forms.Label();
            this.label_3Wattage = new System.Windows.Forms.Label();
            this.label_3CapacityText = new System.Windows.Forms.Label();
            this.label_3DisplayCapacity = new System.Windows.Forms.Label();
            this.label_3WattHourText = new System.Windows.Forms.Label();
            this.label_3Watt_Hour = new System.Windows.Forms.Label();
            this.label_3SysTempText = new System.Windows.Forms.Label();
            this.label_3SysTemp = new System.Windows.Forms.Label();
            this.label_3Cell1 = new System.Windows.Forms.Label();
            this.label_3Cell2 = new System.Windows.Forms.Label();
            this.label_3Cell3 = new System.Windows.Forms.Label();
            this.label_3Cell4 = new System.Windows.Forms.Label();
            this.label_3Cell5 = new System.Windows.Forms.Label();
            this.label_3Cell6 = new System.Windows.Forms.Label();
            this.label_3Setting = new System.Windows.Forms.Label();
            this.button_3Start = new System.Windows.Forms.Button();
            this.zedGraph_3 = new ZedGraph.ZedGraphControl();
            this.tabPageD = new System.Windows.Forms.TabPage();
            this.label_4Status = new System.Windows.Forms.Label();
            this.label_4TimeText = new System.Windows.Forms.Label();
            this.label_4DispalyTime = new System.Windows.Forms.Label();
            this.label_4CurrentText = new System.Windows.Forms.Label();
            this.label_4DisplayCurrent = new System.Windows.Forms.Label();
            this.label_4VoltageText = new System.Windows.Forms.Label();
            this.label_4DispalyVoltage = new System.Windows.Forms.Label();
            this.label_4WattageText = new System.Windows.Forms.Label();
            this.label_4Wattage = new System.Windows.Forms.Label();
            this.label_4CapacityText = new System.Windows.Forms.Label();
            this.label_4DisplayCapacity = new System.Windows.Forms.Label();
            this.label_4WattHourText = new System.Windows.Forms.Label();
            this.label_4Watt_Hour = new System.Windows.Forms.Label();
            this.label_4SysTempText = new System.Windows.Forms.Label();
            this.label_4SysTemp = new System.Windows.Forms.Label();
            this.label_4Cell1 = new System.Windows.Forms.Label();
            this.label_4Cell2 = new System.Windows.Forms.Label();
            this.label_4Cell3 = new System.Windows.Forms.Label();
            this.label_4Cell4 = new System.Windows.Forms.Label();
            this.label_4Cell5 = new System.Windows.Forms.Label();
            this.label_4Cell6 = new System.Windows.Forms.Label();
            this.label_4Setting = new System.Windows.Forms.Label();
            this.button_4Start = new System.Windows.Forms.Button();
            this.zedGraph_4 = new ZedGraph.ZedGraphControl();
            this.TabControl1.SuspendLayout();
            this.tabPageA.SuspendLayout();
            this.tabPageB.SuspendLayout();
            this.tabPageC.SuspendLayout();
            this.tabPageD.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.tabPageA);
            this.TabControl1.Controls.Add(this.tabPageB);
            this.TabControl1.Controls.Add(this.tabPageC);
            this.TabControl1.Controls.Add(this.tabPageD);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.TabControl1.Location = new System.Drawing.Point(0, 0);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(925, 600);
            // 
            // tabPageA
            // 
            this.tabPageA.Controls.Add(this.label_1Status);
            this.tabPageA.Controls.Add(this.label_1TimeText);
            this.tabPageA.Controls.Add(this.label_1DispalyTime);
            this.tabPageA.Controls.Add(this.label_1CurrentText);
            this.tabPageA.Controls.Add(this.label_1DisplayCurrent);
            this.tabPageA.Controls.Add(this.label_1VoltageText);
            this.tabPageA.Controls.Add(this.label_1DispalyVoltage);
            this.tabPageA.Controls.Add(this.label_1WattageText);
            this.tabPageA.Controls.Add(this.label_1Wattage);
            this.tabPageA.Controls.Add(this.label_1CapacityText);
            this.tabPageA.Controls.Add(this.label_1DisplayCapacity);
            this.tabPageA.Controls.Add(this.label_1WattHourText);
            this.tabPageA.Controls.Add(this.label_1Watt_Hour);
            this.tabPageA.Controls.Add(this.label_1SysTempText);
            this.tabPageA.Controls.Add(this.label_1SysTemp);
            this.tabPageA.Controls.Add(this.label_1Cell1);
            this.tabPageA.Controls.Add(this.label_1Cell2);
            this.tabPageA.Controls.Add(this.label_1Cell3);
            this.tabPageA.Controls.Add(this.label_1Cell4);
            this.tabPageA.Controls.Add(this.label_1Cell5);
            this.tabPageA.Controls.Add(this.label_1Cell6);
            this.tabPageA.Controls.Add(this.label_1Setting);
            this.tabPageA.Controls.Add(this.button_1Start);
            this.tabPageA.Controls.Add(this.zedGraph_1);
            this.tabPageA.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageA.Location = new System.Drawing.Point(4, 25);
            this.tabPageA.Name = "tabPageA";
            this.tabPageA.Size = new System.Drawing.Size(917, 571);
            this.tabPageA.Text = "Port A";
            // 
            // label_1Status
            // 
            this.label_1Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label_1Status.Location = new System.Drawing.Point(20, 15);
            this.label_1Status.Name = "label_1Status";
            this.label_1Status.Size = new System.Drawing.Size(280, 30);
            this.label_1Status.Text = "";
            // 
            // label_1TimeText
            // 
            this.label_1TimeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_1TimeText.Location = new System.Drawing.Point(20, 60);
            this.label_1TimeText.Name = "label_1TimeText";
            this.label_1TimeText.Size = new System.Drawing.Size(125, 24);
            this.label_1TimeText.Text = "Time:";
            // 
            // label_1DispalyTime
            // 
            this.label_1DispalyTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_1DispalyTime.Location = new System.Drawing.Point(150, 60);
            this.label_1DispalyTime.Name = "label_1DispalyTime";
            this.label_1DispalyTime.Size = new System.Drawing.Size(150, 24);
            this.label_1DispalyTime.Text = "00:00:00";
            // 
            // label_1CurrentText
            // 
            this.label_1CurrentText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_1CurrentText.Location = new System.Drawing.Point(20, 90);
            this.label_1CurrentText.Name = "label_1CurrentText";
            this.label_1CurrentText.Size = new System.Drawing.Size(125, 24);
            this.label_1CurrentText.Text = "Current:";
            // 
            // label_1DisplayCurrent
            // 
            this.label_1DisplayCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_1DisplayCurrent.Location = new System.Drawing.Point(150, 90);
            this.label_1DisplayCurrent.Name = "label_1DisplayCurrent";
            this.label_1DisplayCurrent.Size = new System.Drawing.Size(150, 24);
            this.label_1DisplayCurrent.Text = "0.00A";
            // 
            // label_1VoltageText
            // 
            this.label_1VoltageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_1VoltageText.Location = new System.Drawing.Point(20, 120);
            this.label_1VoltageText.Name = "label_1VoltageText";
            this.label_1VoltageText.Size = new System.Drawing.Size(125, 24);
            this.label_1VoltageText.Text = "Voltage:";
            // 
            // label_1DispalyVoltage
            // 
            this.label_1DispalyVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_1DispalyVoltage.Location = new System.Drawing.Point(150, 120);
            this.label_1DispalyVoltage.Name = "label_1DispalyVoltage";
            this.label_1DispalyVoltage.Size = new System.Drawing.Size(150, 24);
            this.label_1DispalyVoltage.Text = "0.00V";
            // 
            // label_1WattageText
            // 
            this.label_1WattageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_1WattageText.Location = new System.Drawing.Point(20, 150);
            this.label_1WattageText.Name = "label_1WattageText";
            this.label_1WattageText.Size = new System.Drawing.Size(125, 24);
            this.label_1WattageText.Text = "Wattage:";
            // 
            // label_1Wattage
            // 
            this.label_1Wattage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_1Wattage.Location = new System.Drawing.Point(150, 150);
            this.label_1Wattage.Name = "label_1Wattage";
            this.label_1Wattage.Size = new System.Drawing.Size(150, 24);
            this.label_1Wattage.Text = "0.00W";
            // 
            // label_1CapacityText
            // 
            this.label_1CapacityText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_1CapacityText.Location = new System.Drawing.Point(20, 180);
            this.label_1CapacityText.Name = "label_1CapacityText";
            this.label_1CapacityText.Size = new System.Drawing.Size(125, 24);
            this.label_1CapacityText.Text = "Capacity:";
            // 
            // label_1DisplayCapacity
            // 
            this.label_1DisplayCapacity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_1DisplayCapacity.Location = new System.Drawing.Point(150, 180);
            this.label_1DisplayCapacity.Name = "label_1DisplayCapacity";
            this.label_1DisplayCapacity.Size = new System.Drawing.Size(150, 24);
            this.label_1DisplayCapacity.Text = "0mAh";
            // 
            // label_1WattHourText
            // 
            this.label_1WattHourText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_1WattHourText.Location = new System.Drawing.Point(20, 210);
            this.label_1WattHourText.Name = "label_1WattHourText";
            this.label_1WattHourText.Size = new System.Drawing.Size(125, 24);
            this.label_1WattHourText.Text = "Watt-Hour:";
            // 
            // label_1Watt_Hour
            // 
            this.label_1Watt_Hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_1Watt_Hour.Location = new System.Drawing.Point(150, 210);
            this.label_1Watt_Hour.Name = "label_1Watt_Hour";
            this.label_1Watt_Hour.Size = new System.Drawing.Size(150, 24);
            this.label_1Watt_Hour.Text = "0.00Wh";
            // 
            // label_1SysTempText
            // 
            this.label_1SysTempText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_1SysTempText.Location = new System.Drawing.Point(20, 240);
            this.label_1SysTempText.Name = "label_1SysTempText";
            this.label_1SysTempText.Size = new System.Drawing.Size(125, 24);
            this.label_1SysTempText.Text = "SysTemp:";
            // 
            // label_1SysTemp
            // 
            this.label_1SysTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_1SysTemp.Location = new System.Drawing.Point(150, 240);
            this.label_1SysTemp.Name = "label_1SysTemp";
            this.label_1SysTemp.Size = new System.Drawing.Size(150, 24);
            this.label_1SysTemp.Text = "0℃";
            // 
            // label_1Cell1
            // 
            this.label_1Cell1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_1Cell1.Location = new System.Drawing.Point(20, 280);
            this.label_1Cell1.Name = "label_1Cell1";
            this.label_1Cell1.Size = new System.Drawing.Size(135, 24);
            this.label_1Cell1.Text = "Cell1: 0.0V";
            this.label_1Cell1.Visible = false;
            // 
            // label_1Cell2
            // 
            this.label_1Cell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_1Cell2.Location = new System.Drawing.Point(160, 280);
            this.label_1Cell2.Name = "label_1Cell2";
            this.label_1Cell2.Size = new System.Drawing.Size(135, 24);
            this.label_1Cell2.Text = "Cell2: 0.0V";
            this.label_1Cell2.Visible = false;
            // 
            // label_1Cell3
            // 
            this.label_1Cell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_1Cell3.Location = new System.Drawing.Point(20, 308);
            this.label_1Cell3.Name = "label_1Cell3";
            this.label_1Cell3.Size = new System.Drawing.Size(135, 24);
            this.label_1Cell3.Text = "Cell3: 0.0V";
            this.label_1Cell3.Visible = false;
            // 
            // label_1Cell4
            // 
            this.label_1Cell4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_1Cell4.Location = new System.Drawing.Point(160, 308);
            this.label_1Cell4.Name = "label_1Cell4";
            this.label_1Cell4.Size = new System.Drawing.Size(135, 24);
            this.label_1Cell4.Text = "Cell4: 0.0V";
            this.label_1Cell4.Visible = false;
            // 
            // label_1Cell5
            // 
            this.label_1Cell5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_1Cell5.Location = new System.Drawing.Point(20, 336);
            this.label_1Cell5.Name = "label_1Cell5";
            this.label_1Cell5.Size = new System.Drawing.Size(135, 24);
            this.label_1Cell5.Text = "Cell5: 0.0V";
            this.label_1Cell5.Visible = false;
            // 
            // label_1Cell6
            // 
            this.label_1Cell6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_1Cell6.Location = new System.Drawing.Point(160, 336);
            this.label_1Cell6.Name = "label_1Cell6";
            this.label_1Cell6.Size = new System.Drawing.Size(135, 24);
            this.label_1Cell6.Text = "Cell6: 0.0V";
            this.label_1Cell6.Visible = false;
            // 
            // label_1Setting
            // 
            this.label_1Setting.BackColor = System.Drawing.Color.White;
            this.label_1Setting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1Setting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_1Setting.Location = new System.Drawing.Point(20, 370);
            this.label_1Setting.Name = "label_1Setting";
            this.label_1Setting.Size = new System.Drawing.Size(280, 140);
            this.label_1Setting.Text = "";
            // 
            // button_1Start
            // 
            this.button_1Start.BackColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.button_1Start.Enabled = false;
            this.button_1Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_1Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.button_1Start.ForeColor = System.Drawing.Color.White;
            this.button_1Start.Location = new System.Drawing.Point(20, 520);
            this.button_1Start.Name = "button_1Start";
            this.button_1Start.Size = new System.Drawing.Size(280, 40);
            this.button_1Start.Text = "Start";
            this.button_1Start.UseVisualStyleBackColor = false;
            this.button_1Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // zedGraph_1
            // 
            this.zedGraph_1.Location = new System.Drawing.Point(310, 10);
            this.zedGraph_1.Name = "zedGraph_1";
            this.zedGraph_1.Size = new System.Drawing.Size(595, 550);
            // 
            // tabPageB
            // 
            this.tabPageB.Controls.Add(this.label_2Status);
            this.tabPageB.Controls.Add(this.label_2TimeText);
            this.tabPageB.Controls.Add(this.label_2DispalyTime);
            this.tabPageB.Controls.Add(this.label_2CurrentText);
            this.tabPageB.Controls.Add(this.label_2DisplayCurrent);
            this.tabPageB.Controls.Add(this.label_2VoltageText);
            this.tabPageB.Controls.Add(this.label_2DispalyVoltage);
            this.tabPageB.Controls.Add(this.label_2WattageText);
            this.tabPageB.Controls.Add(this.label_2Wattage);
            this.tabPageB.Controls.Add(this.label_2CapacityText);
            this.tabPageB.Controls.Add(this.label_2DisplayCapacity);
            this.tabPageB.Controls.Add(this.label_2WattHourText);
            this.tabPageB.Controls.Add(this.label_2Watt_Hour);
            this.tabPageB.Controls.Add(this.label_2SysTempText);
            this.tabPageB.Controls.Add(this.label_2SysTemp);
            this.tabPageB.Controls.Add(this.label_2Cell1);
            this.tabPageB.Controls.Add(this.label_2Cell2);
            this.tabPageB.Controls.Add(this.label_2Cell3);
            this.tabPageB.Controls.Add(this.label_2Cell4);
            this.tabPageB.Controls.Add(this.label_2Cell5);
            this.tabPageB.Controls.Add(this.label_2Cell6);
            this.tabPageB.Controls.Add(this.label_2Setting);
            this.tabPageB.Controls.Add(this.button_2Start);
            this.tabPageB.Controls.Add(this.zedGraph_2);
            this.tabPageB.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageB.Location = new System.Drawing.Point(4, 25);
            this.tabPageB.Name = "tabPageB";
            this.tabPageB.Size = new System.Drawing.Size(917, 571);
            this.tabPageB.Text = "Port B";
            // 
            // label_2Status
            // 
            this.label_2Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label_2Status.Location = new System.Drawing.Point(20, 15);
            this.label_2Status.Name = "label_2Status";
            this.label_2Status.Size = new System.Drawing.Size(280, 30);
            this.label_2Status.Text = "";
            // 
            // label_2TimeText
            // 
            this.label_2TimeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_2TimeText.Location = new System.Drawing.Point(20, 60);
            this.label_2TimeText.Name = "label_2TimeText";
            this.label_2TimeText.Size = new System.Drawing.Size(125, 24);
            this.label_2TimeText.Text = "Time:";
            // 
            // label_2DispalyTime
            // 
            this.label_2DispalyTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_2DispalyTime.Location = new System.Drawing.Point(150, 60);
            this.label_2DispalyTime.Name = "label_2DispalyTime";
            this.label_2DispalyTime.Size = new System.Drawing.Size(150, 24);
            this.label_2DispalyTime.Text = "00:00:00";
            // 
            // label_2CurrentText
            // 
            this.label_2CurrentText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_2CurrentText.Location = new System.Drawing.Point(20, 90);
            this.label_2CurrentText.Name = "label_2CurrentText";
            this.label_2CurrentText.Size = new System.Drawing.Size(125, 24);
            this.label_2CurrentText.Text = "Current:";
            // 
            // label_2DisplayCurrent
            // 
            this.label_2DisplayCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_2DisplayCurrent.Location = new System.Drawing.Point(150, 90);
            this.label_2DisplayCurrent.Name = "label_2DisplayCurrent";
            this.label_2DisplayCurrent.Size = new System.Drawing.Size(150, 24);
            this.label_2DisplayCurrent.Text = "0.00A";
            // 
            // label_2VoltageText
            // 
            this.label_2VoltageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_2VoltageText.Location = new System.Drawing.Point(20, 120);
            this.label_2VoltageText.Name = "label_2VoltageText";
            this.label_2VoltageText.Size = new System.Drawing.Size(125, 24);
            this.label_2VoltageText.Text = "Voltage:";
            // 
            // label_2DispalyVoltage
            // 
            this.label_2DispalyVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_2DispalyVoltage.Location = new System.Drawing.Point(150, 120);
            this.label_2DispalyVoltage.Name = "label_2DispalyVoltage";
            this.label_2DispalyVoltage.Size = new System.Drawing.Size(150, 24);
            this.label_2DispalyVoltage.Text = "0.00V";
            // 
            // label_2WattageText
            // 
            this.label_2WattageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_2WattageText.Location = new System.Drawing.Point(20, 150);
            this.label_2WattageText.Name = "label_2WattageText";
            this.label_2WattageText.Size = new System.Drawing.Size(125, 24);
            this.label_2WattageText.Text = "Wattage:";
            // 
            // label_2Wattage
            // 
            this.label_2Wattage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_2Wattage.Location = new System.Drawing.Point(150, 150);
            this.label_2Wattage.Name = "label_2Wattage";
            this.label_2Wattage.Size = new System.Drawing.Size(150, 24);
            this.label_2Wattage.Text = "0.00W";
            // 
            // label_2CapacityText
            // 
            this.label_2CapacityText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_2CapacityText.Location = new System.Drawing.Point(20, 180);
            this.label_2CapacityText.Name = "label_2CapacityText";
            this.label_2CapacityText.Size = new System.Drawing.Size(125, 24);
            this.label_2CapacityText.Text = "Capacity:";
            // 
            // label_2DisplayCapacity
            // 
            this.label_2DisplayCapacity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_2DisplayCapacity.Location = new System.Drawing.Point(150, 180);
            this.label_2DisplayCapacity.Name = "label_2DisplayCapacity";
            this.label_2DisplayCapacity.Size = new System.Drawing.Size(150, 24);
            this.label_2DisplayCapacity.Text = "0mAh";
            // 
            // label_2WattHourText
            // 
            this.label_2WattHourText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_2WattHourText.Location = new System.Drawing.Point(20, 210);
            this.label_2WattHourText.Name = "label_2WattHourText";
            this.label_2WattHourText.Size = new System.Drawing.Size(125, 24);
            this.label_2WattHourText.Text = "Watt-Hour:";
            // 
            // label_2Watt_Hour
            // 
            this.label_2Watt_Hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_2Watt_Hour.Location = new System.Drawing.Point(150, 210);
            this.label_2Watt_Hour.Name = "label_2Watt_Hour";
            this.label_2Watt_Hour.Size = new System.Drawing.Size(150, 24);
            this.label_2Watt_Hour.Text = "0.00Wh";
            // 
            // label_2SysTempText
            // 
            this.label_2SysTempText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_2SysTempText.Location = new System.Drawing.Point(20, 240);
            this.label_2SysTempText.Name = "label_2SysTempText";
            this.label_2SysTempText.Size = new System.Drawing.Size(125, 24);
            this.label_2SysTempText.Text = "SysTemp:";
            // 
            // label_2SysTemp
            // 
            this.label_2SysTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_2SysTemp.Location = new System.Drawing.Point(150, 240);
            this.label_2SysTemp.Name = "label_2SysTemp";
            this.label_2SysTemp.Size = new System.Drawing.Size(150, 24);
            this.label_2SysTemp.Text = "0℃";
            // 
            // label_2Cell1
            // 
            this.label_2Cell1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_2Cell1.Location = new System.Drawing.Point(20, 280);
            this.label_2Cell1.Name = "label_2Cell1";
            this.label_2Cell1.Size = new System.Drawing.Size(135, 24);
            this.label_2Cell1.Text = "Cell1: 0.0V";
            this.label_2Cell1.Visible = false;
            // 
            // label_2Cell2
            // 
            this.label_2Cell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_2Cell2.Location = new System.Drawing.Point(160, 280);
            this.label_2Cell2.Name = "label_2Cell2";
            this.label_2Cell2.Size = new System.Drawing.Size(135, 24);
            this.label_2Cell2.Text = "Cell2: 0.0V";
            this.label_2Cell2.Visible = false;
            // 
            // label_2Cell3
            // 
            this.label_2Cell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_2Cell3.Location = new System.Drawing.Point(20, 308);
            this.label_2Cell3.Name = "label_2Cell3";
            this.label_2Cell3.Size = new System.Drawing.Size(135, 24);
            this.label_2Cell3.Text = "Cell3: 0.0V";
            this.label_2Cell3.Visible = false;
            // 
            // label_2Cell4
            // 
            this.label_2Cell4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_2Cell4.Location = new System.Drawing.Point(160, 308);
            this.label_2Cell4.Name = "label_2Cell4";
            this.label_2Cell4.Size = new System.Drawing.Size(135, 24);
            this.label_2Cell4.Text = "Cell4: 0.0V";
            this.label_2Cell4.Visible = false;
            // 
            // label_2Cell5
            // 
            this.label_2Cell5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_2Cell5.Location = new System.Drawing.Point(20, 336);
            this.label_2Cell5.Name = "label_2Cell5";
            this.label_2Cell5.Size = new System.Drawing.Size(135, 24);
            this.label_2Cell5.Text = "Cell5: 0.0V";
            this.label_2Cell5.Visible = false;
            // 
            // label_2Cell6
            // 
            this.label_2Cell6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_2Cell6.Location = new System.Drawing.Point(160, 336);
            this.label_2Cell6.Name = "label_2Cell6";
            this.label_2Cell6.Size = new System.Drawing.Size(135, 24);
            this.label_2Cell6.Text = "Cell6: 0.0V";
            this.label_2Cell6.Visible = false;
            // 
            // label_2Setting
            // 
            this.label_2Setting.BackColor = System.Drawing.Color.White;
            this.label_2Setting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_2Setting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_2Setting.Location = new System.Drawing.Point(20, 370);
            this.label_2Setting.Name = "label_2Setting";
            this.label_2Setting.Size = new System.Drawing.Size(280, 140);
            this.label_2Setting.Text = "";
            // 
            // button_2Start
            // 
            this.button_2Start.BackColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.button_2Start.Enabled = false;
            this.button_2Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_2Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.button_2Start.ForeColor = System.Drawing.Color.White;
            this.button_2Start.Location = new System.Drawing.Point(20, 520);
            this.button_2Start.Name = "button_2Start";
            this.button_2Start.Size = new System.Drawing.Size(280, 40);
            this.button_2Start.Text = "Start";
            this.button_2Start.UseVisualStyleBackColor = false;
            this.button_2Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // zedGraph_2
            // 
            this.zedGraph_2.Location = new System.Drawing.Point(310, 10);
            this.zedGraph_2.Name = "zedGraph_2";
            this.zedGraph_2.Size = new System.Drawing.Size(595, 550);
            // 
            // tabPageC
            // 
            this.tabPageC.Controls.Add(this.label_3Status);
            this.tabPageC.Controls.Add(this.label_3TimeText);
            this.tabPageC.Controls.Add(this.label_3DispalyTime);
            this.tabPageC.Controls.Add(this.label_3CurrentText);
            this.tabPageC.Controls.Add(this.label_3DisplayCurrent);
            this.tabPageC.Controls.Add(this.label_3VoltageText);
            this.tabPageC.Controls.Add(this.label_3DispalyVoltage);
            this.tabPageC.Controls.Add(this.label_3WattageText);
            this.tabPageC.Controls.Add(this.label_3Wattage);
            this.tabPageC.Controls.Add(this.label_3CapacityText);
            this.tabPageC.Controls.Add(this.label_3DisplayCapacity);
            this.tabPageC.Controls.Add(this.label_3WattHourText);
            this.tabPageC.Controls.Add(this.label_3Watt_Hour);
            this.tabPageC.Controls.Add(this.label_3SysTempText);
            this.tabPageC.Controls.Add(this.label_3SysTemp);
            this.tabPageC.Controls.Add(this.label_3Cell1);
            this.tabPageC.Controls.Add(this.label_3Cell2);
            this.tabPageC.Controls.Add(this.label_3Cell3);
            this.tabPageC.Controls.Add(this.label_3Cell4);
            this.tabPageC.Controls.Add(this.label_3Cell5);
            this.tabPageC.Controls.Add(this.label_3Cell6);
            this.tabPageC.Controls.Add(this.label_3Setting);
            this.tabPageC.Controls.Add(this.button_3Start);
            this.tabPageC.Controls.Add(this.zedGraph_3);
            this.tabPageC.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageC.Location = new System.Drawing.Point(4, 25);
            this.tabPageC.Name = "tabPageC";
            this.tabPageC.Size = new System.Drawing.Size(917, 571);
            this.tabPageC.Text = "Port C";
            // 
            // label_3Status
            // 
            this.label_3Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label_3Status.Location = new System.Drawing.Point(20, 15);
            this.label_3Status.Name = "label_3Status";
            this.label_3Status.Size = new System.Drawing.Size(280, 30);
            this.label_3Status.Text = "";
            // 
            // label_3TimeText
            // 
            this.label_3TimeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_3TimeText.Location = new System.Drawing.Point(20, 60);
            this.label_3TimeText.Name = "label_3TimeText";
            this.label_3TimeText.Size = new System.Drawing.Size(125, 24);
            this.label_3TimeText.Text = "Time:";
            // 
            // label_3DispalyTime
            // 
            this.label_3DispalyTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_3DispalyTime.Location = new System.Drawing.Point(150, 60);
            this.label_3DispalyTime.Name = "label_3DispalyTime";
            this.label_3DispalyTime.Size = new System.Drawing.Size(150, 24);
            this.label_3DispalyTime.Text = "00:00:00";
            // 
            // label_3CurrentText
            // 
            this.label_3CurrentText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_3CurrentText.Location = new System.Drawing.Point(20, 90);
            this.label_3CurrentText.Name = "label_3CurrentText";
            this.label_3CurrentText.Size = new System.Drawing.Size(125, 24);
            this.label_3CurrentText.Text = "Current:";
            // 
            // label_3DisplayCurrent
            // 
            this.label_3DisplayCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_3DisplayCurrent.Location = new System.Drawing.Point(150, 90);
            this.label_3DisplayCurrent.Name = "label_3DisplayCurrent";
            this.label_3DisplayCurrent.Size = new System.Drawing.Size(150, 24);
            this.label_3DisplayCurrent.Text = "0.00A";
            // 
            // label_3VoltageText
            // 
            this.label_3VoltageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_3VoltageText.Location = new System.Drawing.Point(20, 120);
            this.label_3VoltageText.Name = "label_3VoltageText";
            this.label_3VoltageText.Size = new System.Drawing.Size(125, 24);
            this.label_3VoltageText.Text = "Voltage:";
            // 
            // label_3DispalyVoltage
            // 
            this.label_3DispalyVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_3DispalyVoltage.Location = new System.Drawing.Point(150, 120);
            this.label_3DispalyVoltage.Name = "label_3DispalyVoltage";
            this.label_3DispalyVoltage.Size = new System.Drawing.Size(150, 24);
            this.label_3DispalyVoltage.Text = "0.00V";
            // 
            // label_3WattageText
            // 
            this.label_3WattageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_3WattageText.Location = new System.Drawing.Point(20, 150);
            this.label_3WattageText.Name = "label_3WattageText";
            this.label_3WattageText.Size = new System.Drawing.Size(125, 24);
            this.label_3WattageText.Text = "Wattage:";
            // 
            // label_3Wattage
            // 
            this.label_3Wattage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_3Wattage.Location = new System.Drawing.Point(150, 150);
            this.label_3Wattage.Name = "label_3Wattage";
            this.label_3Wattage.Size = new System.Drawing.Size(150, 24);
            this.label_3Wattage.Text = "0.00W";
            // 
            // label_3CapacityText
            // 
            this.label_3CapacityText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_3CapacityText.Location = new System.Drawing.Point(20, 180);
            this.label_3CapacityText.Name = "label_3CapacityText";
            this.label_3CapacityText.Size = new System.Drawing.Size(125, 24);
            this.label_3CapacityText.Text = "Capacity:";
            // 
            // label_3DisplayCapacity
            // 
            this.label_3DisplayCapacity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_3DisplayCapacity.Location = new System.Drawing.Point(150, 180);
            this.label_3DisplayCapacity.Name = "label_3DisplayCapacity";
            this.label_3DisplayCapacity.Size = new System.Drawing.Size(150, 24);
            this.label_3DisplayCapacity.Text = "0mAh";
            // 
            // label_3WattHourText
            // 
            this.label_3WattHourText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_3WattHourText.Location = new System.Drawing.Point(20, 210);
            this.label_3WattHourText.Name = "label_3WattHourText";
            this.label_3WattHourText.Size = new System.Drawing.Size(125, 24);
            this.label_3WattHourText.Text = "Watt-Hour:";
            // 
            // label_3Watt_Hour
            // 
            this.label_3Watt_Hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_3Watt_Hour.Location = new System.Drawing.Point(150, 210);
            this.label_3Watt_Hour.Name = "label_3Watt_Hour";
            this.label_3Watt_Hour.Size = new System.Drawing.Size(150, 24);
            this.label_3Watt_Hour.Text = "0.00Wh";
            // 
            // label_3SysTempText
            // 
            this.label_3SysTempText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_3SysTempText.Location = new System.Drawing.Point(20, 240);
            this.label_3SysTempText.Name = "label_3SysTempText";
            this.label_3SysTempText.Size = new System.Drawing.Size(125, 24);
            this.label_3SysTempText.Text = "SysTemp:";
            // 
            // label_3SysTemp
            // 
            this.label_3SysTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_3SysTemp.Location = new System.Drawing.Point(150, 240);
            this.label_3SysTemp.Name = "label_3SysTemp";
            this.label_3SysTemp.Size = new System.Drawing.Size(150, 24);
            this.label_3SysTemp.Text = "0℃";
            // 
            // label_3Cell1
            // 
            this.label_3Cell1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_3Cell1.Location = new System.Drawing.Point(20, 280);
            this.label_3Cell1.Name = "label_3Cell1";
            this.label_3Cell1.Size = new System.Drawing.Size(135, 24);
            this.label_3Cell1.Text = "Cell1: 0.0V";
            this.label_3Cell1.Visible = false;
            // 
            // label_3Cell2
            // 
            this.label_3Cell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_3Cell2.Location = new System.Drawing.Point(160, 280);
            this.label_3Cell2.Name = "label_3Cell2";
            this.label_3Cell2.Size = new System.Drawing.Size(135, 24);
            this.label_3Cell2.Text = "Cell2: 0.0V";
            this.label_3Cell2.Visible = false;
            // 
            // label_3Cell3
            // 
            this.label_3Cell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_3Cell3.Location = new System.Drawing.Point(20, 308);
            this.label_3Cell3.Name = "label_3Cell3";
            this.label_3Cell3.Size = new System.Drawing.Size(135, 24);
            this.label_3Cell3.Text = "Cell3: 0.0V";
            this.label_3Cell3.Visible = false;
            // 
            // label_3Cell4
            // 
            this.label_3Cell4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_3Cell4.Location = new System.Drawing.Point(160, 308);
            this.label_3Cell4.Name = "label_3Cell4";
            this.label_3Cell4.Size = new System.Drawing.Size(135, 24);
            this.label_3Cell4.Text = "Cell4: 0.0V";
            this.label_3Cell4.Visible = false;
            // 
            // label_3Cell5
            // 
            this.label_3Cell5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_3Cell5.Location = new System.Drawing.Point(20, 336);
            this.label_3Cell5.Name = "label_3Cell5";
            this.label_3Cell5.Size = new System.Drawing.Size(135, 24);
            this.label_3Cell5.Text = "Cell5: 0.0V";
            this.label_3Cell5.Visible = false;
            // 
            // label_3Cell6
            // 
            this.label_3Cell6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_3Cell6.Location = new System.Drawing.Point(160, 336);
            this.label_3Cell6.Name = "label_3Cell6";
            this.label_3Cell6.Size = new System.Drawing.Size(135, 24);
            this.label_3Cell6.Text = "Cell6: 0.0V";
            this.label_3Cell6.Visible = false;
            // 
            // label_3Setting
            // 
            this.label_3Setting.BackColor = System.Drawing.Color.White;
            this.label_3Setting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_3Setting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_3Setting.Location = new System.Drawing.Point(20, 370);
            this.label_3Setting.Name = "label_3Setting";
            this.label_3Setting.Size = new System.Drawing.Size(280, 140);
            this.label_3Setting.Text = "";
            // 
            // button_3Start
            // 
            this.button_3Start.BackColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.button_3Start.Enabled = false;
            this.button_3Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_3Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.button_3Start.ForeColor = System.Drawing.Color.White;
            this.button_3Start.Location = new System.Drawing.Point(20, 520);
            this.button_3Start.Name = "button_3Start";
            this.button_3Start.Size = new System.Drawing.Size(280, 40);
            this.button_3Start.Text = "Start";
            this.button_3Start.UseVisualStyleBackColor = false;
            this.button_3Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // zedGraph_3
            // 
            this.zedGraph_3.Location = new System.Drawing.Point(310, 10);
            this.zedGraph_3.Name = "zedGraph_3";
            this.zedGraph_3.Size = new System.Drawing.Size(595, 550);
            // 
            // tabPageD
            // 
            this.tabPageD.Controls.Add(this.label_4Status);
            this.tabPageD.Controls.Add(this.label_4TimeText);
            this.tabPageD.Controls.Add(this.label_4DispalyTime);
            this.tabPageD.Controls.Add(this.label_4CurrentText);
            this.tabPageD.Controls.Add(this.label_4DisplayCurrent);
            this.tabPageD.Controls.Add(this.label_4VoltageText);
            this.tabPageD.Controls.Add(this.label_4DispalyVoltage);
            this.tabPageD.Controls.Add(this.label_4WattageText);
            this.tabPageD.Controls.Add(this.label_4Wattage);
            this.tabPageD.Controls.Add(this.label_4CapacityText);
            this.tabPageD.Controls.Add(this.label_4DisplayCapacity);
            this.tabPageD.Controls.Add(this.label_4WattHourText);
            this.tabPageD.Controls.Add(this.label_4Watt_Hour);
            this.tabPageD.Controls.Add(this.label_4SysTempText);
            this.tabPageD.Controls.Add(this.label_4SysTemp);
            this.tabPageD.Controls.Add(this.label_4Cell1);
            this.tabPageD.Controls.Add(this.label_4Cell2);
            this.tabPageD.Controls.Add(this.label_4Cell3);
            this.tabPageD.Controls.Add(this.label_4Cell4);
            this.tabPageD.Controls.Add(this.label_4Cell5);
            this.tabPageD.Controls.Add(this.label_4Cell6);
            this.tabPageD.Controls.Add(this.label_4Setting);
            this.tabPageD.Controls.Add(this.button_4Start);
            this.tabPageD.Controls.Add(this.zedGraph_4);
            this.tabPageD.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageD.Location = new System.Drawing.Point(4, 25);
            this.tabPageD.Name = "tabPageD";
            this.tabPageD.Size = new System.Drawing.Size(917, 571);
            this.tabPageD.Text = "Port D";
            // 
            // label_4Status
            // 
            this.label_4Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.label_4Status.Location = new System.Drawing.Point(20, 15);
            this.label_4Status.Name = "label_4Status";
            this.label_4Status.Size = new System.Drawing.Size(280, 30);
            this.label_4Status.Text = "";
            // 
            // label_4TimeText
            // 
            this.label_4TimeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_4TimeText.Location = new System.Drawing.Point(20, 60);
            this.label_4TimeText.Name = "label_4TimeText";
            this.label_4TimeText.Size = new System.Drawing.Size(125, 24);
            this.label_4TimeText.Text = "Time:";
            // 
            // label_4DispalyTime
            // 
            this.label_4DispalyTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_4DispalyTime.Location = new System.Drawing.Point(150, 60);
            this.label_4DispalyTime.Name = "label_4DispalyTime";
            this.label_4DispalyTime.Size = new System.Drawing.Size(150, 24);
            this.label_4DispalyTime.Text = "00:00:00";
            // 
            // label_4CurrentText
            // 
            this.label_4CurrentText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_4CurrentText.Location = new System.Drawing.Point(20, 90);
            this.label_4CurrentText.Name = "label_4CurrentText";
            this.label_4CurrentText.Size = new System.Drawing.Size(125, 24);
            this.label_4CurrentText.Text = "Current:";
            // 
            // label_4DisplayCurrent
            // 
            this.label_4DisplayCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_4DisplayCurrent.Location = new System.Drawing.Point(150, 90);
            this.label_4DisplayCurrent.Name = "label_4DisplayCurrent";
            this.label_4DisplayCurrent.Size = new System.Drawing.Size(150, 24);
            this.label_4DisplayCurrent.Text = "0.00A";
            // 
            // label_4VoltageText
            // 
            this.label_4VoltageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_4VoltageText.Location = new System.Drawing.Point(20, 120);
            this.label_4VoltageText.Name = "label_4VoltageText";
            this.label_4VoltageText.Size = new System.Drawing.Size(125, 24);
            this.label_4VoltageText.Text = "Voltage:";
            // 
            // label_4DispalyVoltage
            // 
            this.label_4DispalyVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_4DispalyVoltage.Location = new System.Drawing.Point(150, 120);
            this.label_4DispalyVoltage.Name = "label_4DispalyVoltage";
            this.label_4DispalyVoltage.Size = new System.Drawing.Size(150, 24);
            this.label_4DispalyVoltage.Text = "0.00V";
            // 
            // label_4WattageText
            // 
            this.label_4WattageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_4WattageText.Location = new System.Drawing.Point(20, 150);
            this.label_4WattageText.Name = "label_4WattageText";
            this.label_4WattageText.Size = new System.Drawing.Size(125, 24);
            this.label_4WattageText.Text = "Wattage:";
            // 
            // label_4Wattage
            // 
            this.label_4Wattage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_4Wattage.Location = new System.Drawing.Point(150, 150);
            this.label_4Wattage.Name = "label_4Wattage";
            this.label_4Wattage.Size = new System.Drawing.Size(150, 24);
            this.label_4Wattage.Text = "0.00W";
            // 
            // label_4CapacityText
            // 
            this.label_4CapacityText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_4CapacityText.Location = new System.Drawing.Point(20, 180);
            this.label_4CapacityText.Name = "label_4CapacityText";
            this.label_4CapacityText.Size = new System.Drawing.Size(125, 24);
            this.label_4CapacityText.Text = "Capacity:";
            // 
            // label_4DisplayCapacity
            // 
            this.label_4DisplayCapacity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_4DisplayCapacity.Location = new System.Drawing.Point(150, 180);
            this.label_4DisplayCapacity.Name = "label_4DisplayCapacity";
            this.label_4DisplayCapacity.Size = new System.Drawing.Size(150, 24);
            this.label_4DisplayCapacity.Text = "0mAh";
            // 
            // label_4WattHourText
            // 
            this.label_4WattHourText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_4WattHourText.Location = new System.Drawing.Point(20, 210);
            this.label_4WattHourText.Name = "label_4WattHourText";
            this.label_4WattHourText.Size = new System.Drawing.Size(125, 24);
            this.label_4WattHourText.Text = "Watt-Hour:";
            // 
            // label_4Watt_Hour
            // 
            this.label_4Watt_Hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_4Watt_Hour.Location = new System.Drawing.Point(150, 210);
            this.label_4Watt_Hour.Name = "label_4Watt_Hour";
            this.label_4Watt_Hour.Size = new System.Drawing.Size(150, 24);
            this.label_4Watt_Hour.Text = "0.00Wh";
            // 
            // label_4SysTempText
            // 
            this.label_4SysTempText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label_4SysTempText.Location = new System.Drawing.Point(20, 240);
            this.label_4SysTempText.Name = "label_4SysTempText";
            this.label_4SysTempText.Size = new System.Drawing.Size(125, 24);
            this.label_4SysTempText.Text = "SysTemp:";
            // 
            // label_4SysTemp
            // 
            this.label_4SysTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_4SysTemp.Location = new System.Drawing.Point(150, 240);
            this.label_4SysTemp.Name = "label_4SysTemp";
            this.label_4SysTemp.Size = new System.Drawing.Size(150, 24);
            this.label_4SysTemp.Text = "0℃";
            // 
            // label_4Cell1
            // 
            this.label_4Cell1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_4Cell1.Location = new System.Drawing.Point(20, 280);
            this.label_4Cell1.Name = "label_4Cell1";
            this.label_4Cell1.Size = new System.Drawing.Size(135, 24);
            this.label_4Cell1.Text = "Cell1: 0.0V";
            this.label_4Cell1.Visible = false;
            // 
            // label_4Cell2
            // 
            this.label_4Cell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_4Cell2.Location = new System.Drawing.Point(160, 280);
            this.label_4Cell2.Name = "label_4Cell2";
            this.label_4Cell2.Size = new System.Drawing.Size(135, 24);
            this.label_4Cell2.Text = "Cell2: 0.0V";
            this.label_4Cell2.Visible = false;
            // 
            // label_4Cell3
            // 
            this.label_4Cell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_4Cell3.Location = new System.Drawing.Point(20, 308);
            this.label_4Cell3.Name = "label_4Cell3";
            this.label_4Cell3.Size = new System.Drawing.Size(135, 24);
            this.label_4Cell3.Text = "Cell3: 0.0V";
            this.label_4Cell3.Visible = false;
            // 
            // label_4Cell4
            // 
            this.label_4Cell4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_4Cell4.Location = new System.Drawing.Point(160, 308);
            this.label_4Cell4.Name = "label_4Cell4";
            this.label_4Cell4.Size = new System.Drawing.Size(135, 24);
            this.label_4Cell4.Text = "Cell4: 0.0V";
            this.label_4Cell4.Visible = false;
            // 
            // label_4Cell5
            // 
            this.label_4Cell5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_4Cell5.Location = new System.Drawing.Point(20, 336);
            this.label_4Cell5.Name = "label_4Cell5";
            this.label_4Cell5.Size = new System.Drawing.Size(135, 24);
            this.label_4Cell5.Text = "Cell5: 0.0V";
            this.label_4Cell5.Visible = false;
            // 
            // label_4Cell6
            // 
            this.label_4Cell6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_4Cell6.Location = new System.Drawing.Point(160, 336);
            this.label_4Cell6.Name = "label_4Cell6";
            this.label_4Cell6.Size = new System.Drawing.Size(135, 24);
            this.label_4Cell6.Text = "Cell6: 0.0V";
            this.label_4Cell6.Visible = false;
            // 
            // label_4Setting
            // 
            this.label_4Setting.BackColor = System.Drawing.Color.White;
            this.label_4Setting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_4Setting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_4Setting.Location = new System.Drawing.Point(20, 370);
            this.label_4Setting.Name = "label_4Setting";
            this.label_4Setting.Size = new System.Drawing.Size(280, 140);
            this.label_4Setting.Text = "";
            // 
            // button_4Start
            // 
            this.button_4Start.BackColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.button_4Start.Enabled = false;
            this.button_4Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_4Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.button_4Start.ForeColor = System.Drawing.Color.White;
            this.button_4Start.Location = new System.Drawing.Point(20, 520);
            this.button_4Start.Name = "button_4Start";
            this.button_4Start.Size = new System.Drawing.Size(280, 40);
            this.button_4Start.Text = "Start";
            this.button_4Start.UseVisualStyleBackColor = false;
            this.button_4Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // zedGraph_4
            // 
            this.zedGraph_4.Location = new System.Drawing.Point(310, 10);
            this.zedGraph_4.Name = "zedGraph_4";
            this.zedGraph_4.Size = new System.Drawing.Size(595, 550);
            // 
            // ChargeWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(925, 600);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ChargeWindow";
            this.Text = "ChargeWindow";
            this.Controls.Add(this.TabControl1);
            this.TabControl1.ResumeLayout(false);
            this.TabControl1.PerformLayout();
            this.tabPageA.ResumeLayout(false);
            this.tabPageA.PerformLayout();
            this.tabPageB.ResumeLayout(false);
            this.tabPageB.PerformLayout();
            this.tabPageC.ResumeLayout(false);
            this.tabPageC.PerformLayout();
            this.tabPageD.ResumeLayout(false);
            this.tabPageD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TabControl TabControl1;
        public System.Windows.Forms.TabPage tabPageA;
        public System.Windows.Forms.Label label_1Status;
        private System.Windows.Forms.Label label_1TimeText;
        public System.Windows.Forms.Label label_1DispalyTime;
        private System.Windows.Forms.Label label_1CurrentText;
        public System.Windows.Forms.Label label_1DisplayCurrent;
        private System.Windows.Forms.Label label_1VoltageText;
        public System.Windows.Forms.Label label_1DispalyVoltage;
        private System.Windows.Forms.Label label_1WattageText;
        public System.Windows.Forms.Label label_1Wattage;
        private System.Windows.Forms.Label label_1CapacityText;
        public System.Windows.Forms.Label label_1DisplayCapacity;
        private System.Windows.Forms.Label label_1WattHourText;
        public System.Windows.Forms.Label label_1Watt_Hour;
        private System.Windows.Forms.Label label_1SysTempText;
        public System.Windows.Forms.Label label_1SysTemp;
        public System.Windows.Forms.Label label_1Cell1;
        public System.Windows.Forms.Label label_1Cell2;
        public System.Windows.Forms.Label label_1Cell3;
        public System.Windows.Forms.Label label_1Cell4;
        public System.Windows.Forms.Label label_1Cell5;
        public System.Windows.Forms.Label label_1Cell6;
        public System.Windows.Forms.Label label_1Setting;
        public System.Windows.Forms.Button button_1Start;
        public ZedGraph.ZedGraphControl zedGraph_1;
        public System.Windows.Forms.TabPage tabPageB;
        public System.Windows.Forms.Label label_2Status;
        private System.Windows.Forms.Label label_2TimeText;
        public System.Windows.Forms.Label label_2DispalyTime;
        private System.Windows.Forms.Label label_2CurrentText;
        public System.Windows.Forms.Label label_2DisplayCurrent;
        private System.Windows.Forms.Label label_2VoltageText;
        public System.Windows.Forms.Label label_2DispalyVoltage;
        private System.Windows.Forms.Label label_2WattageText;
        public System.Windows.Forms.Label label_2Wattage;
        private System.Windows.Forms.Label label_2CapacityText;
        public System.Windows.Forms.Label label_2DisplayCapacity;
        private System.Windows.Forms.Label label_2WattHourText;
        public System.Windows.Forms.Label label_2Watt_Hour;
        private System.Windows.Forms.Label label_2SysTempText;
        public System.Windows.Forms.Label label_2SysTemp;
        public System.Windows.Forms.Label label_2Cell1;
        public System.Windows.Forms.Label label_2Cell2;
        public System.Windows.Forms.Label label_2Cell3;
        public System.Windows.Forms.Label label_2Cell4;
        public System.Windows.Forms.Label label_2Cell5;
        public System.Windows.Forms.Label label_2Cell6;
        public System.Windows.Forms.Label label_2Setting;
        public System.Windows.Forms.Button button_2Start;
        public ZedGraph.ZedGraphControl zedGraph_2;
        public System.Windows.Forms.TabPage tabPageC;
        public System.Windows.Forms.Label label_3Status;
        private System.Windows.Forms.Label label_3TimeText;
        public System.Windows.Forms.Label label_3DispalyTime;
        private System.Windows.Forms.Label label_3CurrentText;
        public System.Windows.Forms.Label label_3DisplayCurrent;
        private System.Windows.Forms.Label label_3VoltageText;
        public System.Windows.Forms.Label label_3DispalyVoltage;
        private System.Windows.Forms.Label label_3WattageText;
        public System.Windows.Forms.Label label_3Wattage;
        private System.Windows.Forms.Label label_3CapacityText;
        public System.Windows.Forms.Label label_3DisplayCapacity;
        private System.Windows.Forms.Label label_3WattHourText;
        public System.Windows.Forms.Label label_3Watt_Hour;
        private System.Windows.Forms.Label label_3SysTempText;
        public System.Windows.Forms.Label label_3SysTemp;
        public System.Windows.Forms.Label label_3Cell1;
        public System.Windows.Forms.Label label_3Cell2;
        public System.Windows.Forms.Label label_3Cell3;
        public System.Windows.Forms.Label label_3Cell4;
        public System.Windows.Forms.Label label_3Cell5;
        public System.Windows.Forms.Label label_3Cell6;
        public System.Windows.Forms.Label label_3Setting;
        public System.Windows.Forms.Button button_3Start;
        public ZedGraph.ZedGraphControl zedGraph_3;
        public System.Windows.Forms.TabPage tabPageD;
        public System.Windows.Forms.Label label_4Status;
        private System.Windows.Forms.Label label_4TimeText;
        public System.Windows.Forms.Label label_4DispalyTime;
        private System.Windows.Forms.Label label_4CurrentText;
        public System.Windows.Forms.Label label_4DisplayCurrent;
        private System.Windows.Forms.Label label_4VoltageText;
        public System.Windows.Forms.Label label_4DispalyVoltage;
        private System.Windows.Forms.Label label_4WattageText;
        public System.Windows.Forms.Label label_4Wattage;
        private System.Windows.Forms.Label label_4CapacityText;
        public System.Windows.Forms.Label label_4DisplayCapacity;
        private System.Windows.Forms.Label label_4WattHourText;
        public System.Windows.Forms.Label label_4Watt_Hour;
        private System.Windows.Forms.Label label_4SysTempText;
        public System.Windows.Forms.Label label_4SysTemp;
        public System.Windows.Forms.Label label_4Cell1;
        public System.Windows.Forms.Label label_4Cell2;
        public System.Windows.Forms.Label label_4Cell3;
        public System.Windows.Forms.Label label_4Cell4;
        public System.Windows.Forms.Label label_4Cell5;
        public System.Windows.Forms.Label label_4Cell6;
        public System.Windows.Forms.Label label_4Setting;
        public System.Windows.Forms.Button button_4Start;
        public ZedGraph.ZedGraphControl zedGraph_4;
    }
}
