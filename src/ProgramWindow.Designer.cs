namespace ChargeMaster3
{
    partial class ProgramWindow
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramWindow));
            this.listBox_store = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.button_Save = new System.Windows.Forms.Button();
            this.comboBox_Battype = new System.Windows.Forms.ComboBox();
            this.comboBox_ChargeMode = new System.Windows.Forms.ComboBox();
            this.colorSlider_ChargeCurrent = new MB.Controls.ColorSlider();
            this.colorSlider_Dischgcur = new MB.Controls.ColorSlider();
            this.colorSlider_Endvol = new MB.Controls.ColorSlider();
            this.colorSlider_Disendvol = new MB.Controls.ColorSlider();
            this.colorSlider_Cycles = new MB.Controls.ColorSlider();
            this.colorSlider_Repeak = new MB.Controls.ColorSlider();
            this.colorSlider_Trickle = new MB.Controls.ColorSlider();
            this.label14 = new System.Windows.Forms.Label();
            this.colorSlider_Dpeak = new MB.Controls.ColorSlider();
            this.comboBox_CycMode = new System.Windows.Forms.ComboBox();
            this.label_Cell = new System.Windows.Forms.Label();
            this.label_Chgcur = new System.Windows.Forms.Label();
            this.label_Dischgcur = new System.Windows.Forms.Label();
            this.label_Endvol = new System.Windows.Forms.Label();
            this.label_Disendvol = new System.Windows.Forms.Label();
            this.label_Cycles = new System.Windows.Forms.Label();
            this.label_Repeak = new System.Windows.Forms.Label();
            this.label_Trickle = new System.Windows.Forms.Label();
            this.label_Dpeak = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.colorSlider_Cells = new MB.Controls.ColorSlider();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_store
            // 
            resources.ApplyResources(this.listBox_store, "listBox_store");
            this.listBox_store.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.listBox_store.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox_store.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.listBox_store.FormattingEnabled = true;
            this.listBox_store.Name = "listBox_store";
            this.listBox_store.SelectedIndexChanged += new System.EventHandler(this.listBox_store_SelectedIndexChanged);
            this.listBox_store.DoubleClick += new System.EventHandler(this.listBox_store_DoubleClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label3.Name = "label3";
            // 
            // textBox_Name
            // 
            resources.ApplyResources(this.textBox_Name, "textBox_Name");
            this.textBox_Name.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.textBox_Name.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label13.Name = "label13";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label15.Name = "label15";
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            resources.ApplyResources(this.button_Save, "button_Save");
            this.button_Save.ForeColor = System.Drawing.Color.White;
            this.button_Save.Name = "button_Save";
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // comboBox_Battype
            // 
            resources.ApplyResources(this.comboBox_Battype, "comboBox_Battype");
            this.comboBox_Battype.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.comboBox_Battype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Battype.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.comboBox_Battype.FormattingEnabled = true;
            this.comboBox_Battype.Name = "comboBox_Battype";
            this.comboBox_Battype.TabStop = false;
            this.comboBox_Battype.SelectedIndexChanged += new System.EventHandler(this.comboBox_Battype_SelectedIndexChanged);
            // 
            // comboBox_ChargeMode
            // 
            resources.ApplyResources(this.comboBox_ChargeMode, "comboBox_ChargeMode");
            this.comboBox_ChargeMode.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.comboBox_ChargeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ChargeMode.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.comboBox_ChargeMode.FormattingEnabled = true;
            this.comboBox_ChargeMode.Name = "comboBox_ChargeMode";
            this.comboBox_ChargeMode.TabStop = false;
            this.comboBox_ChargeMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ChargeMode_SelectedIndexChanged);
            // 
            // colorSlider_ChargeCurrent
            // 
            resources.ApplyResources(this.colorSlider_ChargeCurrent, "colorSlider_ChargeCurrent");
            this.colorSlider_ChargeCurrent.BackColor = System.Drawing.Color.Transparent;
            this.colorSlider_ChargeCurrent.BarInnerColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.colorSlider_ChargeCurrent.BarOuterColor = System.Drawing.Color.FromArgb(133, 133, 133);
            this.colorSlider_ChargeCurrent.BarPenColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.colorSlider_ChargeCurrent.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.colorSlider_ChargeCurrent.ElapsedInnerColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_ChargeCurrent.ElapsedOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_ChargeCurrent.LargeChange = 5u;
            this.colorSlider_ChargeCurrent.Maximum = 200;
            this.colorSlider_ChargeCurrent.Minimum = 1;
            this.colorSlider_ChargeCurrent.Name = "colorSlider_ChargeCurrent";
            this.colorSlider_ChargeCurrent.SmallChange = 1u;
            this.colorSlider_ChargeCurrent.ThumbInnerColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.colorSlider_ChargeCurrent.ThumbOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_ChargeCurrent.ThumbPenColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_ChargeCurrent.ThumbRoundRectSize = new System.Drawing.Size(2, 2);
            this.colorSlider_ChargeCurrent.ThumbSize = 20;
            this.colorSlider_ChargeCurrent.Value = 2;
            this.colorSlider_ChargeCurrent.ValueChanged += new System.EventHandler(this.colorSlider_ChargeCurrent_ValueChanged);
            // 
            // colorSlider_Dischgcur
            // 
            resources.ApplyResources(this.colorSlider_Dischgcur, "colorSlider_Dischgcur");
            this.colorSlider_Dischgcur.BackColor = System.Drawing.Color.Transparent;
            this.colorSlider_Dischgcur.BarInnerColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.colorSlider_Dischgcur.BarOuterColor = System.Drawing.Color.FromArgb(133, 133, 133);
            this.colorSlider_Dischgcur.BarPenColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.colorSlider_Dischgcur.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.colorSlider_Dischgcur.ElapsedInnerColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Dischgcur.ElapsedOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Dischgcur.LargeChange = 5u;
            this.colorSlider_Dischgcur.Maximum = 20;
            this.colorSlider_Dischgcur.Minimum = 1;
            this.colorSlider_Dischgcur.Name = "colorSlider_Dischgcur";
            this.colorSlider_Dischgcur.SmallChange = 1u;
            this.colorSlider_Dischgcur.ThumbInnerColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.colorSlider_Dischgcur.ThumbOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Dischgcur.ThumbPenColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Dischgcur.ThumbRoundRectSize = new System.Drawing.Size(2, 2);
            this.colorSlider_Dischgcur.ThumbSize = 20;
            this.colorSlider_Dischgcur.Value = 1;
            this.colorSlider_Dischgcur.ValueChanged += new System.EventHandler(this.colorSlider_Dischgcur_ValueChanged);
            this.colorSlider_Dischgcur.Scroll += new System.Windows.Forms.ScrollEventHandler(this.colorSlider_Dischgcur_Scroll);
            // 
            // colorSlider_Endvol
            // 
            resources.ApplyResources(this.colorSlider_Endvol, "colorSlider_Endvol");
            this.colorSlider_Endvol.BackColor = System.Drawing.Color.Transparent;
            this.colorSlider_Endvol.BarInnerColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.colorSlider_Endvol.BarOuterColor = System.Drawing.Color.FromArgb(133, 133, 133);
            this.colorSlider_Endvol.BarPenColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.colorSlider_Endvol.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.colorSlider_Endvol.ElapsedInnerColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Endvol.ElapsedOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Endvol.LargeChange = 5u;
            this.colorSlider_Endvol.Maximum = 425;
            this.colorSlider_Endvol.Minimum = 418;
            this.colorSlider_Endvol.Name = "colorSlider_Endvol";
            this.colorSlider_Endvol.SmallChange = 1u;
            this.colorSlider_Endvol.ThumbInnerColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.colorSlider_Endvol.ThumbOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Endvol.ThumbPenColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Endvol.ThumbRoundRectSize = new System.Drawing.Size(2, 2);
            this.colorSlider_Endvol.ThumbSize = 20;
            this.colorSlider_Endvol.Value = 418;
            this.colorSlider_Endvol.ValueChanged += new System.EventHandler(this.colorSlider_Endvol_ValueChanged);
            // 
            // colorSlider_Disendvol
            // 
            resources.ApplyResources(this.colorSlider_Disendvol, "colorSlider_Disendvol");
            this.colorSlider_Disendvol.BackColor = System.Drawing.Color.Transparent;
            this.colorSlider_Disendvol.BarInnerColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.colorSlider_Disendvol.BarOuterColor = System.Drawing.Color.FromArgb(133, 133, 133);
            this.colorSlider_Disendvol.BarPenColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.colorSlider_Disendvol.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.colorSlider_Disendvol.ElapsedInnerColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Disendvol.ElapsedOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Disendvol.LargeChange = 5u;
            this.colorSlider_Disendvol.Maximum = 330;
            this.colorSlider_Disendvol.Minimum = 300;
            this.colorSlider_Disendvol.Name = "colorSlider_Disendvol";
            this.colorSlider_Disendvol.SmallChange = 1u;
            this.colorSlider_Disendvol.ThumbInnerColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.colorSlider_Disendvol.ThumbOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Disendvol.ThumbPenColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Disendvol.ThumbRoundRectSize = new System.Drawing.Size(2, 2);
            this.colorSlider_Disendvol.ThumbSize = 20;
            this.colorSlider_Disendvol.Value = 300;
            this.colorSlider_Disendvol.ValueChanged += new System.EventHandler(this.colorSlider_Disendvol_ValueChanged);
            // 
            // colorSlider_Cycles
            // 
            resources.ApplyResources(this.colorSlider_Cycles, "colorSlider_Cycles");
            this.colorSlider_Cycles.BackColor = System.Drawing.Color.Transparent;
            this.colorSlider_Cycles.BarInnerColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.colorSlider_Cycles.BarOuterColor = System.Drawing.Color.FromArgb(133, 133, 133);
            this.colorSlider_Cycles.BarPenColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.colorSlider_Cycles.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.colorSlider_Cycles.ElapsedInnerColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Cycles.ElapsedOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Cycles.LargeChange = 5u;
            this.colorSlider_Cycles.Maximum = 3;
            this.colorSlider_Cycles.Minimum = 1;
            this.colorSlider_Cycles.Name = "colorSlider_Cycles";
            this.colorSlider_Cycles.SmallChange = 1u;
            this.colorSlider_Cycles.ThumbInnerColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.colorSlider_Cycles.ThumbOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Cycles.ThumbPenColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Cycles.ThumbRoundRectSize = new System.Drawing.Size(2, 2);
            this.colorSlider_Cycles.ThumbSize = 20;
            this.colorSlider_Cycles.Value = 1;
            this.colorSlider_Cycles.ValueChanged += new System.EventHandler(this.colorSlider_Cycles_ValueChanged);
            // 
            // colorSlider_Repeak
            // 
            resources.ApplyResources(this.colorSlider_Repeak, "colorSlider_Repeak");
            this.colorSlider_Repeak.BackColor = System.Drawing.Color.Transparent;
            this.colorSlider_Repeak.BarInnerColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.colorSlider_Repeak.BarOuterColor = System.Drawing.Color.FromArgb(133, 133, 133);
            this.colorSlider_Repeak.BarPenColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.colorSlider_Repeak.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.colorSlider_Repeak.ElapsedInnerColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Repeak.ElapsedOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Repeak.LargeChange = 5u;
            this.colorSlider_Repeak.Maximum = 3;
            this.colorSlider_Repeak.Minimum = 1;
            this.colorSlider_Repeak.Name = "colorSlider_Repeak";
            this.colorSlider_Repeak.SmallChange = 1u;
            this.colorSlider_Repeak.ThumbInnerColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.colorSlider_Repeak.ThumbOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Repeak.ThumbPenColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Repeak.ThumbRoundRectSize = new System.Drawing.Size(2, 2);
            this.colorSlider_Repeak.ThumbSize = 20;
            this.colorSlider_Repeak.Value = 1;
            this.colorSlider_Repeak.ValueChanged += new System.EventHandler(this.colorSlider_Repeak_ValueChanged);
            // 
            // colorSlider_Trickle
            // 
            resources.ApplyResources(this.colorSlider_Trickle, "colorSlider_Trickle");
            this.colorSlider_Trickle.BackColor = System.Drawing.Color.Transparent;
            this.colorSlider_Trickle.BarInnerColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.colorSlider_Trickle.BarOuterColor = System.Drawing.Color.FromArgb(133, 133, 133);
            this.colorSlider_Trickle.BarPenColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.colorSlider_Trickle.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.colorSlider_Trickle.ElapsedInnerColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Trickle.ElapsedOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Trickle.LargeChange = 5u;
            this.colorSlider_Trickle.Maximum = 300;
            this.colorSlider_Trickle.Minimum = 49;
            this.colorSlider_Trickle.Name = "colorSlider_Trickle";
            this.colorSlider_Trickle.SmallChange = 1u;
            this.colorSlider_Trickle.ThumbInnerColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.colorSlider_Trickle.ThumbOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Trickle.ThumbPenColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Trickle.ThumbRoundRectSize = new System.Drawing.Size(2, 2);
            this.colorSlider_Trickle.ThumbSize = 20;
            this.colorSlider_Trickle.Value = 49;
            this.colorSlider_Trickle.ValueChanged += new System.EventHandler(this.colorSlider_Trickle_ValueChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label14.Name = "label14";
            // 
            // colorSlider_Dpeak
            // 
            resources.ApplyResources(this.colorSlider_Dpeak, "colorSlider_Dpeak");
            this.colorSlider_Dpeak.BackColor = System.Drawing.Color.Transparent;
            this.colorSlider_Dpeak.BarInnerColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.colorSlider_Dpeak.BarOuterColor = System.Drawing.Color.FromArgb(133, 133, 133);
            this.colorSlider_Dpeak.BarPenColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.colorSlider_Dpeak.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.colorSlider_Dpeak.ElapsedInnerColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Dpeak.ElapsedOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Dpeak.LargeChange = 5u;
            this.colorSlider_Dpeak.Maximum = 15;
            this.colorSlider_Dpeak.Minimum = 3;
            this.colorSlider_Dpeak.Name = "colorSlider_Dpeak";
            this.colorSlider_Dpeak.SmallChange = 1u;
            this.colorSlider_Dpeak.ThumbInnerColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.colorSlider_Dpeak.ThumbOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Dpeak.ThumbPenColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Dpeak.ThumbRoundRectSize = new System.Drawing.Size(2, 2);
            this.colorSlider_Dpeak.ThumbSize = 20;
            this.colorSlider_Dpeak.Value = 3;
            this.colorSlider_Dpeak.ValueChanged += new System.EventHandler(this.colorSlider_Dpeak_ValueChanged);
            // 
            // comboBox_CycMode
            // 
            resources.ApplyResources(this.comboBox_CycMode, "comboBox_CycMode");
            this.comboBox_CycMode.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.comboBox_CycMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CycMode.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.comboBox_CycMode.FormattingEnabled = true;
            this.comboBox_CycMode.Name = "comboBox_CycMode";
            this.comboBox_CycMode.TabStop = false;
            // 
            // label_Cell
            // 
            resources.ApplyResources(this.label_Cell, "label_Cell");
            this.label_Cell.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label_Cell.Name = "label_Cell";
            // 
            // label_Chgcur
            // 
            resources.ApplyResources(this.label_Chgcur, "label_Chgcur");
            this.label_Chgcur.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label_Chgcur.Name = "label_Chgcur";
            // 
            // label_Dischgcur
            // 
            resources.ApplyResources(this.label_Dischgcur, "label_Dischgcur");
            this.label_Dischgcur.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label_Dischgcur.Name = "label_Dischgcur";
            // 
            // label_Endvol
            // 
            resources.ApplyResources(this.label_Endvol, "label_Endvol");
            this.label_Endvol.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label_Endvol.Name = "label_Endvol";
            // 
            // label_Disendvol
            // 
            resources.ApplyResources(this.label_Disendvol, "label_Disendvol");
            this.label_Disendvol.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label_Disendvol.Name = "label_Disendvol";
            // 
            // label_Cycles
            // 
            resources.ApplyResources(this.label_Cycles, "label_Cycles");
            this.label_Cycles.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label_Cycles.Name = "label_Cycles";
            // 
            // label_Repeak
            // 
            resources.ApplyResources(this.label_Repeak, "label_Repeak");
            this.label_Repeak.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label_Repeak.Name = "label_Repeak";
            // 
            // label_Trickle
            // 
            resources.ApplyResources(this.label_Trickle, "label_Trickle");
            this.label_Trickle.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label_Trickle.Name = "label_Trickle";
            // 
            // label_Dpeak
            // 
            resources.ApplyResources(this.label_Dpeak, "label_Dpeak");
            this.label_Dpeak.ForeColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.label_Dpeak.Name = "label_Dpeak";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.listBox_store_DoubleClick);
            // 
            // colorSlider_Cells
            // 
            resources.ApplyResources(this.colorSlider_Cells, "colorSlider_Cells");
            this.colorSlider_Cells.BackColor = System.Drawing.Color.Transparent;
            this.colorSlider_Cells.BarInnerColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.colorSlider_Cells.BarOuterColor = System.Drawing.Color.FromArgb(133, 133, 133);
            this.colorSlider_Cells.BarPenColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.colorSlider_Cells.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.colorSlider_Cells.ElapsedInnerColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Cells.ElapsedOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Cells.LargeChange = 3u;
            this.colorSlider_Cells.Maximum = 6;
            this.colorSlider_Cells.Minimum = 1;
            this.colorSlider_Cells.Name = "colorSlider_Cells";
            this.colorSlider_Cells.SmallChange = 3u;
            this.colorSlider_Cells.ThumbInnerColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.colorSlider_Cells.ThumbOuterColor = System.Drawing.Color.FromArgb(41, 69, 128);
            this.colorSlider_Cells.ThumbPenColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.colorSlider_Cells.ThumbRoundRectSize = new System.Drawing.Size(2, 2);
            this.colorSlider_Cells.ThumbSize = 20;
            this.colorSlider_Cells.Value = 1;
            this.colorSlider_Cells.ValueChanged += new System.EventHandler(this.colorSlider_Cells_ValueChanged);
            this.colorSlider_Cells.Scroll += new System.Windows.Forms.ScrollEventHandler(this.colorSlider_Cells_Scroll);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Name, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_Battype, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_ChargeMode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_CycMode, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.colorSlider_Cells, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_Cell, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_Dpeak, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.colorSlider_Dpeak, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.label_Trickle, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.colorSlider_ChargeCurrent, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label13, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.label_Repeak, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.colorSlider_Trickle, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.label_Chgcur, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_Cycles, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label12, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.colorSlider_Repeak, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.label_Disendvol, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.colorSlider_Dischgcur, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label_Endvol, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.colorSlider_Cycles, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.label_Dischgcur, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.colorSlider_Endvol, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.colorSlider_Disendvol, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // ProgramWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox_store);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProgramWindow";
            this.Load += new System.EventHandler(this.ProgramWindow_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ListBox listBox_store;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.Button button_Save;
        public System.Windows.Forms.ComboBox comboBox_Battype;
        public System.Windows.Forms.ComboBox comboBox_ChargeMode;
        public MB.Controls.ColorSlider colorSlider_ChargeCurrent;
        public MB.Controls.ColorSlider colorSlider_Dischgcur;
        public MB.Controls.ColorSlider colorSlider_Endvol;
        public MB.Controls.ColorSlider colorSlider_Disendvol;
        public MB.Controls.ColorSlider colorSlider_Cycles;
        public MB.Controls.ColorSlider colorSlider_Repeak;
        public MB.Controls.ColorSlider colorSlider_Trickle;
        private System.Windows.Forms.Label label14;
        public MB.Controls.ColorSlider colorSlider_Dpeak;
        public System.Windows.Forms.ComboBox comboBox_CycMode;
        private System.Windows.Forms.Label label_Cell;
        private System.Windows.Forms.Label label_Chgcur;
        private System.Windows.Forms.Label label_Dischgcur;
        private System.Windows.Forms.Label label_Endvol;
        private System.Windows.Forms.Label label_Disendvol;
        private System.Windows.Forms.Label label_Cycles;
        private System.Windows.Forms.Label label_Repeak;
        private System.Windows.Forms.Label label_Trickle;
        private System.Windows.Forms.Label label_Dpeak;
        public System.Windows.Forms.Button button1;
        public MB.Controls.ColorSlider colorSlider_Cells;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
