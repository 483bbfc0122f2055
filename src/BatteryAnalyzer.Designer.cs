namespace ChargeMaster3
{
    partial class BatteryAnalyzer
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
            this.label_Type = new System.Windows.Forms.Label();
            this.comboBox_BatteryType = new System.Windows.Forms.ComboBox();
            this.label_Cells = new System.Windows.Forms.Label();
            this.numericUpDown_Cells = new System.Windows.Forms.NumericUpDown();
            this.label_Current = new System.Windows.Forms.Label();
            this.numericUpDown_Current = new System.Windows.Forms.NumericUpDown();
            this.pictureBox_start = new System.Windows.Forms.PictureBox();
            this.label_start = new System.Windows.Forms.Label();
            this.pictureBox_newTest = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_statusStr = new System.Windows.Forms.TextBox();
            this.label_V = new System.Windows.Forms.Label();
            this.textBox_V = new System.Windows.Forms.TextBox();
            this.label_A = new System.Windows.Forms.Label();
            this.textBox_A = new System.Windows.Forms.TextBox();
            this.label_W = new System.Windows.Forms.Label();
            this.textBox_W = new System.Windows.Forms.TextBox();
            this.label_sec = new System.Windows.Forms.Label();
            this.textBox_sec = new System.Windows.Forms.TextBox();
            this.label_C1 = new System.Windows.Forms.Label();
            this.textBox_C1 = new System.Windows.Forms.TextBox();
            this.label_C2 = new System.Windows.Forms.Label();
            this.textBox_C2 = new System.Windows.Forms.TextBox();
            this.label_C3 = new System.Windows.Forms.Label();
            this.textBox_C3 = new System.Windows.Forms.TextBox();
            this.label_C4 = new System.Windows.Forms.Label();
            this.textBox_C4 = new System.Windows.Forms.TextBox();
            this.label_C5 = new System.Windows.Forms.Label();
            this.textBox_C5 = new System.Windows.Forms.TextBox();
            this.label_C6 = new System.Windows.Forms.Label();
            this.textBox_C6 = new System.Windows.Forms.TextBox();
            this.zedGraph_work = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // label_Type
            // 
            this.label_Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_Type.Location = new System.Drawing.Point(10, 15);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(105, 21);
            this.label_Type.Text = "Battery Type:";
            // 
            // comboBox_BatteryType
            // 
            this.comboBox_BatteryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BatteryType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBox_BatteryType.FormattingEnabled = true;
            this.comboBox_BatteryType.Location = new System.Drawing.Point(120, 12);
            this.comboBox_BatteryType.Name = "comboBox_BatteryType";
            this.comboBox_BatteryType.Size = new System.Drawing.Size(170, 24);
            this.comboBox_BatteryType.SelectedIndexChanged += new System.EventHandler(this.comboBox_BatteryType_SelectedIndexChanged);
            // 
            // label_Cells
            // 
            this.label_Cells.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_Cells.Location = new System.Drawing.Point(10, 50);
            this.label_Cells.Name = "label_Cells";
            this.label_Cells.Size = new System.Drawing.Size(105, 21);
            this.label_Cells.Text = "Cells:";
            // 
            // numericUpDown_Cells
            // 
            this.numericUpDown_Cells.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.numericUpDown_Cells.Location = new System.Drawing.Point(120, 48);
            this.numericUpDown_Cells.Maximum = new decimal(new int[] {6, 0, 0, 0});
            this.numericUpDown_Cells.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown_Cells.Name = "numericUpDown_Cells";
            this.numericUpDown_Cells.Size = new System.Drawing.Size(80, 22);
            this.numericUpDown_Cells.Value = new decimal(new int[] {2, 0, 0, 0});
            // 
            // label_Current
            // 
            this.label_Current.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_Current.Location = new System.Drawing.Point(10, 85);
            this.label_Current.Name = "label_Current";
            this.label_Current.Size = new System.Drawing.Size(105, 21);
            this.label_Current.Text = "Current (A):";
            // 
            // numericUpDown_Current
            // 
            this.numericUpDown_Current.DecimalPlaces = 1;
            this.numericUpDown_Current.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.numericUpDown_Current.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.numericUpDown_Current.Location = new System.Drawing.Point(120, 83);
            this.numericUpDown_Current.Maximum = new decimal(new int[] {2, 0, 0, 0});
            this.numericUpDown_Current.Minimum = new decimal(new int[] {1, 0, 0, 65536});
            this.numericUpDown_Current.Name = "numericUpDown_Current";
            this.numericUpDown_Current.Size = new System.Drawing.Size(80, 22);
            this.numericUpDown_Current.Value = new decimal(new int[] {5, 0, 0, 65536});
            // 
            // pictureBox_start
            // 
            this.pictureBox_start.BackColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.pictureBox_start.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_start.Image = global::ChargeMaster3.ResourceImage.start_test;
            this.pictureBox_start.Location = new System.Drawing.Point(30, 125);
            this.pictureBox_start.Name = "pictureBox_start";
            this.pictureBox_start.Size = new System.Drawing.Size(80, 80);
            this.pictureBox_start.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_start.TabStop = false;
            this.pictureBox_start.Click += new System.EventHandler(this.pictureBox_start_Click);
            // 
            // label_start
            // 
            this.label_start.Location = new System.Drawing.Point(20, 210);
            this.label_start.Name = "label_start";
            this.label_start.Size = new System.Drawing.Size(100, 20);
            this.label_start.Text = "Start / Stop";
            this.label_start.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_newTest
            // 
            this.pictureBox_newTest.BackColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.pictureBox_newTest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_newTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_newTest.Enabled = false;
            this.pictureBox_newTest.Location = new System.Drawing.Point(180, 125);
            this.pictureBox_newTest.Name = "pictureBox_newTest";
            this.pictureBox_newTest.Size = new System.Drawing.Size(80, 80);
            this.pictureBox_newTest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_newTest.TabStop = false;
            this.pictureBox_newTest.Click += new System.EventHandler(this.pictureBox_newTest_Click);
            // 
            // label24
            // 
            this.label24.Enabled = false;
            this.label24.Location = new System.Drawing.Point(170, 210);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 16);
            this.label24.Text = "New";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.Enabled = false;
            this.label25.Location = new System.Drawing.Point(170, 226);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 16);
            this.label25.Text = "Test";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_statusStr
            // 
            this.textBox_statusStr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_statusStr.Location = new System.Drawing.Point(10, 255);
            this.textBox_statusStr.Name = "textBox_statusStr";
            this.textBox_statusStr.ReadOnly = true;
            this.textBox_statusStr.Size = new System.Drawing.Size(280, 26);
            this.textBox_statusStr.Text = "Standby";
            this.textBox_statusStr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_V
            // 
            this.label_V.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_V.Location = new System.Drawing.Point(10, 303);
            this.label_V.Name = "label_V";
            this.label_V.Size = new System.Drawing.Size(105, 21);
            this.label_V.Text = "Voltage (V):";
            // 
            // textBox_V
            // 
            this.textBox_V.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_V.Location = new System.Drawing.Point(120, 300);
            this.textBox_V.Name = "textBox_V";
            this.textBox_V.ReadOnly = true;
            this.textBox_V.Size = new System.Drawing.Size(170, 22);
            // 
            // label_A
            // 
            this.label_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_A.Location = new System.Drawing.Point(10, 338);
            this.label_A.Name = "label_A";
            this.label_A.Size = new System.Drawing.Size(105, 21);
            this.label_A.Text = "Current (A):";
            // 
            // textBox_A
            // 
            this.textBox_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_A.Location = new System.Drawing.Point(120, 335);
            this.textBox_A.Name = "textBox_A";
            this.textBox_A.ReadOnly = true;
            this.textBox_A.Size = new System.Drawing.Size(170, 22);
            // 
            // label_W
            // 
            this.label_W.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_W.Location = new System.Drawing.Point(10, 373);
            this.label_W.Name = "label_W";
            this.label_W.Size = new System.Drawing.Size(105, 21);
            this.label_W.Text = "Power (W):";
            // 
            // textBox_W
            // 
            this.textBox_W.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_W.Location = new System.Drawing.Point(120, 370);
            this.textBox_W.Name = "textBox_W";
            this.textBox_W.ReadOnly = true;
            this.textBox_W.Size = new System.Drawing.Size(170, 22);
            // 
            // label_sec
            // 
            this.label_sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_sec.Location = new System.Drawing.Point(10, 408);
            this.label_sec.Name = "label_sec";
            this.label_sec.Size = new System.Drawing.Size(105, 21);
            this.label_sec.Text = "Time:";
            // 
            // textBox_sec
            // 
            this.textBox_sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_sec.Location = new System.Drawing.Point(120, 405);
            this.textBox_sec.Name = "textBox_sec";
            this.textBox_sec.ReadOnly = true;
            this.textBox_sec.Size = new System.Drawing.Size(170, 22);
            // 
            // label_C1
            // 
            this.label_C1.Location = new System.Drawing.Point(10, 453);
            this.label_C1.Name = "label_C1";
            this.label_C1.Size = new System.Drawing.Size(50, 21);
            this.label_C1.Text = "Cell1:";
            this.label_C1.Visible = false;
            // 
            // textBox_C1
            // 
            this.textBox_C1.Location = new System.Drawing.Point(65, 450);
            this.textBox_C1.Name = "textBox_C1";
            this.textBox_C1.ReadOnly = true;
            this.textBox_C1.Size = new System.Drawing.Size(80, 20);
            this.textBox_C1.Visible = false;
            // 
            // label_C2
            // 
            this.label_C2.Location = new System.Drawing.Point(155, 453);
            this.label_C2.Name = "label_C2";
            this.label_C2.Size = new System.Drawing.Size(50, 21);
            this.label_C2.Text = "Cell2:";
            this.label_C2.Visible = false;
            // 
            // textBox_C2
            // 
            this.textBox_C2.Location = new System.Drawing.Point(210, 450);
            this.textBox_C2.Name = "textBox_C2";
            this.textBox_C2.ReadOnly = true;
            this.textBox_C2.Size = new System.Drawing.Size(80, 20);
            this.textBox_C2.Visible = false;
            // 
            // label_C3
            // 
            this.label_C3.Location = new System.Drawing.Point(10, 488);
            this.label_C3.Name = "label_C3";
            this.label_C3.Size = new System.Drawing.Size(50, 21);
            this.label_C3.Text = "Cell3:";
            this.label_C3.Visible = false;
            // 
            // textBox_C3
            // 
            this.textBox_C3.Location = new System.Drawing.Point(65, 485);
            this.textBox_C3.Name = "textBox_C3";
            this.textBox_C3.ReadOnly = true;
            this.textBox_C3.Size = new System.Drawing.Size(80, 20);
            this.textBox_C3.Visible = false;
            // 
            // label_C4
            // 
            this.label_C4.Location = new System.Drawing.Point(155, 488);
            this.label_C4.Name = "label_C4";
            this.label_C4.Size = new System.Drawing.Size(50, 21);
            this.label_C4.Text = "Cell4:";
            this.label_C4.Visible = false;
            // 
            // textBox_C4
            // 
            this.textBox_C4.Location = new System.Drawing.Point(210, 485);
            this.textBox_C4.Name = "textBox_C4";
            this.textBox_C4.ReadOnly = true;
            this.textBox_C4.Size = new System.Drawing.Size(80, 20);
            this.textBox_C4.Visible = false;
            // 
            // label_C5
            // 
            this.label_C5.Location = new System.Drawing.Point(10, 523);
            this.label_C5.Name = "label_C5";
            this.label_C5.Size = new System.Drawing.Size(50, 21);
            this.label_C5.Text = "Cell5:";
            this.label_C5.Visible = false;
            // 
            // textBox_C5
            // 
            this.textBox_C5.Location = new System.Drawing.Point(65, 520);
            this.textBox_C5.Name = "textBox_C5";
            this.textBox_C5.ReadOnly = true;
            this.textBox_C5.Size = new System.Drawing.Size(80, 20);
            this.textBox_C5.Visible = false;
            // 
            // label_C6
            // 
            this.label_C6.Location = new System.Drawing.Point(155, 523);
            this.label_C6.Name = "label_C6";
            this.label_C6.Size = new System.Drawing.Size(50, 21);
            this.label_C6.Text = "Cell6:";
            this.label_C6.Visible = false;
            // 
            // textBox_C6
            // 
            this.textBox_C6.Location = new System.Drawing.Point(210, 520);
            this.textBox_C6.Name = "textBox_C6";
            this.textBox_C6.ReadOnly = true;
            this.textBox_C6.Size = new System.Drawing.Size(80, 20);
            this.textBox_C6.Visible = false;
            // 
            // zedGraph_work
            // 
            this.zedGraph_work.Location = new System.Drawing.Point(305, 10);
            this.zedGraph_work.Name = "zedGraph_work";
            this.zedGraph_work.Size = new System.Drawing.Size(610, 580);
            // 
            // BatteryAnalyzer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(925, 600);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BatteryAnalyzer";
            this.Text = "BatteryAnalyzer";
            this.Controls.Add(this.label_Type);
            this.Controls.Add(this.comboBox_BatteryType);
            this.Controls.Add(this.label_Cells);
            this.Controls.Add(this.numericUpDown_Cells);
            this.Controls.Add(this.label_Current);
            this.Controls.Add(this.numericUpDown_Current);
            this.Controls.Add(this.pictureBox_start);
            this.Controls.Add(this.label_start);
            this.Controls.Add(this.pictureBox_newTest);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.textBox_statusStr);
            this.Controls.Add(this.label_V);
            this.Controls.Add(this.textBox_V);
            this.Controls.Add(this.label_A);
            this.Controls.Add(this.textBox_A);
            this.Controls.Add(this.label_W);
            this.Controls.Add(this.textBox_W);
            this.Controls.Add(this.label_sec);
            this.Controls.Add(this.textBox_sec);
            this.Controls.Add(this.label_C1);
            this.Controls.Add(this.textBox_C1);
            this.Controls.Add(this.label_C2);
            this.Controls.Add(this.textBox_C2);
            this.Controls.Add(this.label_C3);
            this.Controls.Add(this.textBox_C3);
            this.Controls.Add(this.label_C4);
            this.Controls.Add(this.textBox_C4);
            this.Controls.Add(this.label_C5);
            this.Controls.Add(this.textBox_C5);
            this.Controls.Add(this.label_C6);
            this.Controls.Add(this.textBox_C6);
            this.Controls.Add(this.zedGraph_work);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Type;
        public System.Windows.Forms.ComboBox comboBox_BatteryType;
        private System.Windows.Forms.Label label_Cells;
        public System.Windows.Forms.NumericUpDown numericUpDown_Cells;
        private System.Windows.Forms.Label label_Current;
        public System.Windows.Forms.NumericUpDown numericUpDown_Current;
        public System.Windows.Forms.PictureBox pictureBox_start;
        private System.Windows.Forms.Label label_start;
        public System.Windows.Forms.PictureBox pictureBox_newTest;
        public System.Windows.Forms.Label label24;
        public System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox textBox_statusStr;
        private System.Windows.Forms.Label label_V;
        public System.Windows.Forms.TextBox textBox_V;
        private System.Windows.Forms.Label label_A;
        public System.Windows.Forms.TextBox textBox_A;
        private System.Windows.Forms.Label label_W;
        public System.Windows.Forms.TextBox textBox_W;
        private System.Windows.Forms.Label label_sec;
        public System.Windows.Forms.TextBox textBox_sec;
        public System.Windows.Forms.Label label_C1;
        public System.Windows.Forms.TextBox textBox_C1;
        public System.Windows.Forms.Label label_C2;
        public System.Windows.Forms.TextBox textBox_C2;
        public System.Windows.Forms.Label label_C3;
        public System.Windows.Forms.TextBox textBox_C3;
        public System.Windows.Forms.Label label_C4;
        public System.Windows.Forms.TextBox textBox_C4;
        public System.Windows.Forms.Label label_C5;
        public System.Windows.Forms.TextBox textBox_C5;
        public System.Windows.Forms.Label label_C6;
        public System.Windows.Forms.TextBox textBox_C6;
        public ZedGraph.ZedGraphControl zedGraph_work;
    }
}
