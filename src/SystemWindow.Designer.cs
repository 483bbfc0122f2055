namespace ChargeMaster3
{
    partial class SystemWindow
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
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.checkBox_KeyBeep = new System.Windows.Forms.CheckBox();
            this.checkBox_Buzzer = new System.Windows.Forms.CheckBox();
            this.checkBox_CapCut = new System.Windows.Forms.CheckBox();
            this.numericUpDown_CutCap = new System.Windows.Forms.NumericUpDown();
            this.checkBox_TimeCut = new System.Windows.Forms.CheckBox();
            this.numericUpDown_CutTime = new System.Windows.Forms.NumericUpDown();
            this.label_CutTem = new System.Windows.Forms.Label();
            this.numeric_cuttem = new System.Windows.Forms.NumericUpDown();
            this.label_RestTime = new System.Windows.Forms.Label();
            this.numericUpDown_RestTime = new System.Windows.Forms.NumericUpDown();
            this.label_DCMin = new System.Windows.Forms.Label();
            this.numericUpDown_DCMin = new System.Windows.Forms.NumericUpDown();
            this.button_Send = new System.Windows.Forms.Button();
            this.label_Language = new System.Windows.Forms.Label();
            this.comboBox_LanguageSelect = new System.Windows.Forms.ComboBox();
            this.label_ChargeVer = new System.Windows.Forms.Label();
            this.label_charge_ver = new System.Windows.Forms.Label();
            this.label_DischargerVer = new System.Windows.Forms.Label();
            this.label_Discharger_Ver = new System.Windows.Forms.Label();
            this.button_CheckVersion = new System.Windows.Forms.Button();
            this.label_Firmware = new System.Windows.Forms.Label();
            this.proBarDownLoad = new System.Windows.Forms.ProgressBar();
            this.button_Updata = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButton1.Location = new System.Drawing.Point(20, 15);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(105, 24);
            this.radioButton1.Text = "Port A";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButton2.Location = new System.Drawing.Point(130, 15);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(105, 24);
            this.radioButton2.Text = "Port B";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButton3.Location = new System.Drawing.Point(240, 15);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(105, 24);
            this.radioButton3.Text = "Port C";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.radioButton4.Location = new System.Drawing.Point(350, 15);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(105, 24);
            this.radioButton4.Text = "Port D";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // checkBox_KeyBeep
            // 
            this.checkBox_KeyBeep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBox_KeyBeep.Location = new System.Drawing.Point(20, 60);
            this.checkBox_KeyBeep.Name = "checkBox_KeyBeep";
            this.checkBox_KeyBeep.Size = new System.Drawing.Size(210, 24);
            this.checkBox_KeyBeep.Text = "Key Beep";
            // 
            // checkBox_Buzzer
            // 
            this.checkBox_Buzzer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBox_Buzzer.Location = new System.Drawing.Point(20, 100);
            this.checkBox_Buzzer.Name = "checkBox_Buzzer";
            this.checkBox_Buzzer.Size = new System.Drawing.Size(210, 24);
            this.checkBox_Buzzer.Text = "Buzzer";
            // 
            // checkBox_CapCut
            // 
            this.checkBox_CapCut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBox_CapCut.Location = new System.Drawing.Point(20, 140);
            this.checkBox_CapCut.Name = "checkBox_CapCut";
            this.checkBox_CapCut.Size = new System.Drawing.Size(210, 24);
            this.checkBox_CapCut.Text = "Capacity Cut-Off (mAh)";
            // 
            // numericUpDown_CutCap
            // 
            this.numericUpDown_CutCap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.numericUpDown_CutCap.Increment = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDown_CutCap.Location = new System.Drawing.Point(240, 140);
            this.numericUpDown_CutCap.Maximum = new decimal(new int[] {65000, 0, 0, 0});
            this.numericUpDown_CutCap.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDown_CutCap.Name = "numericUpDown_CutCap";
            this.numericUpDown_CutCap.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown_CutCap.Value = new decimal(new int[] {12000, 0, 0, 0});
            // 
            // checkBox_TimeCut
            // 
            this.checkBox_TimeCut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBox_TimeCut.Location = new System.Drawing.Point(20, 180);
            this.checkBox_TimeCut.Name = "checkBox_TimeCut";
            this.checkBox_TimeCut.Size = new System.Drawing.Size(210, 24);
            this.checkBox_TimeCut.Text = "Timer Cut-Off (min)";
            // 
            // numericUpDown_CutTime
            // 
            this.numericUpDown_CutTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.numericUpDown_CutTime.Location = new System.Drawing.Point(240, 180);
            this.numericUpDown_CutTime.Maximum = new decimal(new int[] {720, 0, 0, 0});
            this.numericUpDown_CutTime.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown_CutTime.Name = "numericUpDown_CutTime";
            this.numericUpDown_CutTime.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown_CutTime.Value = new decimal(new int[] {240, 0, 0, 0});
            // 
            // label_CutTem
            // 
            this.label_CutTem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_CutTem.Location = new System.Drawing.Point(20, 223);
            this.label_CutTem.Name = "label_CutTem";
            this.label_CutTem.Size = new System.Drawing.Size(210, 21);
            this.label_CutTem.Text = "Temperature Cut-Off (°C)";
            // 
            // numeric_cuttem
            // 
            this.numeric_cuttem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.numeric_cuttem.Location = new System.Drawing.Point(240, 220);
            this.numeric_cuttem.Maximum = new decimal(new int[] {65, 0, 0, 0});
            this.numeric_cuttem.Minimum = new decimal(new int[] {40, 0, 0, 0});
            this.numeric_cuttem.Name = "numeric_cuttem";
            this.numeric_cuttem.Size = new System.Drawing.Size(100, 22);
            this.numeric_cuttem.Value = new decimal(new int[] {50, 0, 0, 0});
            // 
            // label_RestTime
            // 
            this.label_RestTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_RestTime.Location = new System.Drawing.Point(20, 263);
            this.label_RestTime.Name = "label_RestTime";
            this.label_RestTime.Size = new System.Drawing.Size(210, 21);
            this.label_RestTime.Text = "Rest Time (min)";
            // 
            // numericUpDown_RestTime
            // 
            this.numericUpDown_RestTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.numericUpDown_RestTime.Location = new System.Drawing.Point(240, 260);
            this.numericUpDown_RestTime.Maximum = new decimal(new int[] {120, 0, 0, 0});
            this.numericUpDown_RestTime.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.numericUpDown_RestTime.Name = "numericUpDown_RestTime";
            this.numericUpDown_RestTime.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown_RestTime.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // label_DCMin
            // 
            this.label_DCMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_DCMin.Location = new System.Drawing.Point(20, 303);
            this.label_DCMin.Name = "label_DCMin";
            this.label_DCMin.Size = new System.Drawing.Size(210, 21);
            this.label_DCMin.Text = "DC Input Low Cut (V)";
            // 
            // numericUpDown_DCMin
            // 
            this.numericUpDown_DCMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.numericUpDown_DCMin.DecimalPlaces = 1;
            this.numericUpDown_DCMin.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.numericUpDown_DCMin.Location = new System.Drawing.Point(240, 300);
            this.numericUpDown_DCMin.Maximum = new decimal(new int[] {24, 0, 0, 0});
            this.numericUpDown_DCMin.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.numericUpDown_DCMin.Name = "numericUpDown_DCMin";
            this.numericUpDown_DCMin.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown_DCMin.Value = new decimal(new int[] {110, 0, 0, 65536});
            // 
            // button_Send
            // 
            this.button_Send.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.button_Send.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.button_Send.ForeColor = System.Drawing.Color.White;
            this.button_Send.Location = new System.Drawing.Point(20, 345);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(320, 35);
            this.button_Send.Text = "Send";
            this.button_Send.UseVisualStyleBackColor = false;
            this.button_Send.Click += new System.EventHandler(this.button_Send_Click);
            // 
            // label_Language
            // 
            this.label_Language.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_Language.Location = new System.Drawing.Point(480, 15);
            this.label_Language.Name = "label_Language";
            this.label_Language.Size = new System.Drawing.Size(135, 21);
            this.label_Language.Text = "Language:";
            // 
            // comboBox_LanguageSelect
            // 
            this.comboBox_LanguageSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LanguageSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.comboBox_LanguageSelect.FormattingEnabled = true;
            this.comboBox_LanguageSelect.Location = new System.Drawing.Point(620, 12);
            this.comboBox_LanguageSelect.Name = "comboBox_LanguageSelect";
            this.comboBox_LanguageSelect.Size = new System.Drawing.Size(150, 24);
            this.comboBox_LanguageSelect.SelectedIndexChanged += new System.EventHandler(this.comboBox_LanguageSelect_SelectedIndexChanged);
            // 
            // label_ChargeVer
            // 
            this.label_ChargeVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_ChargeVer.Location = new System.Drawing.Point(480, 70);
            this.label_ChargeVer.Name = "label_ChargeVer";
            this.label_ChargeVer.Size = new System.Drawing.Size(135, 21);
            this.label_ChargeVer.Text = "Charger Version:";
            // 
            // label_charge_ver
            // 
            this.label_charge_ver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_charge_ver.Location = new System.Drawing.Point(620, 70);
            this.label_charge_ver.Name = "label_charge_ver";
            this.label_charge_ver.Size = new System.Drawing.Size(100, 21);
            this.label_charge_ver.Text = "0.00";
            // 
            // label_DischargerVer
            // 
            this.label_DischargerVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_DischargerVer.Location = new System.Drawing.Point(480, 100);
            this.label_DischargerVer.Name = "label_DischargerVer";
            this.label_DischargerVer.Size = new System.Drawing.Size(135, 21);
            this.label_DischargerVer.Text = "Discharger Version:";
            // 
            // label_Discharger_Ver
            // 
            this.label_Discharger_Ver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_Discharger_Ver.Location = new System.Drawing.Point(620, 100);
            this.label_Discharger_Ver.Name = "label_Discharger_Ver";
            this.label_Discharger_Ver.Size = new System.Drawing.Size(100, 21);
            this.label_Discharger_Ver.Text = "0.00";
            // 
            // button_CheckVersion
            // 
            this.button_CheckVersion.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.button_CheckVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.button_CheckVersion.ForeColor = System.Drawing.Color.White;
            this.button_CheckVersion.Location = new System.Drawing.Point(480, 140);
            this.button_CheckVersion.Name = "button_CheckVersion";
            this.button_CheckVersion.Size = new System.Drawing.Size(290, 35);
            this.button_CheckVersion.Text = "Check for Updates";
            this.button_CheckVersion.UseVisualStyleBackColor = false;
            this.button_CheckVersion.Click += new System.EventHandler(this.button_CheckVersion_Click);
            // 
            // label_Firmware
            // 
            this.label_Firmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_Firmware.Location = new System.Drawing.Point(480, 185);
            this.label_Firmware.Name = "label_Firmware";
            this.label_Firmware.Size = new System.Drawing.Size(420, 40);
            this.label_Firmware.Text = "";
            // 
            // proBarDownLoad
            // 
            this.proBarDownLoad.Location = new System.Drawing.Point(480, 230);
            this.proBarDownLoad.Name = "proBarDownLoad";
            this.proBarDownLoad.Size = new System.Drawing.Size(290, 20);
            // 
            // button_Updata
            // 
            this.button_Updata.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.button_Updata.Enabled = false;
            this.button_Updata.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.button_Updata.ForeColor = System.Drawing.Color.White;
            this.button_Updata.Location = new System.Drawing.Point(480, 265);
            this.button_Updata.Name = "button_Updata";
            this.button_Updata.Size = new System.Drawing.Size(290, 35);
            this.button_Updata.Text = "Update";
            this.button_Updata.UseVisualStyleBackColor = false;
            this.button_Updata.Click += new System.EventHandler(this.button_Updata_Click);
            // 
            // SystemWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(925, 600);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SystemWindow";
            this.Text = "SystemWindow";
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.checkBox_KeyBeep);
            this.Controls.Add(this.checkBox_Buzzer);
            this.Controls.Add(this.checkBox_CapCut);
            this.Controls.Add(this.numericUpDown_CutCap);
            this.Controls.Add(this.checkBox_TimeCut);
            this.Controls.Add(this.numericUpDown_CutTime);
            this.Controls.Add(this.label_CutTem);
            this.Controls.Add(this.numeric_cuttem);
            this.Controls.Add(this.label_RestTime);
            this.Controls.Add(this.numericUpDown_RestTime);
            this.Controls.Add(this.label_DCMin);
            this.Controls.Add(this.numericUpDown_DCMin);
            this.Controls.Add(this.button_Send);
            this.Controls.Add(this.label_Language);
            this.Controls.Add(this.comboBox_LanguageSelect);
            this.Controls.Add(this.label_ChargeVer);
            this.Controls.Add(this.label_charge_ver);
            this.Controls.Add(this.label_DischargerVer);
            this.Controls.Add(this.label_Discharger_Ver);
            this.Controls.Add(this.button_CheckVersion);
            this.Controls.Add(this.label_Firmware);
            this.Controls.Add(this.proBarDownLoad);
            this.Controls.Add(this.button_Updata);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.RadioButton radioButton4;
        public System.Windows.Forms.CheckBox checkBox_KeyBeep;
        public System.Windows.Forms.CheckBox checkBox_Buzzer;
        public System.Windows.Forms.CheckBox checkBox_CapCut;
        public System.Windows.Forms.NumericUpDown numericUpDown_CutCap;
        public System.Windows.Forms.CheckBox checkBox_TimeCut;
        public System.Windows.Forms.NumericUpDown numericUpDown_CutTime;
        private System.Windows.Forms.Label label_CutTem;
        public System.Windows.Forms.NumericUpDown numeric_cuttem;
        private System.Windows.Forms.Label label_RestTime;
        public System.Windows.Forms.NumericUpDown numericUpDown_RestTime;
        private System.Windows.Forms.Label label_DCMin;
        public System.Windows.Forms.NumericUpDown numericUpDown_DCMin;
        public System.Windows.Forms.Button button_Send;
        private System.Windows.Forms.Label label_Language;
        public System.Windows.Forms.ComboBox comboBox_LanguageSelect;
        private System.Windows.Forms.Label label_ChargeVer;
        public System.Windows.Forms.Label label_charge_ver;
        private System.Windows.Forms.Label label_DischargerVer;
        public System.Windows.Forms.Label label_Discharger_Ver;
        public System.Windows.Forms.Button button_CheckVersion;
        public System.Windows.Forms.Label label_Firmware;
        public System.Windows.Forms.ProgressBar proBarDownLoad;
        public System.Windows.Forms.Button button_Updata;
    }
}
