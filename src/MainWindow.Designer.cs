namespace ChargeMaster3
{
    partial class MainWindow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.label_FormMini = new System.Windows.Forms.Label();
            this.label_FormClose = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.textBox_testInfo = new System.Windows.Forms.TextBox();
            this.label_HelpMain = new System.Windows.Forms.Label();
            this.label_ProgramMain = new System.Windows.Forms.Label();
            this.label_SystemMain = new System.Windows.Forms.Label();
            this.label_ChargeMain = new System.Windows.Forms.Label();
            this.label_logo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.label_ver = new System.Windows.Forms.Label();
            this.product_pic = new System.Windows.Forms.PictureBox();
            this.label_Battery = new System.Windows.Forms.Label();
            this.pictureBox_MachineType = new System.Windows.Forms.PictureBox();
            this.label_usbstate = new System.Windows.Forms.Label();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.product_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MachineType)).BeginInit();
            this.SuspendLayout();
            // 
            // label_FormMini
            // 
            this.label_FormMini.BackColor = System.Drawing.Color.Transparent;
            this.label_FormMini.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label_FormMini, "label_FormMini");
            this.label_FormMini.ForeColor = System.Drawing.Color.White;
            this.label_FormMini.Name = "label_FormMini";
            this.label_FormMini.Click += new System.EventHandler(this.label_FormMini_Click);
            this.label_FormMini.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_FormMini_MouseDown);
            this.label_FormMini.MouseEnter += new System.EventHandler(this.label_FormMini_MouseEnter);
            this.label_FormMini.MouseLeave += new System.EventHandler(this.label_FormMini_MouseLeave);
            this.label_FormMini.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_FormMini_MouseUp);
            // 
            // label_FormClose
            // 
            this.label_FormClose.BackColor = System.Drawing.Color.Transparent;
            this.label_FormClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label_FormClose, "label_FormClose");
            this.label_FormClose.ForeColor = System.Drawing.Color.White;
            this.label_FormClose.Name = "label_FormClose";
            this.label_FormClose.Click += new System.EventHandler(this.label_FormClose_Click);
            this.label_FormClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_FormClose_MouseDown);
            this.label_FormClose.MouseEnter += new System.EventHandler(this.label_FormClose_MouseEnter);
            this.label_FormClose.MouseLeave += new System.EventHandler(this.label_FormClose_MouseLeave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // panel_Main
            // 
            this.panel_Main.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Main, "panel_Main");
            this.panel_Main.Name = "panel_Main";
            // 
            // textBox_testInfo
            // 
            resources.ApplyResources(this.textBox_testInfo, "textBox_testInfo");
            this.textBox_testInfo.Name = "textBox_testInfo";
            // 
            // label_HelpMain
            // 
            this.label_HelpMain.BackColor = System.Drawing.Color.Transparent;
            this.label_HelpMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_HelpMain.Image = global::ChargeMaster3.ResourceImage.HelpMain_01_EN;
            resources.ApplyResources(this.label_HelpMain, "label_HelpMain");
            this.label_HelpMain.Name = "label_HelpMain";
            this.label_HelpMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_HelpMain_MouseDown);
            this.label_HelpMain.MouseEnter += new System.EventHandler(this.label_HelpMain_MouseEnter);
            this.label_HelpMain.MouseLeave += new System.EventHandler(this.label_HelpMain_MouseLeave);
            this.label_HelpMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_HelpMain_MouseUp);
            // 
            // label_ProgramMain
            // 
            this.label_ProgramMain.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_ProgramMain, "label_ProgramMain");
            this.label_ProgramMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_ProgramMain.Image = global::ChargeMaster3.ResourceImage.ProgramMain_01;
            this.label_ProgramMain.Name = "label_ProgramMain";
            this.label_ProgramMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_ProgramMain_MouseDown);
            this.label_ProgramMain.MouseEnter += new System.EventHandler(this.label_ProgramMain_MouseEnter);
            this.label_ProgramMain.MouseLeave += new System.EventHandler(this.label_ProgramMain_MouseLeave);
            this.label_ProgramMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_ProgramMain_MouseUp);
            // 
            // label_SystemMain
            // 
            this.label_SystemMain.BackColor = System.Drawing.Color.Transparent;
            this.label_SystemMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_SystemMain.Image = global::ChargeMaster3.ResourceImage.SystemMain_01_EN;
            resources.ApplyResources(this.label_SystemMain, "label_SystemMain");
            this.label_SystemMain.Name = "label_SystemMain";
            this.label_SystemMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_SystemMain_MouseDown);
            this.label_SystemMain.MouseEnter += new System.EventHandler(this.label_SystemMain_MouseEnter);
            this.label_SystemMain.MouseLeave += new System.EventHandler(this.label_SystemMain_MouseLeave);
            this.label_SystemMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_SystemMain_MouseUp);
            // 
            // label_ChargeMain
            // 
            this.label_ChargeMain.BackColor = System.Drawing.Color.Transparent;
            this.label_ChargeMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_ChargeMain.Image = global::ChargeMaster3.ResourceImage.ChargeMain_01_EN;
            resources.ApplyResources(this.label_ChargeMain, "label_ChargeMain");
            this.label_ChargeMain.Name = "label_ChargeMain";
            this.label_ChargeMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_ChargeMain_MouseDown);
            this.label_ChargeMain.MouseEnter += new System.EventHandler(this.label_ChargeMain_MouseEnter);
            this.label_ChargeMain.MouseLeave += new System.EventHandler(this.label_ChargeMain_MouseLeave);
            this.label_ChargeMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_ChargeMain_MouseUp);
            // 
            // label_logo
            // 
            this.label_logo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_logo, "label_logo");
            this.label_logo.Name = "label_logo";
            this.label_logo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_logo_MouseDown);
            this.label_logo.MouseEnter += new System.EventHandler(this.label_logo_MouseEnter);
            this.label_logo.MouseLeave += new System.EventHandler(this.label_logo_MouseLeave);
            this.label_logo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_logo_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // label_ver
            // 
            resources.ApplyResources(this.label_ver, "label_ver");
            this.label_ver.BackColor = System.Drawing.Color.Transparent;
            this.label_ver.ForeColor = System.Drawing.Color.White;
            this.label_ver.Name = "label_ver";
            // 
            // product_pic
            // 
            this.product_pic.BackColor = System.Drawing.Color.Transparent;
            this.product_pic.Image = global::ChargeMaster3.ResourceImage.No_Device_EN;
            resources.ApplyResources(this.product_pic, "product_pic");
            this.product_pic.Name = "product_pic";
            this.product_pic.TabStop = false;
            // 
            // label_Battery
            // 
            this.label_Battery.BackColor = System.Drawing.Color.Transparent;
            this.label_Battery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_Battery.Image = global::ChargeMaster3.ResourceImage.battery_analyzer_02_EN;
            resources.ApplyResources(this.label_Battery, "label_Battery");
            this.label_Battery.Name = "label_Battery";
            this.label_Battery.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Battery_MouseDown);
            this.label_Battery.MouseEnter += new System.EventHandler(this.label_Battery_MouseEnter);
            this.label_Battery.MouseLeave += new System.EventHandler(this.label_Battery_MouseLeave);
            this.label_Battery.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Battery_MouseUp);
            // 
            // pictureBox_MachineType
            // 
            resources.ApplyResources(this.pictureBox_MachineType, "pictureBox_MachineType");
            this.pictureBox_MachineType.Name = "pictureBox_MachineType";
            this.pictureBox_MachineType.TabStop = false;
            // 
            // label_usbstate
            // 
            resources.ApplyResources(this.label_usbstate, "label_usbstate");
            this.label_usbstate.BackColor = System.Drawing.Color.Transparent;
            this.label_usbstate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.label_usbstate.Name = "label_usbstate";
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // MainWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(45)))), ((int)(((byte)(85)))));
            this.Controls.Add(this.textBox_testInfo);
            this.Controls.Add(this.label_ProgramMain);
            this.Controls.Add(this.label_HelpMain);
            this.Controls.Add(this.label_ChargeMain);
            this.Controls.Add(this.pictureBox_MachineType);
            this.Controls.Add(this.label_Battery);
            this.Controls.Add(this.product_pic);
            this.Controls.Add(this.label_ver);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_FormClose);
            this.Controls.Add(this.label_FormMini);
            this.Controls.Add(this.label_SystemMain);
            this.Controls.Add(this.label_usbstate);
            this.Controls.Add(this.label_logo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainWindow";
            this.Opacity = 0.99D;
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainWindow_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainWindow_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.product_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MachineType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_logo;
        public System.Windows.Forms.Label label_ChargeMain;
        public System.Windows.Forms.Label label_SystemMain;
        public System.Windows.Forms.Label label_ProgramMain;
        public System.Windows.Forms.Label label_HelpMain;
        private System.Windows.Forms.Label label_FormMini;
        private System.Windows.Forms.Label label_FormClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label_ver;
        public System.Windows.Forms.PictureBox product_pic;
        public System.Windows.Forms.Label label_Battery;
        public System.Windows.Forms.PictureBox pictureBox_MachineType;
        public System.Windows.Forms.TextBox textBox_testInfo;
        private System.Windows.Forms.Label label_usbstate;
        private System.Windows.Forms.Timer timer3;
    }
}
