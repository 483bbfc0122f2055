/*
 * Runs the main borderless window of a USB HID charger tool. It shows one sub-form at a time in
 * panel_Main and copies device data into the static ChargeData, Machine_info and DeviceDifferences
 * state. Send_USB_CMD builds each request in outPacket, and usb_OnDataRecieved copies each report
 * into inPacket on the UI thread and raises ChargeData.dataReceived. timer1 (250 ms) steps a
 * request state machine held in ChargeData.sendCmdStatus, and timer2 (50 ms) sends each reply, by
 * its command byte, to the Get_* decoders that fill per-slot arrays and labels. The waitAck field
 * links the two timers, so timer1 holds off while a reply is pending.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using UsbLibrary;
using System.Threading;
using Newtonsoft.Json;
using System.Net;
using System.Diagnostics;


namespace ChargeMaster3
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// The window has no border, so it is dragged by hand. MainWindow_MouseDown stores the form
        /// location and the screen mouse position, and MainWindow_MouseMove adds the mouse delta to
        /// the stored location.
        /// </summary>
        private Point formPoint; // 移动窗体的坐标
        private Point mousePoint;
        #region UI窗体定义
        /// <summary>
        /// These sub-forms are created once in the constructor and reused. The navigation handlers
        /// move one of them into panel_Main as a non-top-level child, so each form keeps its state
        /// between switches.
        /// </summary>
        public ChargeWindow chgForm;
        public SystemWindow sysForm;
        public ProgramWindow proForm;
        public HelpWindow helpForm;
        public BatteryAnalyzer battForm;
        #endregion

        #region USB定义
        /// <summary>
        /// Created in the constructor before any window handle exists. OnHandleCreated and WndProc
        /// dereference it, so it must be assigned before the handle is created.
        /// </summary>
        public UsbHidPort usb;
        // Used by DataRecieved, DataSend (event handlers)
        public byte[] inPacket = new byte[65];
        /// <summary>
        /// Request buffer that Send_USB_CMD fills in place. Byte 0 is product_ID, 1 is
        /// UART_DATA_START, 2 is the length, 3 is the command, 4 is the slot bitmask, then the
        /// payload and a checksum. timer2_Tick also reads byte 3 later to learn which command was
        /// sent last.
        /// </summary>
        public byte[] outPacket = new byte[65];

        private byte[] test_outPacket = new byte[64 + 1];

        /// <summary>
        /// Each table is indexed by ChargeData.Mode and gives the mode byte placed at outPacket[7]
        /// for START_CHARGER. Send_USB_CMD picks the table by Type: below 4 uses the first, 4 to 5
        /// the second, and anything else the third.
        /// </summary>
        private static int[] LIPO_TYPE_MATCH = new int[] { 0, 1, 3, 2, 6, 7, 7 };
        private static int[] NIMH_TYPE_MATCH = new int[] { 0, 3, 4, 4, 2 };
        private static int[] PB_TYPE_MATCH = new int[] { 0, 2, 3, 1 };

        /// <summary>
        /// Incremented for each report handled on the UI thread. None of the code here reads it.
        /// </summary>
        private int packet_counter = 0;

        public const byte DATA_END1 = 0xff;        //数据包的结尾标志
        public const byte DATA_END2 = 0xff;        //数据包的结尾标志

        public const byte CMD_PHONE_TO_MCU_START_CHARGER = 0x05;
        public const byte CMD_PHONE_TO_MCU_STOP_CHARGER = 0xfe;
        public const byte CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE = 0x11;

        public const byte CMD_PHONE_TO_MCU_TAKE_DATA = 0x55;
        public const byte CMD_PHONE_TO_MCU_SYSTEM_FEED = 0x5a;
        public const byte CMD_PHONE_TO_MCU_STATUS_FEED = 0x5f;
        public const byte CMD_PHONE_TO_MCU_EN_BUZZ = 0x80;

        /// <summary>
        /// First byte of every outgoing packet.
        /// </summary>
        public const byte product_ID = 0x00;

        public const byte CHAGE_MOVDATA_ST = 4;
        public const byte CHAGE_MOVCMD_ST = 2;
        public const byte CHAGE_MOVSYS_ST = 5;
        /// <summary>
        /// Second byte of every outgoing packet, written right after product_ID.
        /// </summary>
        public const byte UART_DATA_START = 15;
        public const byte SEND_DATA_ST = 4;
        public const byte CMD_USB_UPDATE = 0x60;
        public const byte CMD_PHONE_TO_MCU_MACHINE_ID = 0x57;
        /// <summary>
        /// The per-slot arrays below are indexed by slot 0 to 3 and filled from reply bytes by the
        /// Get_* decoders. Voltage and Current are divided by 1000 for display, so they hold
        /// millivolts and milliamps.
        /// </summary>
        private int[] work_time = new int[4];       //工作的时间
        private int[] Voltage = new int[4];            //电池组的电压
        private int[] Current = new int[4];            //电池组的电流
        private int[] Caps = new int[4];            //电池组使用的容量
        private int[] Batt_Tem = new int[4];           //电池组的温度
        private int[] Sys_Tem = new int[4];           //系统的温度(内温度)

        /// <summary>
        /// Scratch values for one chart sample: [0] current in amps, [1] voltage in volts, [2]
        /// battery temperature, [3] capacity. They are overwritten on every data packet.
        /// </summary>
        private double[] yPoint = new double[4];
        /// <summary>
        /// These arrays hold references to the ChargeWindow labels of slots 1 to 4. The constructor
        /// fills them, so the decoders can index them by slot number instead of naming each label.
        /// </summary>
        private System.Windows.Forms.Label[] label_status = new Label[4];
        private System.Windows.Forms.Label[] label_time = new Label[4];
        private System.Windows.Forms.Label[] label_current = new Label[4];
        private System.Windows.Forms.Label[] label_wattage = new Label[4];
        private System.Windows.Forms.Label[] label_voltage = new Label[4];
        private System.Windows.Forms.Label[] label_capacity = new Label[4];
        private System.Windows.Forms.Label[] label_int_tem = new Label[4];
        private System.Windows.Forms.Label[] label_watt_hour = new Label[4];
        /// <summary>
        /// Per-slot cell labels, six per slot, used by refresh_label_cell.
        /// </summary>
        private System.Windows.Forms.Label[] label_slot1_cells = new Label[6];
        private System.Windows.Forms.Label[] label_slot2_cells = new Label[6];
        private System.Windows.Forms.Label[] label_slot3_cells = new Label[6];
        private System.Windows.Forms.Label[] label_slot4_cells = new Label[6];
        /// <summary>
        /// Fixed 64 KiB buffer (2 * 1024 * 32 bytes).
        /// </summary>
        public byte[] BinBuffer = new byte[2 * 1024 * 32];     //静态数据缓冲区
        /// <summary>
        /// Running elapsed time for the chart. It is work_time plus advTime, so it keeps growing
        /// even when the device's own counter starts again from a lower value.
        /// </summary>
        private int[] disTime = new int[4];         //放电的总时间
        /// <summary>
        /// Time carried over when the device counter goes back. Each time a new work_time is lower
        /// than lastTime, the old lastTime is added here.
        /// </summary>
        private int[] advTime = new int[4];
        /// <summary>
        /// Last work_time seen per slot. A drop below it marks a counter restart.
        /// </summary>
        private int[] lastTime = new int[4];
        /// <summary>
        /// Counts timer1 ticks while waiting for the identification reply in status 1. At 6 ticks
        /// the handshake gives up.
        /// </summary>
        private int timeout = 0;
        /// <summary>
        /// Set when timer1 sends a request and cleared when timer2 handles the reply. While it is
        /// set, timer1 in status 2 sends nothing.
        /// </summary>
        public System.Boolean waitAck = false;
        /// <summary>
        /// Slot polled by timer1. In status 2 it cycles 0, 1, 2, 3 and back to 0, one step per
        /// sending tick.
        /// </summary>
        private int slot_id = 0;              //获取数据的通道

        #endregion
        /// <summary>
        /// Set for a slot when a charge is started. Nothing in this code reads it afterwards.
        /// </summary>
        Boolean[] bfirst_packet = new Boolean[4];
        #region 设备连接和获取数据定义定义
        /// <summary>
        /// True from sending SYSTEM_SET_SAVE until timer2 gets the reply. This blocks further
        /// status-2 requests and makes timer2 show the saved-settings message exactly once.
        /// </summary>
        private Boolean bSetting_system_data = false;
        /// <summary>
        /// Counts identification retries sent by timer3. Get_Machine_ID resets it to 0.
        /// </summary>
        private int conn_flag = 0;

        #endregion
        /// <summary>
        /// Order matters: components first, then language and images, then the USB port with its
        /// events, then the sub-forms and the per-slot defaults. The label arrays come last because
        /// they point into chgForm, which must exist by then.
        /// </summary>
        public MainWindow()
        {
            #region 设备连接的初始化
            InitializeComponent();
            // Download target for firmware files. Forced_Upgrade passes this path to
            // DownloadFileAsync.
            ChargeData.hexPath = Environment.GetEnvironmentVariable("TEMP") + "\\WELMERA_Firmware";//路径
            // A stored value of "0" means no language has been chosen, so the OEM build decides
            // it. Any other value is taken as a culture code.
            string stmp = Properties.Settings.Default.DefaultLanguage;
            // In this branch the language strings and default culture are set, but
            // MultiLanguage.LoadLanguage is not called on this form.
            if (stmp == "0")
            {
                switch (OEM_Info.oem)
                {
                    case OEM_Item.WELMERA:
                        Language_String.Language_EN();
                        MultiLanguage.SetDefaultLanguage("en-US");
                        Language_String.CurrentSelectedLanguage = Language.English;
                        break;

                    case OEM_Item.Valdania_JP:
                        Language_String.Language_JP();
                        MultiLanguage.SetDefaultLanguage("ja-JP");
                        Language_String.CurrentSelectedLanguage = Language.Japanese;
                        break;

                    case OEM_Item.Valdania_US:
                        Language_String.Language_EN();
                        MultiLanguage.SetDefaultLanguage("en-US");
                        Language_String.CurrentSelectedLanguage = Language.English;
                        break;
                    case OEM_Item.Selvavo:
                        Language_String.Language_JP();
                        MultiLanguage.SetDefaultLanguage("ja-JP");
                        Language_String.CurrentSelectedLanguage = Language.Japanese;
                        break;
                    default:
                        Language_String.Language_EN();
                        MultiLanguage.SetDefaultLanguage("en-US");
                        Language_String.CurrentSelectedLanguage = Language.English;
                        break;
                }
            }
            else
            {
                // The comparison ignores case, so "ZH-CN" matches. A code that is not listed
                // leaves Language_String as it was, yet the raw value is still passed to
                // SetDefaultLanguage and LoadLanguage below.
                switch (stmp.ToLower())
                {
                    case "zh-cn":
                        Language_String.CurrentSelectedLanguage = Language.ChineseSimplified;
                        Language_String.Language_CN();
                        break;

                    case "en-us":
                        Language_String.CurrentSelectedLanguage = Language.English;
                        Language_String.Language_EN();
                        break;

                    case "ja-jp":
                        Language_String.CurrentSelectedLanguage = Language.Japanese;
                        Language_String.Language_JP();
                        break;
                }
                MultiLanguage.SetDefaultLanguage(stmp);
                MultiLanguage.LoadLanguage(this, typeof(MainWindow));
            }

            // Images come from Language_String so the menu graphics match the chosen language. The
            // battery button starts in its highlighted (_02) state because the analyzer is the
            // first page shown.
            label_Battery.Image = Language_String.battery_Analyzer_img_02;
            label_ChargeMain.Image = Language_String.charge_img_01;
            label_SystemMain.Image = Language_String.system_img_01;
            label_HelpMain.Image = Language_String.help_img_01;

            Set_Label_USBStatus();
            product_pic.Image = Language_String.image_No_Device;
            {
                // ProductId and VendorId set which device raises the OnSpecifiedDevice* events.
                // Any HID arrival still fires OnDeviceArrived, which re-checks for this device.
                usb = new UsbHidPort();
                usb.ProductId = 1;
                usb.VendorId = 0;
                usb.OnSpecifiedDeviceArrived += new System.EventHandler(this.usb_OnSpecifiedDeviceArrived);
                usb.OnSpecifiedDeviceRemoved += new System.EventHandler(this.usb_OnSpecifiedDeviceRemoved);

                usb.OnDeviceArrived += new System.EventHandler(this.usb_OnDeviceArrived);
                usb.OnDeviceRemoved += new System.EventHandler(this.usb_OnDeviceRemoved);
                usb.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler(this.usb_OnDataRecieved);
                usb.OnDataSend += new System.EventHandler(this.usb_OnDataSend);
            }
            #endregion
            #region 界面初始化
            // proForm raises programselect when the user picks a program. proForm_programselect
            // then switches to the charge page.
            battForm = new BatteryAnalyzer();
            chgForm = new ChargeWindow();
            sysForm = new SystemWindow();
            proForm = new ProgramWindow();
            proForm.programselect += new ProgramStart(this.proForm_programselect);
            helpForm = new HelpWindow();
            // The battery analyzer is shown first, which matches BatteryAnalyzerChecked starting
            // as true.
            panel_Main.Controls.Clear();
            battForm.TopLevel = false;
            panel_Main.Controls.Add(battForm);
            battForm.Show();
            #endregion

            #region 窗口初始化
            // Default charge and system parameters for all four slots. They are written into
            // ChargeData before the device sends its own values through Get_System_Data.
            for (int i = 0; i < 4; i++)
            {
                ChargeData.Type[i] = 0;
                ChargeData.Cells[i] = 2;
                ChargeData.Mode[i] = 0;
                ChargeData.Cur[i] = 1000;
                ChargeData.dCur[i] = 500;
                ChargeData.Cycle_Count[i] = 1;
                ChargeData.Cycle_Delay[i] = 10;
                ChargeData.Cycle_Mode[i] = 0;
                ChargeData.RPeak_Count[i] = 1;
                ChargeData.Caps[i] = 5000;
                ChargeData.Peak_Sense[i] = 4;
                ChargeData.Cut_Volt[i] = 3200;
                ChargeData.End_Volt[i] = 4200;
                // Called before the Sys_* fields of this slot are set, so the button shows only
                // the charge parameters assigned above.
                chgForm.update_setting_button(i);
                ChargeData.Sys_bTimeCut[i] = 1;
                ChargeData.Sys_CutTime[i] = 240;
                ChargeData.Sys_bCapCut[i] = 1;
                ChargeData.Sys_CutCap[i] = 12000;
                ChargeData.Sys_CutTem[i] = 50;
                ChargeData.Sys_RestTime[i] = 10;
                ChargeData.Sys_DC_Min[i] = 11000;
                ChargeData.Sys_bKeyBeep[i] = 1;
                ChargeData.Sys_bBuzzer[i] = 1;
            }
            ChargeData.advTrick = 0;
            ChargeData.advCycway = 0;

            // timer1 paces requests every 250 ms and timer2 looks for replies every 50 ms. Neither
            // runs until a device arrives.
            timer1.Interval = 250;
            timer2.Interval = 50;
            slot_id = 0;

            // Status labels start empty, so no stale text shows before the first data packet.
            label_status[0] = chgForm.label_1Status;
            label_status[1] = chgForm.label_2Status;
            label_status[2] = chgForm.label_3Status;
            label_status[3] = chgForm.label_4Status;
            chgForm.label_1Status.Text = "";
            chgForm.label_2Status.Text = "";
            chgForm.label_3Status.Text = "";
            chgForm.label_4Status.Text = "";



            label_time[0] = chgForm.label_1DispalyTime;
            label_time[1] = chgForm.label_2DispalyTime;
            label_time[2] = chgForm.label_3DispalyTime;
            label_time[3] = chgForm.label_4DispalyTime;

            label_current[0] = chgForm.label_1DisplayCurrent;
            label_current[1] = chgForm.label_2DisplayCurrent;
            label_current[2] = chgForm.label_3DisplayCurrent;
            label_current[3] = chgForm.label_4DisplayCurrent;

            label_voltage[0] = chgForm.label_1DispalyVoltage;
            label_voltage[1] = chgForm.label_2DispalyVoltage;
            label_voltage[2] = chgForm.label_3DispalyVoltage;
            label_voltage[3] = chgForm.label_4DispalyVoltage;

            label_wattage[0] = chgForm.label_1Wattage;
            label_wattage[1] = chgForm.label_2Wattage;
            label_wattage[2] = chgForm.label_3Wattage;
            label_wattage[3] = chgForm.label_4Wattage;

            label_capacity[0] = chgForm.label_1DisplayCapacity;
            label_capacity[1] = chgForm.label_2DisplayCapacity;
            label_capacity[2] = chgForm.label_3DisplayCapacity;
            label_capacity[3] = chgForm.label_4DisplayCapacity;

            label_int_tem[0] = chgForm.label_1SysTemp;
            label_int_tem[1] = chgForm.label_2SysTemp;
            label_int_tem[2] = chgForm.label_3SysTemp;
            label_int_tem[3] = chgForm.label_4SysTemp;

            label_watt_hour[0] = chgForm.label_1Watt_Hour;
            label_watt_hour[1] = chgForm.label_2Watt_Hour;
            label_watt_hour[2] = chgForm.label_3Watt_Hour;
            label_watt_hour[3] = chgForm.label_4Watt_Hour;



            // Cell labels for slot 1 go into index 0, slot 2 into index 1, and so on, so
            // refresh_label_cell can use the slot index directly.
            label_slot1_cells[0] = chgForm.label_1Cell1;
            label_slot1_cells[1] = chgForm.label_1Cell2;
            label_slot1_cells[2] = chgForm.label_1Cell3;
            label_slot1_cells[3] = chgForm.label_1Cell4;
            label_slot1_cells[4] = chgForm.label_1Cell5;
            label_slot1_cells[5] = chgForm.label_1Cell6;

            label_slot2_cells[0] = chgForm.label_2Cell1;
            label_slot2_cells[1] = chgForm.label_2Cell2;
            label_slot2_cells[2] = chgForm.label_2Cell3;
            label_slot2_cells[3] = chgForm.label_2Cell4;
            label_slot2_cells[4] = chgForm.label_2Cell5;
            label_slot2_cells[5] = chgForm.label_2Cell6;

            label_slot3_cells[0] = chgForm.label_3Cell1;
            label_slot3_cells[1] = chgForm.label_3Cell2;
            label_slot3_cells[2] = chgForm.label_3Cell3;
            label_slot3_cells[3] = chgForm.label_3Cell4;
            label_slot3_cells[4] = chgForm.label_3Cell5;
            label_slot3_cells[5] = chgForm.label_3Cell6;

            label_slot4_cells[0] = chgForm.label_4Cell1;
            label_slot4_cells[1] = chgForm.label_4Cell2;
            label_slot4_cells[2] = chgForm.label_4Cell3;
            label_slot4_cells[3] = chgForm.label_4Cell4;
            label_slot4_cells[4] = chgForm.label_4Cell5;
            label_slot4_cells[5] = chgForm.label_4Cell6;

            #endregion
        }
        #region 弹窗的选择定义


        /// <summary>
        /// Runs when ProgramWindow raises programselect. The start flag is not read: the charge
        /// page opens either way, after all four setting buttons are refreshed.
        /// BatteryAnalyzerChecked is left unchanged here.
        /// </summary>
        private void proForm_programselect(Boolean start)
        {
            chgForm.update_setting_button(0);
            chgForm.update_setting_button(1);
            chgForm.update_setting_button(2);
            chgForm.update_setting_button(3);

            ChargeMainChecked = true;
            SystemMainChecked = false;
            ProgramMainChecked = false;
            HelpMainChecked = false;
            label_ChargeMain.Image = Language_String.charge_img_02;
            label_SystemMain.Image = Language_String.system_img_01;
            label_HelpMain.Image = Language_String.help_img_01;
            label_ChargeMain.BorderStyle = BorderStyle.Fixed3D;
            label_SystemMain.BorderStyle = BorderStyle.None;
            label_ProgramMain.BorderStyle = BorderStyle.None;
            label_HelpMain.BorderStyle = BorderStyle.None;
            panel_Main.Controls.Clear();
            chgForm.TopLevel = false;
            panel_Main.Controls.Add(chgForm);
            chgForm.Show();
        }

        #endregion
        #region USB设备的相关定义

        /// <summary>
        /// Registers the new window handle with the USB library so device notifications reach this
        /// form. Uses usb, which the constructor must have created first.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {

            usb.RegisterHandle(Handle);
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Every window message goes through normal processing first, then to the library, which
        /// turns device-change messages into its events.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            usb.ParseMessages(m.Msg, m.WParam);
        }

        /// <summary>
        /// The configured device is present. Setting sendCmdStatus to 1 makes timer1 start the
        /// identification handshake on its next tick. ChargeData.waitAck is a separate field from
        /// this form's waitAck.
        /// </summary>
        private void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e) //设备插入事件
        {
            ChargeData.DeviceFounded = true;
            Set_Label_USBStatus();
            sysForm.comboBox_LanguageSelect.Enabled = false;
            ChargeData.sendCmdStatus = 1;

            ChargeData.waitAck = false;
            timer1.Start();
            timer2.Start();
            sysForm.usbon = true;
        }

        /// <summary>
        /// Resets every device-derived value so the UI shows the not-connected state. sendCmdStatus
        /// 0 makes timer1 stop sending and disable the start buttons.
        /// </summary>
        private void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e) //设备拔出事件
        {
            ChargeData.DeviceFounded = false;
            ChargeData.disCharge_name = "";
            ChargeData.charge_name = "";
            Set_Label_USBStatus();
            pictureBox_MachineType.Visible = false;
            product_pic.Image = Language_String.image_No_Device;
            battForm.pictureBox_newTest.Enabled = false;
            battForm.label24.Enabled = false;
            battForm.label25.Enabled = false;
            sysForm.comboBox_LanguageSelect.Enabled = true;
            Machine_info.is_Allowed_Devices = false;
            Machine_info.core_type = "";
            sysForm.proBarDownLoad.Value = 0;
            sysForm.usbon = false;

            Machine_info.software_version = 0.00f;
            ChargeData.sendCmdStatus = 0;
            sysForm.label_charge_ver.Text = "0.00";
            sysForm.label_Discharger_Ver.Text = "0.00";
            sysForm.label_Firmware.Text = "";
            //数据清空
            ChargeData.hex_string = "";
            sysForm.button_Updata.Enabled = false;

            // core_type is now empty, so SetPorts falls back to one port and hides the other slot
            // tabs.
            SetPorts();
            battForm.Enabled = true;
        }

        /// <summary>
        /// Fires for any HID arrival. It asks the library to look for the configured device only
        /// while none is connected.
        /// </summary>
        private void usb_OnDeviceArrived(object sender, EventArgs e)
        {
            if (!ChargeData.DeviceFounded)
            {
                usbSendConnectData();
            }
        }

        /// <summary>
        /// ProductId and VendorId are set again before CheckDevicePresent, so the check always uses
        /// the configured pair. Any exception is shown to the user in a message box.
        /// </summary>
        private void usbSendConnectData()
        {
            if (!ChargeData.DeviceFounded)
            {
                try
                {
                    usb.ProductId = 1;
                    usb.VendorId = 0;
                    usb.CheckDevicePresent();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Calls itself again on the UI thread when raised from another thread. Nothing is done
        /// there; removal of the configured device is handled by usb_OnSpecifiedDeviceRemoved.
        /// </summary>
        private void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usb_OnDeviceRemoved),
                    new object[] { sender, e });
            }
            else
            {
            }
        }
        /// <summary>
        /// Reports can arrive on a library thread. Invoke runs this handler again on the UI thread
        /// so inPacket and the flag are only written there. An exception from Invoke is written to
        /// the console.
        /// </summary>
        private void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new DataRecievedEventHandler(usb_OnDataRecieved),
                        new object[] { sender, args });
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            else
            {
                // Copies all 65 bytes, so args.data must hold at least 65. The previous report in
                // inPacket is overwritten whether or not timer2 has handled it yet.
                packet_counter++;
                for (int i = 0; i < 65; i++)
                {
                    inPacket[i] = args.data[i];
                }
                // timer2 polls this flag. Send_USB_CMD clears it before each send, so only a reply
                // that arrives after the latest request is handled.
                ChargeData.dataReceived = true;
            }
        }

        private void usb_OnDataSend(object sender, EventArgs e)
        {
        }

        #endregion
        #region 设备通用函数
        /// <summary>
        /// Colors the value labels of one slot: color 0 gives gray (idle) and 1 or more gives black
        /// (active). A slot outside 0 to 3 changes nothing.
        /// </summary>
        private void set_batt_info_label(int slot, int color)
        {
            Color[] col = {Color.Gray,Color.Black};
            // Any value above 1 is clamped to 1, so for example 5 still selects black.
            if (color > 1)
                color = 1;
            if (slot == 0)
            {
                chgForm.label_1DispalyVoltage.ForeColor = col[color];
                chgForm.label_1DisplayCurrent.ForeColor = col[color];
                chgForm.label_1Wattage.ForeColor = col[color];
                chgForm.label_1DisplayCapacity.ForeColor = col[color];
                chgForm.label_1SysTemp.ForeColor = col[color];
                chgForm.label_1Watt_Hour.ForeColor = col[color];
                chgForm.label_1DispalyTime.ForeColor = col[color];
                chgForm.label_1Cell1.ForeColor = col[color];
                chgForm.label_1Cell2.ForeColor = col[color];
                chgForm.label_1Cell3.ForeColor = col[color];
                chgForm.label_1Cell4.ForeColor = col[color];
                chgForm.label_1Cell5.ForeColor = col[color];
                chgForm.label_1Cell6.ForeColor = col[color];
            }
            else if (slot == 1)
            {
                chgForm.label_2DispalyVoltage.ForeColor = col[color];
                chgForm.label_2DisplayCurrent.ForeColor = col[color];
                chgForm.label_2Wattage.ForeColor = col[color];
                chgForm.label_2DisplayCapacity.ForeColor = col[color];
                chgForm.label_2SysTemp.ForeColor = col[color];
                chgForm.label_2Watt_Hour.ForeColor = col[color];
                chgForm.label_2DispalyTime.ForeColor = col[color];
                chgForm.label_2Cell1.ForeColor = col[color];
                chgForm.label_2Cell2.ForeColor = col[color];
                chgForm.label_2Cell3.ForeColor = col[color];
                chgForm.label_2Cell4.ForeColor = col[color];
                chgForm.label_2Cell5.ForeColor = col[color];
                chgForm.label_2Cell6.ForeColor = col[color];
            }
            else if (slot == 2)
            {
                chgForm.label_3DispalyVoltage.ForeColor = col[color];
                chgForm.label_3DisplayCurrent.ForeColor = col[color];
                chgForm.label_3Wattage.ForeColor = col[color];
                chgForm.label_3DisplayCapacity.ForeColor = col[color];
                chgForm.label_3SysTemp.ForeColor = col[color];
                chgForm.label_3Watt_Hour.ForeColor = col[color];
                chgForm.label_3DispalyTime.ForeColor = col[color];
                chgForm.label_3Cell1.ForeColor = col[color];
                chgForm.label_3Cell2.ForeColor = col[color];
                chgForm.label_3Cell3.ForeColor = col[color];
                chgForm.label_3Cell4.ForeColor = col[color];
                chgForm.label_3Cell5.ForeColor = col[color];
                chgForm.label_3Cell6.ForeColor = col[color];
            }
            else if (slot == 3)
            {
                chgForm.label_4DispalyVoltage.ForeColor = col[color];
                chgForm.label_4DisplayCurrent.ForeColor = col[color];
                chgForm.label_4Wattage.ForeColor = col[color];
                chgForm.label_4DisplayCapacity.ForeColor = col[color];
                chgForm.label_4SysTemp.ForeColor = col[color];
                chgForm.label_4Watt_Hour.ForeColor = col[color];
                chgForm.label_4DispalyTime.ForeColor = col[color];
                chgForm.label_4Cell1.ForeColor = col[color];
                chgForm.label_4Cell2.ForeColor = col[color];
                chgForm.label_4Cell3.ForeColor = col[color];
                chgForm.label_4Cell4.ForeColor = col[color];
                chgForm.label_4Cell5.ForeColor = col[color];
                chgForm.label_4Cell6.ForeColor = col[color];
            }
        }

        /// <summary>
        /// Builds one request in outPacket and sends it. Returns false without sending while no
        /// device is connected. The header is product_ID, UART_DATA_START, a length placeholder,
        /// the command and a slot bitmask, then a command-specific payload and a checksum. Only the
        /// bytes up to the checksum are written on each call; the rest of the 65-byte buffer is
        /// reused as is.
        /// </summary>
        public bool Send_USB_CMD(int slot, byte CMD)
        {
            int j = 0;
 
            if (!ChargeData.DeviceFounded)
            {
                return false;
            }
            // j is the write position; each outPacket[j++] appends one byte.
            outPacket[j++] = product_ID;
            outPacket[j++] = UART_DATA_START;
            outPacket[j++] = 0;
            outPacket[j++] = CMD;
            // The slot goes out as a single bit: slot 0 gives 0x01 and slot 3 gives 0x08.
            // timer2_Tick decodes the reply bitmask the same way.
            outPacket[j++] = (byte)(1 << slot);
   
            switch (CMD)
            {
                // Start payload, bytes 5 to 23: type, cells, mapped mode, low bytes of the
                // currents in units of 100 mA, end voltages, cycle fields, advTrick, high current
                // bytes or delay/sense, then four zeros. The checksum lands at index 24.
                case CMD_PHONE_TO_MCU_START_CHARGER:
                    {
                        byte temp;
                        int Type = ChargeData.Type[slot];
                        
                        outPacket[j++] = (byte)ChargeData.Type[slot];
                        outPacket[j++] = (byte)ChargeData.Cells[slot];
                        temp = (byte)ChargeData.Mode[slot];
                        // Type selects the mapping table. Example: Type 0 with Mode 2 sends
                        // LIPO_TYPE_MATCH[2], which is 3; Type 4 with Mode 1 sends
                        // NIMH_TYPE_MATCH[1], which is also 3.
                        if (Type < 4)
                            outPacket[j++] = (byte)(LIPO_TYPE_MATCH[temp]);
                        else if (Type >= 4 && Type <= 5)
                            outPacket[j++] = (byte)(NIMH_TYPE_MATCH[temp]);
                        else
                            outPacket[j++] = (byte)(PB_TYPE_MATCH[temp]);
                        // The current is sent in units of 100 mA, split over two bytes. Example:
                        // Cur 1000 gives 10, so byte 8 is 10 and byte 18 is 0 for listed models.
                        // Cur 30000 gives 300, so byte 8 is 44 and byte 18 is 1.
                        outPacket[j++] = (byte)((ChargeData.Cur[slot] / 100) % 256);
                        outPacket[j++] = (byte)((ChargeData.dCur[slot] / 100) % 256);
                        // The end voltage for this Type is sent big-endian, high byte first.
                        // Example: 3200 gives 12 and 128.
                        outPacket[j++] = (byte)((DeviceDifferences.EndDV_list[ChargeData.Type[slot]][1] / 256));
                        outPacket[j++] = (byte)((DeviceDifferences.EndDV_list[ChargeData.Type[slot]][1] % 256));
                        // Entry 6 of EndCV_list is capped before use: any value above 2450 is
                        // replaced by 2400. This changes the shared table, not just this packet.
                        if (DeviceDifferences.EndCV_list[6][1] > 2450)
                            DeviceDifferences.EndCV_list[6][1] = 2400;
                        outPacket[j++] = (byte)Math.Abs((DeviceDifferences.EndCV_list[ChargeData.Type[slot]][1] / 256));
                        outPacket[j++] = (byte)Math.Abs((DeviceDifferences.EndCV_list[ChargeData.Type[slot]][1] % 256));
                        // For Type 4 or 5 with a non-zero mode, bytes 14 and 15 carry the cycle
                        // data. Mode 1 sends the RPeak count, Modes 2 and 3 send advCycway and the
                        // cycle count, and other modes send zeros.
                        if (ChargeData.Mode[slot] >= 1 && (ChargeData.Type[slot] == 4 || ChargeData.Type[slot] == 5))
                        {
                            if (ChargeData.Mode[slot] == 1)//RPeak
                            {
                                outPacket[j++] = (byte)ChargeData.RPeak_Count[slot];
                                outPacket[j++] = 0;
                            }
                            else if (ChargeData.Mode[slot] == 2 || ChargeData.Mode[slot] == 3)//CDisce CyCle && Cycle
                            {
                                outPacket[j++] = (byte)(ChargeData.advCycway);
                                outPacket[j++] = (byte)ChargeData.Cycle_Count[slot];
                            }
                            else//discharge & cl
                            {
                                outPacket[j++] = 0;
                                outPacket[j++] = 0;
                            }
                        }
                        else if (ChargeData.Type[slot] < 4 && (OEM_Info.oem == OEM_Item.Valdania_US || OEM_Info.oem == OEM_Item.Valdania_JP))
                        {
                            // For Type below 4 on the two OEM builds tested above, byte 15 carries
                            // the cycle count and byte 14 is 0.
                            outPacket[j++] = 0;
                            outPacket[j++] = (byte)ChargeData.Cycle_Count[slot];
                        }
                        else
                        {
                            outPacket[j++] = 0;
                            outPacket[j++] = 0;
                        }

                        // advTrick goes out big-endian in bytes 16 and 17.
                        outPacket[j++] = (byte)(ChargeData.advTrick / 256);
                        outPacket[j++] = (byte)(ChargeData.advTrick % 256);
                        // Models in DeviceDifferences.models use bytes 18 and 19 as the high bytes
                        // of the current values, which allows settings above 25.5 A. Other models
                        // use them for cycle delay and peak sensitivity.
                        if (DeviceDifferences.models.Contains(Machine_info.core_type))
                        {
                            outPacket[j++] = (byte)(ChargeData.Cur[slot] / 100 / 256);
                            outPacket[j++] = (byte)(ChargeData.dCur[slot] / 100 / 256);
                        }
                        else
                        {
                        outPacket[j++] = (byte)ChargeData.Cycle_Delay[slot];
                        outPacket[j++] = (byte)ChargeData.Peak_Sense[slot];                        
                        }
                        // Builds a readable summary in textBox_testInfo from the bytes just
                        // written, so the packet can be checked by eye. Byte 14 is shown as C>D
                        // when 0, otherwise D>C. The currents are rebuilt as high * 256 + low.
                        String value = "电池类型：" + outPacket[5].ToString() + "\r\n" + "电池节数：" + outPacket[6].ToString() + "\r\n" +
                                       "模式：" + outPacket[7].ToString() + "\r\n" + "循环：" + ((outPacket[14] == 0) ? "C>D" : "D>C") + outPacket[15].ToString() + "次\r\n" +
                                       "充电电流：" + (outPacket[18] * 256 + outPacket[8]).ToString() + "\r\n" +
                                       "放电电流：" + (outPacket[19] * 256 + outPacket[9]).ToString() + "\r\n" +
                                       "单节放电截止电压：" + DeviceDifferences.EndDV_list[ChargeData.Type[slot]][1].ToString() + "\r\n" +
                                       "单节充电截止电压：" + DeviceDifferences.EndCV_list[ChargeData.Type[slot]][1].ToString() + "\r\n";
                        textBox_testInfo.Text = ""; textBox_testInfo.Text += value + "\r\n";


                        // Four zero bytes pad the payload to index 23 before the checksum is
                        // added.
                        outPacket[j++] = 0;
                        outPacket[j++] = 0;
                        outPacket[j++] = 0;
                        outPacket[j++] = 0;
                    }
                    break;
                case CMD_PHONE_TO_MCU_STOP_CHARGER:
                    break;
                // System settings payload, bytes 5 to 16, in the order timer2 expects. The
                // checksum goes at index 17 and the length byte is 15.
                case CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE://写系统参数

                    outPacket[j++] = (byte)ChargeData.Sys_bKeyBeep[slot];
                    outPacket[j++] = (byte)(ChargeData.Sys_bBuzzer[slot]);
                    outPacket[j++] = (byte)(ChargeData.Sys_bCapCut[slot]);
                    outPacket[j++] = (byte)(ChargeData.Sys_bTimeCut[slot]);
                    // 16-bit values go out big-endian. Example: Sys_CutCap 12000 gives 46 and 224,
                    // because 46 * 256 + 224 = 12000. Get_System_Data reads them back the same
                    // way.
                    outPacket[j++] = (byte)(ChargeData.Sys_CutCap[slot] / 256);
                    outPacket[j++] = (byte)(ChargeData.Sys_CutCap[slot] % 256);
                    outPacket[j++] = (byte)(ChargeData.Sys_CutTime[slot] / 256);
                    outPacket[j++] = (byte)(ChargeData.Sys_CutTime[slot] % 256);
                    outPacket[j++] = (byte)(ChargeData.Sys_CutTem[slot]);
                    outPacket[j++] = (byte)(ChargeData.Sys_RestTime[slot]);
                    outPacket[j++] = (byte)(ChargeData.Sys_DC_Min[slot] / 256);
                    outPacket[j++] = (byte)(ChargeData.Sys_DC_Min[slot] % 256);
                    break;
                case CMD_PHONE_TO_MCU_TAKE_DATA:
                    break;
                case CMD_USB_UPDATE:
                    break;
            }
            // The checksum is the low byte of the sum of bytes 3 to end-1, so the header bytes 0
            // to 2 are not included. Example: STOP_CHARGER for slot 2 sums 0xFE + 0x04 = 258,
            // which stores 0x02.
            int end = j, sum = 0;
            for (int i = 3; i < end; i++)
                sum += outPacket[i];
            // The length byte counts from index 2 up to the last payload byte. Example:
            // STOP_CHARGER ends at j = 5, so it stores 3.
            outPacket[2] = (byte)(end - 2);
            outPacket[j++] = (byte)(sum);//校验码
            // Cleared before sending, so a reply already flagged from an earlier request is not
            // taken as the answer to this one.
            ChargeData.dataReceived = false;
            usb.SpecifiedDevice.SendData(outPacket);
            return true;
        }

        /// <summary>
        /// Request scheduler, one step per 250 ms tick. Status 0 is idle and resets state, status 1
        /// identifies the device, and status 2 sends user actions first and otherwise polls each
        /// slot in turn. waitAck stops a new request until timer2 has handled the reply.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Idle: the start buttons are disabled and the handshake state is reset, so going back
            // to status 1 starts again from slot 0.
            if (ChargeData.sendCmdStatus == 0)
            {
                chgForm.set_button_start_disable();
                waitAck = false;
                slot_id = 0;
                bSetting_system_data = false;
                return;
            }
            // Handshake. The first tick sends MACHINE_ID and moves slot_id to 1. Once timer2
            // clears waitAck, a later tick sees slot_id 1 and moves on to status 2.
            if (ChargeData.sendCmdStatus == 1)
            {
                // The same tick falls through to the timeout check below, so the tick that sends
                // already counts as 1.
                if (waitAck == false && slot_id == 0)
                {
                    waitAck = true;
                    timeout = 0;
                    timer2.Start();
                    Send_USB_CMD(slot_id++, CMD_PHONE_TO_MCU_MACHINE_ID);//设备类型
                }
                if (slot_id >= 1 && waitAck == false)
                {
                    slot_id = 0;
                    ChargeData.sendCmdStatus = 2;
                }
                else if (waitAck)
                {
                    // With 250 ms ticks, 6 ticks are about 1.5 s without a reply. The state then
                    // drops to 0 and the handshake is abandoned. Status 2 does not use this
                    // timeout.
                    if (++timeout >= 6)
                    {
                        ChargeData.sendCmdStatus = 0;
                    }
                }
            }
            else if (ChargeData.sendCmdStatus == 2)
            {
                // A pending reply or an unconfirmed settings write holds back every status-2
                // request, including the slot polling.
                if (waitAck == true)
                    return;
                //设置参数
                if (bSetting_system_data == true)
                    return;
                // Priority order: settings write, start, stop, then polling for the current
                // slot_id. User actions use ChargeData.slotId, and polling uses the rotating
                // slot_id.
                if (ChargeData.WriteSetingValue == true)
                {
                    bSetting_system_data = true;

                    Send_USB_CMD(ChargeData.slotId, CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE);
                    waitAck = true;
                    ChargeData.WriteSetingValue = false;
                }
                else if (ChargeData.StartCharge)
                {
                    // The flag is cleared before sending, so the start command is queued once even
                    // if sending returns false.
                    ChargeData.StartCharge = false;
                    waitAck = true;
                    Send_USB_CMD(ChargeData.slotId, CMD_PHONE_TO_MCU_START_CHARGER);//Start Cmd

                    //已使用时间清零。
                    disTime[ChargeData.slotId] = 0;
                    // Resets the time and energy counters for a new run, so the chart and the Wh
                    // total start from zero.
                    advTime[ChargeData.slotId] = 0;
                    lastTime[ChargeData.slotId] = 0;
                    work_time[ChargeData.slotId] = 0;
                    ChargeData.wh[ChargeData.slotId] = 0;
                    ChargeData.last_time[ChargeData.slotId] = 0;
                    chgForm.ClearList(ChargeData.slotId);
                    set_batt_info_label(ChargeData.slotId, 1);
                    bfirst_packet[ChargeData.slotId] = true;
                    // The chart baseline starts at 0 A and the last known voltage of the slot.
                    yPoint[0] = 0;
                    yPoint[1] = ((double)Voltage[ChargeData.slotId]) / 1000.0f;
                }
                else if (ChargeData.StopCharge)
                {
                    // The slot labels go gray right away, without waiting for the device to
                    // confirm the stop.
                    waitAck = true;
                    ChargeData.StopCharge = false;
                    Send_USB_CMD(ChargeData.slotId, CMD_PHONE_TO_MCU_STOP_CHARGER);//停止
                    set_batt_info_label(ChargeData.slotId, 0);
                }
                else if (ChargeData.bcharge[slot_id])
                {
                    // A charging slot is asked for its live data. timer2 passes the reply to the
                    // charge or analyzer decoder, depending on the page shown.
                    Send_USB_CMD(slot_id, CMD_PHONE_TO_MCU_TAKE_DATA);//充电数据
                    waitAck = true;
                }
                else
                {
                    {
                        // An idle slot is asked for its system settings. Reaching slot 3 means
                        // each slot has been polled once, so the start buttons are enabled.
                        timeout = 0;

                        if (slot_id == 3)
                        {
                            chgForm.set_button_start_enable();
                        }
                        Send_USB_CMD(slot_id, CMD_PHONE_TO_MCU_SYSTEM_FEED);//查询系统参数
                        waitAck = true;
                    }
                }
                // The slot moves on after every status-2 request, so slots 0, 1, 2 and 3 take
                // turns.
                if (++slot_id >= 4)
                    slot_id = 0;
            }
        }

        /// <summary>
        /// Reply handler, run every 50 ms. When a report is waiting it dispatches on the command
        /// and slot in inPacket, then clears waitAck so timer1 can send again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (ChargeData.dataReceived)
            {
                // Cleared first, so each report is handled only once even if the handler returns
                // early.
                ChargeData.dataReceived = false;
                //接收到主机的数据则处理它
                if (outPacket[3] == CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE)//写系统参数
                {
                    // Decided by the last command sent (outPacket[3]), not by the reply content.
                    // The confirmation message appears only when the save came from timer1, which
                    // sets bSetting_system_data.
                    if (bSetting_system_data)
                    {
                        bSetting_system_data = false;
                        System.Windows.Forms.MessageBox.Show(Language_String.sys_message_send_system_str);
                    }
                    waitAck = false;
                    return;
                }
                int status, id, checkid;
                // Reply byte 3 repeats the command and byte 4 is the slot bitmask.
                status = inPacket[3];
                id = inPacket[4];//  0x08 0x04 0x02 0x01
                // Bitmask 0 maps to slot 1. Otherwise the lowest set bit wins: 0x04 gives slot 2
                // and 0x06 also gives 2. A mask with only higher bits, such as 0x10, leaves
                // checkid at 4, which is skipped, though waitAck is still cleared.
                if (id == 0)
                {
                    checkid = 1;
                }
                else
                {
                    for (checkid = 0; checkid < 4; checkid++)
                    {
                        if ((id & (1 << checkid)) > 0)
                            break;
                    }
                }
                if (checkid < 4)
                {
                    switch (status)
                    {
                        case CMD_PHONE_TO_MCU_MACHINE_ID://usb 量产信息
                            {
                                // Identification order matters: decode the ID, choose the model
                                // list for this OEM, load the model differences, then set ports,
                                // start page, images and status. The firmware check comes last,
                                // because it needs core_type, machine_id and the model list.
                                Get_Machine_ID();

                                // The list of core types that count as current models for this OEM
                                // build. Send_USB_CMD, the SYSTEM_FEED branch and Forced_Upgrade
                                // all check membership in it.
                                switch (OEM_Info.oem)
                                {
                                    case OEM_Item.WELMERA:
                                        DeviceDifferences.models = new List<string>() { "100182", "100196", "100197", "100199", "100202", "100203" };
                                        break;

                                    case OEM_Item.Valdania_JP:
                                        DeviceDifferences.models = new List<string>() { "100182", "100196", "100197", "100199", "100202" };
                                        break;

                                    case OEM_Item.Valdania_US:
                                        DeviceDifferences.models = new List<string>() { "100182", "100196", "100197", "100199", "100202" };
                                        break;

                                    case OEM_Item.Selvavo:
                                        DeviceDifferences.models = new List<string>() { "100203" };
                                        break;
                                }
                                DeviceDifferences.GetDifferences();

                                SetPorts();
                              
                                Show_BatteryAnalyzer();

                                Set_Image();
                                Set_Label_USBStatus();
                                sysForm.comboBox_LanguageSelect_SelectedIndexChanged(null, null);
                                battForm.comboBox_BatteryType_SelectedIndexChanged(null, null);

                                Forced_Upgrade();
                            }
                            break;
                        case CMD_PHONE_TO_MCU_STATUS_FEED://查询电池组状态
                            {
                                // Status replies only update the home-page flag and the discharger
                                // version.
                                Get_Charge_Data(checkid);
                                
                            }
                            break;
                        case CMD_PHONE_TO_MCU_SYSTEM_FEED://系统参数
                            {
                                // System settings are decoded only for models in the current list;
                                // for other core types the reply is ignored.
                                if (DeviceDifferences.models.Contains(Machine_info.core_type))
                                {
                                    Get_System_Data(checkid);
                                }
                            }
                            break;
                        case CMD_PHONE_TO_MCU_TAKE_DATA://充电数据
                            {
                                // The same TAKE_DATA reply is shown on whichever of the two pages
                                // is active. With neither page active it is discarded.
                                if (ChargeMainChecked == true)
                                    Get_B6DUO_ChargeInfo(checkid);
                                else if (BatteryAnalyzerChecked == true)
                                    Get_BattAnalyzer_Data(checkid);
                            }
                            break;
                        default:
                            break;
                    }
                }
                // Cleared for every handled report, including unknown commands and ignored slots,
                // so one odd reply does not stop polling.
                waitAck = false;
            }
        }
        /// <summary>
        /// Page flags: the navigation handlers set exactly one to true. They decide which page
        /// receives live data and whether hovering changes a button image.
        /// </summary>
        private Boolean ChargeMainChecked = false;
        Boolean BatteryAnalyzerChecked = true;
        private Boolean SystemMainChecked = false;
        private Boolean ProgramMainChecked = false;
        private Boolean HelpMainChecked = false;
        /// <summary>
        /// Decodes a live-data reply for the battery analyzer page. It fills the per-slot arrays,
        /// shows status or error text, adds a chart point while working, and shows cell voltages
        /// for Type below 4. bWork values seen here: 1 working, 3 finished, 4 alarm.
        /// </summary>
        private void Get_BattAnalyzer_Data(int id)
        {
            Boolean done = false;
            int bWork = inPacket[5];
            ChargeData.bWork[id] = bWork;
            int errorid = 0;
            // In an alarm reply, bytes 6 and 7 hold error codes instead of capacity; byte 6 wins
            // when it is non-zero. errorid 0 means no error.
            if (bWork == 4)//Is Alarm Work Take the error Flag
            {
                if (inPacket[6] > 0)
                    errorid = inPacket[6];
                else
                    errorid = inPacket[7];
            }
            else
            {
                // In a non-alarm reply, bytes 6 and 7 hold the capacity used, big-endian, for
                // example 0x13 0x88 gives 5000.
                Caps[id] = inPacket[6] * 256 + inPacket[7];    //设备使用的

            }
            // Work time is updated only while working, so a finished or stopped slot keeps its
            // last time.
            if (bWork == 1)//Is Working Fill the Work time
                work_time[id] = inPacket[8] * 256 + inPacket[9];    //工作时间

            // Big-endian millivolts and milliamps. Example: 0x2E 0xE0 gives 12000 mV, shown as
            // 12.00 V.
            Voltage[id] = inPacket[10] * 256 + inPacket[11];//电压
            Current[id] = inPacket[12] * 256 + inPacket[13];//电流
            Batt_Tem[id] = inPacket[14];           //电池组温度
            Sys_Tem[id] = inPacket[15];             //系统内部温度
            // The error text is taken from index errorid - 1, so code 1 shows the first entry of
            // error_str_B6DUO.
            if (errorid != 0)
            {
                battForm.textBox_statusStr.ForeColor = Color.Red;
                battForm.textBox_statusStr.Text = Language_String.error_str_B6DUO[errorid - 1];
                done = true;
            }
            else 
            {
                // The status text uses the same Type ranges as Send_USB_CMD: below 4, then 4 to 5,
                // then the rest, each indexed by the slot's Mode.
                if (bWork == 1)
                {
                    if (ChargeData.Type[id] < 4)
                        battForm.textBox_statusStr.Text = Language_String.li_mode_str[ChargeData.Mode[id]];
                    else if (ChargeData.Type[id] < 6)
                        battForm.textBox_statusStr.Text = Language_String.ni_mode_str[ChargeData.Mode[id]];
                    else
                    {
                        battForm.textBox_statusStr.Text = Language_String.pb_mode_str[ChargeData.Mode[id]];
                        battForm.textBox_statusStr.ForeColor = Color.Black;
                    }
                    done = true;
                }
                else if (bWork == 3)
                {

                    // On completion the status turns green and the start handler of the analyzer
                    // page is called with nulls, which it must tolerate.
                    battForm.textBox_statusStr.ForeColor = Color.Green;
                    battForm.textBox_statusStr.Text = Language_String.batt_statusStr[2];
                    battForm.pictureBox_start_Click(null, null);

                    done = true;
                }
                // Any non-zero state, including alarm, refreshes the readings. State 0 only resets
                // the current text.
                if (bWork > 0)
                {
                    yPoint[0] = ((double)Current[id]) / 1000.0f;
                    yPoint[1] = ((double)Voltage[id]) / 1000.0f;
                    yPoint[2] = Batt_Tem[id];
                    yPoint[3] = Caps[id];

                    // Keeps the chart time growing when the device counter goes back. Example:
                    // lastTime 300 and new work_time 20 add 300 to advTime, so disTime becomes 320
                    // instead of 20.
                    if (lastTime[id] > work_time[id])
                    {
                        advTime[id] += lastTime[id];
                    }
                    disTime[id] = work_time[id] + advTime[id];
                    lastTime[id] = work_time[id];

                    // Power is volts times amps, for example 12.00 V * 2.00 A shows 24.00.
                    battForm.textBox_V.Text = (((double)Voltage[id]) / 1000.0f).ToString("0.00");
                    battForm.textBox_A.Text = (((double)Current[id]) / 1000.0f).ToString("0.00");
                    battForm.textBox_W.Text = ((((double)Voltage[id]) / 1000.0f) * (((double)Current[id]) / 1000.0f)).ToString("0.00");
                    battForm.textBox_sec.Text = TimeSpan.FromSeconds(work_time[id]).ToString();
                    // Only working packets add chart points. Setting done to false here also
                    // enables the cell display below. disTime 0 is skipped, so no point is drawn
                    // at time zero.
                    if (bWork == 1)
                    {
                        done = false;
                        if (disTime[id] > 0)
                        {
                            battForm.SetPointList(id, disTime[id], yPoint[1], yPoint[0], yPoint[3], BatteryAnalyzer.work_chart);
                            ChargeData.last_time[id] = disTime[id];
                        }
                    }
                    // Cells are read only for Type below 4, from bytes 18 to 29 as six big-endian
                    // pairs. Readings under 2500 mV are set to 0, so an empty cell position reads
                    // exactly 0.
                    if (ChargeData.Type[id] < 4)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            ChargeData.vCell[id, i] = inPacket[i * 2 + 18] * 256 + inPacket[i * 2 + 19];
                            if (ChargeData.vCell[id, i] < 2500)
                                ChargeData.vCell[id, i] = 0;
                        }
                        // Cell boxes are refreshed only while working (done is false). Alarm and
                        // finished packets leave the last values on screen.
                        if (done == false)
                        {
                            TextBox[] txt = new TextBox[6];
                            txt[0] = battForm.textBox_C1;
                            txt[1] = battForm.textBox_C2;
                            txt[2] = battForm.textBox_C3;
                            txt[3] = battForm.textBox_C4;
                            txt[4] = battForm.textBox_C5;
                            txt[5] = battForm.textBox_C6;
                            Label[] label = new Label[6];
                            label[0] = battForm.label_C1;

                            label[1] = battForm.label_C2;
                            label[2] = battForm.label_C3;
                            label[3] = battForm.label_C4;
                            label[4] = battForm.label_C5;
                            label[5] = battForm.label_C6;
                            for (int i = 0; i < 6; i++)
                            {
                                // Kept readings are 0 or at least 2500, so this test hides just
                                // the zeroed cells.
                                if (ChargeData.vCell[id, i] < 2000)//电池电压
                                {
                                    txt[i].Visible = false;
                                    label[i].Visible = false;
                                }
                                else
                                {
                                    txt[i].Visible = true;
                                    label[i].Visible = true;
                                    // Integer division drops the last digit before scaling: 4187
                                    // mV gives 418, shown as 4.18.
                                    txt[i].Text = ((ChargeData.vCell[id, i] / 10) / 100.0f).ToString("F2");
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            ChargeData.vCell[id, i] = 0;
                        }
                    }
                }
                else
                {
                    // With bWork 0, only the current field is reset; the other fields keep their
                    // last values.
                    battForm.textBox_A.Text = "0.00";
                }
                waitAck = false;
            }
        }

        /// <summary>
        /// Shows each cell of slot i whose reading is above 2500 mV and hides the others. Only slot
        /// 0 recounts ChargeData.cells_num; the other slots do not change it.
        /// </summary>
        void refresh_label_cell(int i)//处理数据
        {
            int j;
            if (i == 0)
            {
                // Reset before counting, so after the loop cells_num equals the visible cells of
                // slot 0.
                ChargeData.cells_num = 0;
                for (j = 0; j < 6; j++)
                {
                    if (ChargeData.vCell[i, j] > 2500)
                    {
                        label_slot1_cells[j].Text = Language_String.chg_cell[j] + ((ChargeData.vCell[i, j]) / 1000.0f).ToString("0.00") + "V";
                        label_slot1_cells[j].Visible = true;
                        ChargeData.cells_num++;
                    }
                    else
                    {
                        label_slot1_cells[j].Text = Language_String.chg_cell[j] + " 0.0V";
                        label_slot1_cells[j].Visible = false;
                    }
                }
            }
            if (i == 1)
            {
                for (j = 0; j < 6; j++)
                {
                    if (ChargeData.vCell[i, j] > 2500)
                    {
                        label_slot2_cells[j].Text = Language_String.chg_cell[j] + ((ChargeData.vCell[i, j]) / 1000.0f).ToString("0.00") + "V";
                        label_slot2_cells[j].Visible = true;
                    }
                    else
                    {
                        label_slot2_cells[j].Text = Language_String.chg_cell[j] + " 0.0V";
                        label_slot2_cells[j].Visible = false;
                    }
                }
            }
            if (i == 2)
            {
                for (j = 0; j < 6; j++)
                {
                    if (ChargeData.vCell[i, j] > 2500)
                    {
                        label_slot3_cells[j].Text = Language_String.chg_cell[j] + ((ChargeData.vCell[i, j]) / 1000.0f).ToString("0.00") + "V";
                        label_slot3_cells[j].Visible = true;
                    }
                    else
                    {
                        label_slot3_cells[j].Text = Language_String.chg_cell[j] + " 0.0V";
                        label_slot3_cells[j].Visible = false;
                    }
                }
            }
            if (i == 3)
            {
                for (j = 0; j < 6; j++)
                {
                    if (ChargeData.vCell[i, j] > 2500)
                    {
                        label_slot4_cells[j].Text = Language_String.chg_cell[j] + ((ChargeData.vCell[i, j]) / 1000.0f).ToString("0.00") + "V";
                        label_slot4_cells[j].Visible = true;
                    }
                    else
                    {
                        label_slot4_cells[j].Text = Language_String.chg_cell[j] + " 0.0V";
                        label_slot4_cells[j].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a status reply. Byte 5 equal to 6 clears is_HomePage, and any other value sets
        /// it. The slot index i is not used.
        /// </summary>
        private void Get_Charge_Data(int i)//获取电池组的状态
        {
            if (inPacket[5] == 6)
            {
                ChargeData.is_HomePage = false;
            }
            else
            {
                ChargeData.is_HomePage = true;
            }
            /////////外置放电版本号
            if (DeviceDifferences.Discharge_Diver)
            {
                // Both version bytes must be non-zero before the discharger version is updated.
                // Example: 1 and 5 give 1.05.
                if (inPacket[11] != 0 && inPacket[12] != 0)
                {
                    Machine_info.Discharge_version = inPacket[11] * 1.0f + inPacket[12] * 1.0f / 100;
                    sysForm.label_Discharger_Ver.Text = Machine_info.Discharge_version.ToString("0.00");
                }
            }
        }

        /// <summary>
        /// Fills ChargeData from a system-settings reply for slot i, in the byte layout used by
        /// Send_USB_CMD's save command. It then chooses the external-discharger images, sends a
        /// status request, and updates the voltage label.
        /// </summary>
        private void Get_System_Data(int i)//获取系统参数
        {
            ChargeData.Sys_RestTime[i] = inPacket[5];
            ChargeData.Sys_bTimeCut[i] = inPacket[6];
            // Big-endian time limit, for example 0x00 0xF0 gives 240.
            ChargeData.Sys_CutTime[i] = inPacket[7] * 256 + inPacket[8];
            ChargeData.Sys_bCapCut[i] = inPacket[9];
            //mAh保护限制
            ChargeData.Sys_CutCap[i] = inPacket[10] * 256 + inPacket[11];
            ChargeData.Sys_bKeyBeep[i] = inPacket[12];
            ChargeData.Sys_bBuzzer[i] = inPacket[13];
            ChargeData.Sys_DC_Min[i] = inPacket[14] * 256 + inPacket[15];
            // Byte 16 equal to 1 means an external discharger is attached; any other value uses
            // the built-in one.
            if (inPacket[16] == 1)
            {
                SetExternalImage(true);
            }
            else
            {
                SetExternalImage(false);
            }


            // Uses slot_id, which timer1 has already moved on after sending the settings request.
            // The send does not set waitAck.
            Send_USB_CMD(slot_id, CMD_PHONE_TO_MCU_STATUS_FEED);
            // Without overheat protection the cut-off temperature is fixed at 50; otherwise byte
            // 18 is used.
            if ((DeviceDifferences.overheat_protection) == false)
                ChargeData.Sys_CutTem[i] = 50;
            else ChargeData.Sys_CutTem[i] = inPacket[18];

            // Bytes 19 and 20 hold the slot voltage in millivolts, big-endian.
            Voltage[i] = inPacket[19] * 256 + inPacket[20];
            //读放电模式时 放电1以外不更新此值
            if (ChargeData.Type[0] < 4 && ChargeData.Mode[0] == 4 && i > 0)
            {
                // When slot 0 is Type below 4 in Mode 4, the other slots show 0.00 V in gray
                // instead of their reading.
                label_voltage[i].Text = "0.00V";
                label_voltage[i].ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                label_voltage[i].Text = (((double)Voltage[i]) / 1000.0f).ToString("0.00") + "V";
                // Below 500 mV the reading counts as no battery and is grayed.
                if (Voltage[i] < 500)
                    label_voltage[i].ForeColor = System.Drawing.Color.Gray;
                else label_voltage[i].ForeColor = System.Drawing.Color.Black;
                waitAck = false;

            }

            Set_Label_USBStatus();
        }

        
        /// <summary>
        /// Switches between the external and the built-in discharger. It sets the analyzer current
        /// limit (the DeviceDifferences maximum divided by 1000), the product image by core type
        /// and OEM, and the discharger name used by Set_Label_USBStatus. Combinations without a
        /// case keep the current image.
        /// </summary>
        private void SetExternalImage(bool external)
        {
            if (external)
            {
                ChargeData.external_Discharge = true;
                // The matching core_type and OEM cases set the name that Set_Label_USBStatus shows
                // as a second connected line.
                battForm.numericUpDown_Current.Maximum = DeviceDifferences.external_disCharge_current_max / 1000;

                switch (Machine_info.core_type)
                {
                    case "100182":
                        switch (OEM_Info.oem)
                        {
                            case OEM_Item.WELMERA:
                                product_pic.Image = ResourceImage.WELMERA_T1000_BD350;
                                ChargeData.disCharge_name = "BD350";
                                break;

                            case OEM_Item.Valdania_JP:
                                product_pic.Image = ResourceImage.Valdania_JP_V1000_AD350;
                                ChargeData.disCharge_name = "AD350";
                                break;

                            case OEM_Item.Valdania_US:
                                product_pic.Image = ResourceImage.Valdania_US_1000_350;
                                ChargeData.disCharge_name = "AD350";
                                break;
                        }
                        break;

                    case "100196":
                        switch (OEM_Info.oem)
                        {
                            case OEM_Item.WELMERA:
                                product_pic.Image = ResourceImage.WELMERA_D200_BD350;
                                ChargeData.disCharge_name = "BD350";
                                break;

                            case OEM_Item.Valdania_JP:
                                product_pic.Image = ResourceImage.Hitecjp_D260_AD350;
                                ChargeData.disCharge_name = "AD350";
                                break;

                            case OEM_Item.Valdania_US:
                                product_pic.Image = ResourceImage.RDX2_800_AD350;
                                ChargeData.disCharge_name = "AD350";
                                break;
                        }
                        break;
                    case "100203":
                        switch (OEM_Info.oem)
                        {
                            case OEM_Item.WELMERA:
                                product_pic.Image = ResourceImage.WELMERA_D200_BD350;
                                ChargeData.disCharge_name = "BD350";
                                break;

                            case OEM_Item.Valdania_JP:

                                break;

                            case OEM_Item.Valdania_US:


                                break;
                            case OEM_Item.Selvavo:
                                product_pic.Image = ResourceImage.GF_100203_GSD350C;
                                ChargeData.disCharge_name = "GSD350C";
                                break;
                        }
                        break;
                }
            }
            else
            {
                // Without an external unit, the discharger name and version are cleared, so the
                // status label shows one line.
                ChargeData.disCharge_name = "";
                ChargeData.external_Discharge = false;
                battForm.numericUpDown_Current.Maximum = DeviceDifferences.disCharge_current_max / 1000;
                sysForm.label_Discharger_Ver.Text = "0.00";
                if (Machine_info.core_type == "100182")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            product_pic.Image = ResourceImage.WELMERA_T1000;
                            break;

                        case OEM_Item.Valdania_JP:
                            product_pic.Image = ResourceImage.Valdania_JP_V1000;
                            break;

                        case OEM_Item.Valdania_US:
                            product_pic.Image = ResourceImage.Valdania_US_1000;
                            break;
                    }
                }
                else if (Machine_info.core_type == "100196")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            product_pic.Image = ResourceImage.WELMERA_D200;
                            break;

                        case OEM_Item.Valdania_JP:
                            product_pic.Image = ResourceImage.ValdaniaJP_D260;
                            break;

                        case OEM_Item.Valdania_US:
                            product_pic.Image = ResourceImage.HM_US_100196;
                            break;
                    }
                }
                else if (Machine_info.core_type == "100203")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            product_pic.Image = ResourceImage.WELMERA_D200;
                            break;

                        case OEM_Item.Valdania_JP:

                            break;

                        case OEM_Item.Valdania_US:


                            break;
                        case OEM_Item.Selvavo:
                            product_pic.Image = ResourceImage.GF100203;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the identification reply into Machine_info and builds machine_id. Getting a
        /// reply ends the timer3 retries.
        /// </summary>
        private void Get_Machine_ID()//获取设备ID以及设备类型
        {

            byte vk = 0;
            string s = "";
            // Bytes 6 to 11 are read as six ASCII characters. This string is compared with the
            // model lists and the core_type cases elsewhere.
            Machine_info.core_type = System.Text.Encoding.ASCII.GetString(inPacket, 6, 6);
            Machine_info.upgrade_type = inPacket[12];
            Machine_info.is_encrypt = inPacket[13] == 1;
            Machine_info.customer_id = inPacket[14] * 256 + inPacket[15];
            Machine_info.language_id = inPacket[16];
            // Bytes 17 and 18 are the major and minor version. Example: 1 and 50 give 1.50, and
            // Forced_Upgrade compares against this value.
            Machine_info.software_version = inPacket[17] + inPacket[18] / 100.0f;

            Machine_info.hardware_version = inPacket[19];
            Machine_info.reserved = inPacket[20];
            Machine_info.checksum = inPacket[21];

            // machine_id is 15 bytes (6 to 20) as lowercase hex plus one checksum byte, 32
            // characters in total. The running sum wraps modulo 256.
            for (int i = 6; i < 21; i++)
            {
                s += inPacket[i].ToString("x2");
                vk += inPacket[i];
            }
            // Two's complement of the sum. Example: a low sum byte of 0x34 becomes ~0x34 = 0xCB,
            // plus 1 gives 0xCC. The 15 bytes plus this byte then add up to 0 modulo 256.
            vk = unchecked((byte)~vk);
            vk++;
            s += vk.ToString("x2");
            Machine_info.machine_id = s;
            conn_flag = 0;
            timer3.Stop();
        }

        #endregion

        #region 控件响应事件

        /// <summary>
        /// Shows only the slot controls this model has: port_total 1, 2 or 4 shows that many radio
        /// buttons and tab pages. Another count leaves them as they are. The overheat limit control
        /// is then set up from DeviceDifferences.
        /// </summary>
        private void SetPorts()
        {
            // With no device identified, one port is assumed.
            if (Machine_info.core_type == "" || Machine_info.core_type == null)
            {
                DeviceDifferences.port_total = 1;
            }

            switch (DeviceDifferences.port_total)
            {
                case 1:
                    sysForm.radioButton1.Visible = true;
                    sysForm.radioButton2.Visible = false;
                    sysForm.radioButton3.Visible = false;
                    sysForm.radioButton4.Visible = false;
                    // Setting Parent to null removes a tab page from the TabControl, which hides
                    // it; setting it back shows it again.
                    chgForm.tabPageA.Parent = chgForm.TabControl1;
                    chgForm.tabPageB.Parent = null;
                    chgForm.tabPageC.Parent = null;
                    chgForm.tabPageD.Parent = null;
                    break;
                case 2:
                    sysForm.radioButton1.Visible = true;
                    sysForm.radioButton2.Visible = true;
                    sysForm.radioButton3.Visible = false;
                    sysForm.radioButton4.Visible = false;
                    chgForm.tabPageA.Parent = chgForm.TabControl1;
                    chgForm.tabPageB.Parent = chgForm.TabControl1;
                    chgForm.tabPageC.Parent = null;
                    chgForm.tabPageD.Parent = null;
                    break;
                case 4:
                    sysForm.radioButton1.Visible = true;
                    sysForm.radioButton2.Visible = true;
                    sysForm.radioButton3.Visible = true;
                    sysForm.radioButton4.Visible = true;
                    chgForm.tabPageA.Parent = chgForm.TabControl1;
                    chgForm.tabPageB.Parent = chgForm.TabControl1;
                    chgForm.tabPageC.Parent = chgForm.TabControl1;
                    chgForm.tabPageD.Parent = chgForm.TabControl1;
                    break;
            }
            // The cut-off temperature range comes from the two-element overheat_protection_zoom:
            // the minimum first, then the maximum.
            sysForm.numeric_cuttem.Enabled = DeviceDifferences.overheat_protection;
            sysForm.numeric_cuttem.Minimum = DeviceDifferences.overheat_protection_zoom[0];
            sysForm.numeric_cuttem.Maximum = DeviceDifferences.overheat_protection_zoom[1];
        }

        /// <summary>
        /// After identification, places the navigation buttons and opens the default page. With an
        /// external-discharge model the battery button is shown first; otherwise it is hidden. With
        /// no core_type nothing changes.
        /// </summary>
        public void Show_BatteryAnalyzer()
        {
            if (Machine_info.core_type == "" || Machine_info.core_type == null)
            {

            }
            else
            {
                battForm.Enabled = DeviceDifferences.Discharge_Diver;
                label_Battery.Visible = DeviceDifferences.Discharge_Diver;
                // Buttons sit 90 px apart from y = 41: 41, 131, 221, 311 with the battery button,
                // or 41, 131, 221 without it. The positions are also kept in Form_info.
                int i = 41;
                if (DeviceDifferences.Discharge_Diver)
                {
                    Form_info.label_Battery_Point = new Point(0, i);
                    Form_info.label_ChargeMain_Point = new Point(0, i += 90);//点的计算
                    Form_info.label_SystemMain_Point = new Point(0, i += 90);
                    Form_info.label_HelpMain_Point = new Point(0, i += 90);
                    label_Battery.Location = Form_info.label_Battery_Point;
                    label_ChargeMain.Location = Form_info.label_ChargeMain_Point;
                    label_SystemMain.Location = Form_info.label_SystemMain_Point;
                    label_HelpMain.Location = Form_info.label_HelpMain_Point;
                    // The MouseDown handlers ignore their arguments, so calling them with nulls
                    // switches pages. The switch still depends on their charging and updating
                    // checks.
                    label_Battery_MouseDown(null, null);
                }
                else
                {
                    Form_info.label_ChargeMain_Point = new Point(0, i);
                    Form_info.label_SystemMain_Point = new Point(0, i += 90);
                    Form_info.label_HelpMain_Point = new Point(0, i += 90);
                    label_ChargeMain.Location = Form_info.label_ChargeMain_Point;
                    label_SystemMain.Location = Form_info.label_SystemMain_Point;
                    label_HelpMain.Location = Form_info.label_HelpMain_Point;
                    label_ChargeMain_MouseDown(null, null);
                }
            }
        }

        /// <summary>
        /// Picks product images and the charger name for the identified core_type and OEM, and sets
        /// Machine_info.is_Allowed_Devices. An unknown core type or an unsupported OEM combination
        /// shows an error, and some of these cases also clear DeviceFounded, after which
        /// Send_USB_CMD sends nothing. An allowed device enables the new-test controls and shows
        /// its firmware version.
        /// </summary>
        private void Set_Image()
        {
       
            
                if (Machine_info.core_type == "100182")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            product_pic.Image = ResourceImage.WELMERA_T1000;
                            pictureBox_MachineType.Image = ResourceImage.WELMERA_T1000_Maestro;
                            ChargeData.charge_name = "T1000";
                            break;

                        case OEM_Item.Valdania_JP:
                            product_pic.Image = ResourceImage.Valdania_JP_V1000;
                            pictureBox_MachineType.Image = ResourceImage.Valdania_JP_X2_AC_PLUS_V1000;
                            ChargeData.charge_name = "V1000";
                            break;

                        case OEM_Item.Valdania_US:
                            product_pic.Image = ResourceImage.Valdania_US_1000;
                            pictureBox_MachineType.Image = ResourceImage.Valdania_US_RDX2_1000;
                            ChargeData.charge_name = "RDX2 1000";
                            break;
                    }
                    pictureBox_MachineType.Visible = true;
                    // For this core type, and for 100196 below, the device is allowed after the
                    // OEM switch, whatever the OEM value is.
                    Machine_info.is_Allowed_Devices = true;
                }
                else if (Machine_info.core_type == "100196")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            product_pic.Image = ResourceImage.WELMERA_D200;
                            pictureBox_MachineType.Image = ResourceImage.WELMERA_D200neo;
                            ChargeData.charge_name = "D200";
                            break;

                        case OEM_Item.Valdania_JP:
                            product_pic.Image = ResourceImage.ValdaniaJP_D260;
                            pictureBox_MachineType.Image = ResourceImage.ValdaniaJP_D260_X2_AC_PLUS_800文字;
                            ChargeData.charge_name = "X2 800";
                            break;

                        case OEM_Item.Valdania_US:
                            product_pic.Image = ResourceImage.HM_US_100196;
                            pictureBox_MachineType.Image = ResourceImage.RDX2_800;
                            ChargeData.charge_name = "RDX2 800";
                            break;
                    
                }
                pictureBox_MachineType.Visible = true;
                    Machine_info.is_Allowed_Devices = true;
                }

                else if (Machine_info.core_type == "100197")
                {
                // Before showing this model, each slot's settings are fitted to it. Mode 4 on Type
                // below 4 goes back to Mode 0 at 1000, and any current above the model maximum is
                // clamped to it. The buttons are then refreshed.
                for (int i = 0; i < 4; i++)
                {
                    if (ChargeData.Type[i] < 4 && ChargeData.Mode[i] == 4)
                    {
                        ChargeData.Mode[i] = 0;
                        ChargeData.Cur[i] = 1000;
                    }
                    if (ChargeData.Cur[i] > DeviceDifferences.charge_current_max)//超出电流
                    {
                        ChargeData.Cur[i] = DeviceDifferences.charge_current_max;
                    }
                    chgForm.update_setting_button(i);
                }
                switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            product_pic.Image = ResourceImage.Q200neo图;
                            pictureBox_MachineType.Image = ResourceImage.Q200neo;
                            pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            ChargeData.charge_name = "Q200";
                            break;

                        case OEM_Item.Valdania_JP:
                            product_pic.Image = ResourceImage.Valdania_JP_100197_Q200neo;
                            pictureBox_MachineType.Image = ResourceImage.Valdania_JP_x4acplus400;
                            pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            ChargeData.charge_name = "X4 AC PLUS 400";
                            break;

                        case OEM_Item.Valdania_US:
                            product_pic.Image = ResourceImage.HM_US_100197;
                            pictureBox_MachineType.Image = ResourceImage.RDX4;
                            pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            ChargeData.charge_name = "RDX4";
                            break;
                    }
            }
                else if (Machine_info.core_type == "100199")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            product_pic.Image = ResourceImage.WELMERA_D100neo图;
                            pictureBox_MachineType.Image = ResourceImage.WELMERA_D100neo;
                            pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            ChargeData.charge_name = "D100";
                            break;

                        case OEM_Item.Valdania_JP:
                            product_pic.Image = ResourceImage.HJ_100199;
                            pictureBox_MachineType.Image = ResourceImage.HJ_X2AC_PLUS_200;
                            pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            ChargeData.charge_name = "X2 AC Plus 200";
                            break;

                        case OEM_Item.Valdania_US:
                            product_pic.Image = ResourceImage.HM_US_100199;
                            pictureBox_MachineType.Image = ResourceImage.RDX2_200;
                            pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            ChargeData.charge_name = "RDX2 200";
                            break;
                    }

                }
                else if (Machine_info.core_type == "100202")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            product_pic.Image = ResourceImage.SK100202_S100neo;
                            pictureBox_MachineType.Image = ResourceImage.S100neo;
                            pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            ChargeData.charge_name = "S100";
                            break;

                        case OEM_Item.Valdania_JP:
                            pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.message_Unknown_device, "Error");
                            break;

                        case OEM_Item.Valdania_US:
                            pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.message_Unknown_device, "Error");
                            break;
                    }

                }
                else if (Machine_info.core_type == "100203")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            product_pic.Image = ResourceImage.WELMERA_D200;
                            pictureBox_MachineType.Image = ResourceImage.WELMERA_D200neo;
                            pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            ChargeData.charge_name = "D200neo";
                            break;

                        case OEM_Item.Valdania_JP:
                            pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.message_Unknown_device, "Error");
                            break;

                        case OEM_Item.Valdania_US:
                            Machine_info.is_Allowed_Devices = false;
                            ChargeData.DeviceFounded = false;
                            MessageBox.Show(Language_String.message_Unknown_device, "Error");
                            break;
                        case OEM_Item.Selvavo:
                            product_pic.Image = ResourceImage.GF100203;
                            pictureBox_MachineType.Image = ResourceImage.GF_GMA6800SP;
                            pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            ChargeData.charge_name = "GMA6800SP";
                            break;
                    }

                }
                else
                {
                    // An unknown core type also clears DeviceFounded, so Send_USB_CMD returns
                    // false until the device is found again.
                    Machine_info.is_Allowed_Devices = false;
                    ChargeData.DeviceFounded = false;
                    MessageBox.Show(Language_String.message_Unknown_device, "Error");
                }

                // Only allowed devices enable the new-test controls and show their firmware
                // version.
                if (Machine_info.is_Allowed_Devices)
                {
                    battForm.pictureBox_newTest.Enabled = true;
                    battForm.label24.Enabled = true;
                    battForm.label25.Enabled = true;
                    sysForm.label_charge_ver.Text = Machine_info.software_version.ToString("0.00");
                }
            
            // Cleared here too, so polling can go on after identification.
            waitAck = false;
        }

        /// <summary>
        /// Decodes a live-data reply for the charge page. It uses the same byte layout as
        /// Get_BattAnalyzer_Data but writes into the per-slot label arrays, keeps a running Wh
        /// total, and refreshes the cell labels. Stop (bWork 2) and idle (0) packets only reset the
        /// current text.
        /// </summary>
        private void Get_B6DUO_ChargeInfo(int id)//充电信息处理  固定模板处理
        {
            Boolean done = false;
            int bWork = inPacket[5];
            ChargeData.bWork[id] = bWork;
            int errorid = 0;
            // Bytes 6 and 7 hold error codes in an alarm reply and the capacity used in any other
            // reply.
            if (bWork == 4)//Is Alarm Work Take the error Flag
            {
                if (inPacket[6] > 0)
                    errorid = inPacket[6];
                else
                    errorid = inPacket[7];
            }
            else
            {
                Caps[id] = inPacket[6] * 256 + inPacket[7];    //设备使用的
            }
            if (bWork == 1)//Is Working Fill the Work time
                work_time[id] = inPacket[8] * 256 + inPacket[9];    //工作时间
            Voltage[id] = inPacket[10] * 256 + inPacket[11];//电压
            Current[id] = inPacket[12] * 256 + inPacket[13];//电流
            Batt_Tem[id] = inPacket[14];           //电池组温度
            Sys_Tem[id] = inPacket[15];             //系统内部温度
            if (errorid != 0)
            {
                label_status[id].ForeColor = System.Drawing.Color.Red;
                label_status[id].Text = Language_String.error_str_B6DUO[errorid - 1];
                done = true;
            }
            else
            {
                // While working, the mode text is shown in black, taken from the chemistry table
                // for the slot's Type and Mode.
                if (bWork == 1)
                {
                    done = false;
                    if (ChargeData.Type[id] < 4)
                        label_status[id].Text = Language_String.li_mode_str[ChargeData.Mode[id]];
                    else if (ChargeData.Type[id] < 6)
                        label_status[id].Text = Language_String.ni_mode_str[ChargeData.Mode[id]];
                    else
                    {
                        label_status[id].Text = Language_String.pb_mode_str[ChargeData.Mode[id]];
                    }
                    label_status[id].ForeColor = Color.Black;

                }
                else if (bWork == 3)
                {
                    label_status[id].ForeColor = Color.Green;
                    label_status[id].Text = Language_String.batt_statusStr[2];
                    done = true;
                }
                else if (bWork == 2)//stop
                {

                }
                // Readings and the chart are updated for working, finished and alarm packets, but
                // not for stop packets.
                if (bWork > 0 && bWork != 2)
                {
                    yPoint[0] = ((double)Current[id]) / 1000.0f;
                    yPoint[1] = ((double)Voltage[id]) / 1000.0f;
                    yPoint[2] = Batt_Tem[id];
                    yPoint[3] = Caps[id];

                    // Same counter-restart handling as the analyzer page. disTime itself is
                    // recalculated further down, only when done is false.
                    if (lastTime[id] > work_time[id])
                    {
                        advTime[id] += lastTime[id];
                    }
                    // The chart point uses the disTime from the previous packet, because disTime
                    // is refreshed lower down.
                    if (bWork == 1)
                    {
                        if (disTime[id] > 0)
                        {
                            chgForm.SetPointList(id, disTime[id], yPoint);
                        }
                    }
                    // Cells are decoded for Type below 4 only; other chemistries report all six as
                    // 0.
                    if (ChargeData.Type[id] < 4)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            ChargeData.vCell[id, i] = inPacket[i * 2 + 18] * 256 + inPacket[i * 2 + 19];
                            if (ChargeData.vCell[id, i] < 2500)
                                ChargeData.vCell[id, i] = 0;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            ChargeData.vCell[id, i] = 0;
                        }
                    }
                    // Working packets refresh every field. Finished and alarm packets show 0.00A
                    // and keep the other values.
                    if (done == false)
                    {
                        disTime[id] = work_time[id] + advTime[id];
                        lastTime[id] = work_time[id];

                        label_time[id].Text = TimeSpan.FromSeconds(work_time[id]).ToString();
                        // Integer division drops sub-10 mA and sub-10 mV digits: 2345 mA shows
                        // 2.34A.
                        label_current[id].Text = ((Current[id] / 10) / 100.0f).ToString("0.00") + "A";
                        label_voltage[id].Text = ((Voltage[id] / 10) / 100.0f).ToString("0.00") + "V";
                        // Milliamps times millivolts / 1000 gives milliwatts. Example: 2000 *
                        // 12000 / 1000 = 24000 mW, then /10 = 2400, then /100 = 24.00W.
                        label_wattage[id].Text = ((Current[id] * Voltage[id] / 1000 / 10) / 100.0f).ToString("0.00") + "W";
                        label_capacity[id].Text = Caps[id].ToString() + "mAh";
                        // Energy is added for the time since the last packet, in hours. Example:
                        // 2.00 A * 12.00 V over 1 s adds 24 / 3600 = 0.0067 Wh.
                        ChargeData.wh[id] += ((Current[id] / 10) / 100d) * ((Voltage[id] / 10) / 100d) * ((disTime[id] - ChargeData.last_time[id]) / 3600d);
                        label_watt_hour[id].Text = ChargeData.wh[id].ToString("F2") + "Wh";

                        label_int_tem[id].Text = Sys_Tem[id].ToString() + "℃";
                        //显示电池组:
                        refresh_label_cell(id);
                        // Saving disTime as last_time makes the next Wh increment cover only the
                        // new interval.
                        ChargeData.last_time[id] = disTime[id];
                    }
                    else
                    {
                        label_current[id].Text = "0.00A";
                    }
                }
                else
                {
                    // Idle packets show 0.0A, with one decimal instead of two.
                    label_current[id].Text = "0.0A";
                }
                waitAck = false;
            }
        }

        /// <summary>
        /// Stores the form and mouse positions in screen coordinates at the start of a drag.
        /// </summary>
        private void MainWindow_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = this.Location;
            mousePoint = Control.MousePosition;
        }

        /// <summary>
        /// Moves the form by the mouse travel. Example: form at (100,100), mouse from (500,400) to
        /// (520,390) moves it to (120,90).
        /// </summary>
        private void MainWindow_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point movePoint = Control.MousePosition;
                this.Location = new Point(formPoint.X + movePoint.X - mousePoint.X, formPoint.Y + movePoint.Y - mousePoint.Y);
            }
        }


        /// <summary>
        /// Opens the charge page unless slot 0 or 1 is charging or an update is running. Clicking
        /// it again while it is open does nothing.
        /// </summary>
        private void label_ChargeMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Only slots 0 and 1 are checked here, while the system and battery handlers check all
            // four slots.
            if (ChargeData.bcharge[0] == false && ChargeData.bcharge[1] == false && ChargeData.updating == false)
            {
                if (ChargeMainChecked == false)
                {
                    ChargeMainChecked = true;
                    BatteryAnalyzerChecked = false;
                    SystemMainChecked = false;
                    ProgramMainChecked = false;
                    HelpMainChecked = false;
                    label_ChargeMain.Image = Language_String.charge_img_02;
                    label_Battery.Image = Language_String.battery_Analyzer_img_01;
                    label_SystemMain.Image = Language_String.system_img_01;
                    label_HelpMain.Image = Language_String.help_img_01;
                    label_ChargeMain.BorderStyle = BorderStyle.Fixed3D;
                    label_Battery.BorderStyle = BorderStyle.None;
                    label_SystemMain.BorderStyle = BorderStyle.None;
                    label_ProgramMain.BorderStyle = BorderStyle.None;
                    label_HelpMain.BorderStyle = BorderStyle.None;
                    // The panel holds one page at a time. Clearing it detaches the previous form
                    // without disposing it, so it can be shown again later.
                    panel_Main.Controls.Clear();
                    chgForm.TopLevel = false;
                    chgForm.update_setting_button(0);
                    chgForm.update_setting_button(1);
                    chgForm.update_setting_button(2);
                    chgForm.update_setting_button(3);
                    panel_Main.Controls.Add(chgForm);
                    chgForm.Show();
                }
            }
        }

        /// <summary>
        /// Opens the system page when no slot is charging; the update flag is not checked here. The
        /// language selection and the settings of the selected radio slot are loaded again each
        /// time the page opens.
        /// </summary>
        private void label_SystemMain_MouseDown(object sender, MouseEventArgs e)
        {
            // All four slots must be idle before system settings can be viewed or edited.
            if (ChargeData.bcharge[0] == false && ChargeData.bcharge[1] == false && ChargeData.bcharge[2] == false && ChargeData.bcharge[3] == false)
            {
                if (SystemMainChecked == false)
                {
                    ChargeMainChecked = false;
                    BatteryAnalyzerChecked = false;
                    SystemMainChecked = true;
                    ProgramMainChecked = false;
                    HelpMainChecked = false;
                    label_ChargeMain.Image = Language_String.charge_img_01;
                    label_Battery.Image = Language_String.battery_Analyzer_img_01;
                    label_SystemMain.Image = Language_String.system_img_02;
                    label_HelpMain.Image = Language_String.help_img_01;
                    label_ChargeMain.BorderStyle = BorderStyle.None;
                    label_Battery.BorderStyle = BorderStyle.None;
                    label_SystemMain.BorderStyle = BorderStyle.Fixed3D;
                    label_ProgramMain.BorderStyle = BorderStyle.None;
                    label_HelpMain.BorderStyle = BorderStyle.None;
                    panel_Main.Controls.Clear();
                    sysForm.TopLevel = false;
                    panel_Main.Controls.Add(sysForm);
                    // Called with nulls so the page shows the current language and device state
                    // before it is shown.
                    sysForm.comboBox_LanguageSelect_SelectedIndexChanged(null, null);
                    sysForm.init_system_control_data(sysForm.radio_selection);
                    sysForm.Show();
                }
            }
        }

        /// <summary>
        /// Opens the program page, lists the stored programs, applies the current language to that
        /// form, and selects the last used program if its index is above 0.
        /// </summary>
        private void label_ProgramMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (ChargeData.bcharge[0] == false && ChargeData.bcharge[1] == false && ChargeData.updating == false)
            {
                if (ProgramMainChecked == false)
                {
                    ChargeMainChecked = false;
                    BatteryAnalyzerChecked = false;
                    SystemMainChecked = false;
                    ProgramMainChecked = true;
                    HelpMainChecked = false;
                    label_ChargeMain.Image = Language_String.charge_img_01;

                    label_Battery.Image = Language_String.battery_Analyzer_img_01;
                    label_SystemMain.Image = Language_String.system_img_01;
                    label_HelpMain.Image = Language_String.help_img_01;
                    label_ChargeMain.BorderStyle = BorderStyle.None;
                    label_Battery.BorderStyle = BorderStyle.None;
                    label_SystemMain.BorderStyle = BorderStyle.None;
                    label_ProgramMain.BorderStyle = BorderStyle.Fixed3D;
                    label_HelpMain.BorderStyle = BorderStyle.None;
                    panel_Main.Controls.Clear();
                    proForm.TopLevel = false;
                    panel_Main.Controls.Add(proForm);
                    proForm.Show();
                    // DisList runs after Show, so the list is filled on a visible form.
                    proForm.DisList();
                    MultiLanguage.LoadLanguage(proForm, typeof(ProgramWindow));
                    // Index 0 is the default selection, so it is not set again.
                    if (Language_String.program_store_index > 0)
                    {
                        proForm.listBox_store.SelectedIndex = Language_String.program_store_index;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the help page under the same charging and update checks as the charge page.
        /// </summary>
        private void label_HelpMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (ChargeData.bcharge[0] == false && ChargeData.bcharge[1] == false && ChargeData.updating == false)
            {
                if (HelpMainChecked == false)
                {
                    ChargeMainChecked = false;
                    BatteryAnalyzerChecked = false;
                    SystemMainChecked = false;
                    ProgramMainChecked = false;
                    HelpMainChecked = true;

                    label_ChargeMain.Image = Language_String.charge_img_01;
                    label_Battery.Image = Language_String.battery_Analyzer_img_01;
                    label_SystemMain.Image = Language_String.system_img_01;
                    label_HelpMain.Image = Language_String.help_img_02;
                    label_ChargeMain.BorderStyle = BorderStyle.None;
                    label_Battery.BorderStyle = BorderStyle.None;
                    label_SystemMain.BorderStyle = BorderStyle.None;
                    label_ProgramMain.BorderStyle = BorderStyle.None;
                    label_HelpMain.BorderStyle = BorderStyle.Fixed3D;
                    panel_Main.Controls.Clear();
                    helpForm.TopLevel = false;
                    panel_Main.Controls.Add(helpForm);
                    helpForm.Show();
                }
            }
        }

        /// <summary>
        /// Hover effect: a button that is not selected shows its highlighted image on enter and its
        /// normal image on leave. The selected button keeps its highlight.
        /// </summary>
        private void label_ChargeMain_MouseEnter(object sender, EventArgs e)
        {
            if (ChargeMainChecked == false)
                label_ChargeMain.Image = Language_String.charge_img_02;
        }

        private void label_ChargeMain_MouseLeave(object sender, EventArgs e)
        {
            if (ChargeMainChecked == false)
                label_ChargeMain.Image = Language_String.charge_img_01;
        }

        private void label_SystemMain_MouseEnter(object sender, EventArgs e)
        {
            if (SystemMainChecked == false)
                label_SystemMain.Image = Language_String.system_img_02;
        }

        private void label_SystemMain_MouseLeave(object sender, EventArgs e)
        {
            if (SystemMainChecked == false)
                label_SystemMain.Image = Language_String.system_img_01;
        }

        /// <summary>
        /// The program button has no hover effect.
        /// </summary>
        private void label_ProgramMain_MouseEnter(object sender, EventArgs e)
        {
        }

        private void label_ProgramMain_MouseLeave(object sender, EventArgs e)
        {
        }

        private void label_HelpMain_MouseEnter(object sender, EventArgs e)
        {
            if (HelpMainChecked == false)
                label_HelpMain.Image = Language_String.help_img_02;
        }

        private void label_HelpMain_MouseLeave(object sender, EventArgs e)
        {
            if (HelpMainChecked == false)
                label_HelpMain.Image = Language_String.help_img_01;
        }

        /// <summary>
        /// Logo hover images come from DeviceDifferences, which MainWindow_Load fills for the OEM
        /// build.
        /// </summary>
        private void label_logo_MouseEnter(object sender, EventArgs e)
        {
            label_logo.Image = DeviceDifferences.logoImg_02;
        }

        private void label_logo_MouseLeave(object sender, EventArgs e)
        {
            label_logo.Image = DeviceDifferences.logoImg_01;
        }

       
        /// <summary>
        /// Opens the OEM web address that MainWindow_Load put in DeviceDifferences.url_str.
        /// </summary>
        void label_logo_MouseDown(object sender, MouseEventArgs e)
        {
            label_logo.BorderStyle = BorderStyle.Fixed3D;
            WebLink.Open(DeviceDifferences.url_str);
        }

        /// <summary>
        /// The title bar is replaced by labels; these handlers minimize and close the window.
        /// </summary>
        private void label_FormMini_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void label_FormClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Pressed and hover effects for the window buttons use a 3D border. MouseUp and MouseLeave
        /// set it back.
        /// </summary>
        private void label_FormMini_MouseDown(object sender, MouseEventArgs e)
        {
            label_FormMini.BorderStyle = BorderStyle.Fixed3D;
        }

        private void label_FormMini_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void label_FormClose_MouseDown(object sender, MouseEventArgs e)
        {
            label_FormClose.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Clears the pressed border that the MouseDown handlers or page changes set.
        /// </summary>
        private void label_ChargeMain_MouseUp(object sender, MouseEventArgs e)
        {
            label_ChargeMain.BorderStyle = BorderStyle.None;
        }

        private void label_SystemMain_MouseUp(object sender, MouseEventArgs e)
        {
            label_SystemMain.BorderStyle = BorderStyle.None;
        }

        private void label_ProgramMain_MouseUp(object sender, MouseEventArgs e)
        {
            label_ProgramMain.BorderStyle = BorderStyle.None;
        }

        private void label_HelpMain_MouseUp(object sender, MouseEventArgs e)
        {
            label_HelpMain.BorderStyle = BorderStyle.None;
        }

        private void label_logo_MouseUp(object sender, MouseEventArgs e)
        {
            label_logo.BorderStyle = BorderStyle.None;
        }

        private void label_FormMini_MouseEnter(object sender, EventArgs e)
        {
            label_FormMini.BorderStyle = BorderStyle.Fixed3D;
        }

        private void label_FormMini_MouseLeave(object sender, EventArgs e)
        {
            label_FormMini.BorderStyle = BorderStyle.None;
        }

        private void label_FormClose_MouseEnter(object sender, EventArgs e)
        {
            label_FormClose.BorderStyle = BorderStyle.Fixed3D;
        }

        private void label_FormClose_MouseLeave(object sender, EventArgs e)
        {
            label_FormClose.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Opens the battery analyzer page when no slot is charging and no update is running.
        /// Show_BatteryAnalyzer also calls it with nulls after identification.
        /// </summary>
        private void label_Battery_MouseDown(object sender, MouseEventArgs e)
        {
            // This page checks all four slots and the update flag.
            if (ChargeData.bcharge[0] == false && ChargeData.bcharge[1] == false && ChargeData.bcharge[2] == false && ChargeData.bcharge[3] == false && ChargeData.updating == false)
            {
                if (BatteryAnalyzerChecked == false)
                {
                    ChargeMainChecked = false;
                    BatteryAnalyzerChecked = true;
                    SystemMainChecked = false;
                    ProgramMainChecked = false;
                    HelpMainChecked = false;
                    label_ChargeMain.Image = Language_String.charge_img_01;
                    label_Battery.Image = Language_String.battery_Analyzer_img_02;
                    label_SystemMain.Image = Language_String.system_img_01;
                    label_HelpMain.Image = Language_String.help_img_01;
                    label_ChargeMain.BorderStyle = BorderStyle.None;
                    label_Battery.BorderStyle = BorderStyle.Fixed3D;
                    label_SystemMain.BorderStyle = BorderStyle.None;
                    label_ProgramMain.BorderStyle = BorderStyle.None;
                    label_HelpMain.BorderStyle = BorderStyle.None;
                    panel_Main.Controls.Clear();
                    battForm.TopLevel = false;
                    panel_Main.Controls.Add(battForm);
                    battForm.Show();
                }
            }
        }

        /// <summary>
        /// Hover effect for the battery button, skipped while its page is selected.
        /// </summary>
        private void label_Battery_MouseLeave(object sender, EventArgs e)
        {
            if (BatteryAnalyzerChecked == false)
                label_Battery.Image = Language_String.battery_Analyzer_img_01;
        }
        private void label_Battery_MouseUp(object sender, MouseEventArgs e)
        {
            label_Battery.BorderStyle = BorderStyle.None;
        }
        private void label_Battery_MouseEnter(object sender, EventArgs e)
        {
            if (BatteryAnalyzerChecked == false)
                label_Battery.Image = Language_String.battery_Analyzer_img_02;
        }

        /// <summary>
        /// Three states: no charger name means not connected on a gray background; a charger name
        /// alone gives one connected line; a discharger name as well adds a second line. The names
        /// come from Set_Image and SetExternalImage, and removal clears them.
        /// </summary>
        public void Set_Label_USBStatus()
        {
            if (ChargeData.charge_name == "")
            {
                label_usbstate.Text = Language_String.not_connected;
                label_usbstate.BackColor = Color.FromArgb(78, 79, 81);
            }
            else if (ChargeData.disCharge_name == "")
            {
                label_usbstate.Text = ChargeData.charge_name + Language_String.connected;
                label_usbstate.BackColor = Color.FromArgb(29, 32, 39);
            }
            else
            {
                label_usbstate.Text = ChargeData.charge_name + Language_String.connected + "\r\n";
                label_usbstate.Text += ChargeData.disCharge_name + Language_String.connected;
                label_usbstate.BackColor = Color.FromArgb(29, 32, 39);
            }
        }
        /// <summary>
        /// Runs once when the form loads. It sets ports from the current state, applies the OEM
        /// branding, and for some builds checks for an app update before the version label is set.
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            SetPorts();
            #region 品牌logo

            // Each OEM case sets the app version, logo, icon, title, version label position and
            // web address. Three builds also call ForceUpdataProgram with their own app id, so a
            // forced update can close the window during Load.
            switch (OEM_Info.oem)
            {
                case OEM_Item.WELMERA:
                    DeviceDifferences.version = "1.22.E174";
                    label_logo.Image = ResourceImage.WELMERA_Logo_01;
                    Icon = ChargeMaster3.ResourceImage.Charger_Master_256;
                    label2.Text = "Charger Master";
                    Text = label2.Text;
                    label_ver.Location = new Point(404, 15);
                    DeviceDifferences.url_str = "http://www.charger-vendor.example";
                    DeviceDifferences.logoImg_01 = ResourceImage.WELMERA_Logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.WELMERA_Logo_02;
                    break;

                case OEM_Item.Valdania_JP:
                    DeviceDifferences.version = "1.13";
                    label_logo.Image = ResourceImage.Valdania_logo_01;
                    Icon = ChargeMaster3.ResourceImage.ValdaniaJP_charger_master_256;
                    label2.Text = "Valdania Charge Master";
                    Text = label2.Text;
                    label_ver.Location = new Point(455, 15);
                    // Runs before url_str and the logo images are set, so if the window closes
                    // here those assignments are the last ones made.
                    ForceUpdataProgram(21, DeviceDifferences.version);
                    DeviceDifferences.url_str = "https://reseller-jp.example";
                    DeviceDifferences.logoImg_01 = ResourceImage.Valdania_logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.Valdania_logo_02;
                    break;

                case OEM_Item.Valdania_US:
                    DeviceDifferences.version = "1.07";
                    label_logo.Image = ResourceImage.Valdania_logo_01;
                    Icon = ChargeMaster3.ResourceImage.ValdaniaUS_ChargeMaster_256;
                    label2.Text = "Charge Master";
                    Text = label2.Text;
                    label_ver.Location = new Point(404, 15);
                    ForceUpdataProgram(22, DeviceDifferences.version);
                    DeviceDifferences.url_str = "https://www.reseller-us.example";
                    DeviceDifferences.logoImg_01 = ResourceImage.Valdania_logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.Valdania_logo_02;
                    break;
                case OEM_Item.Selvavo:
                    DeviceDifferences.version = "1.00";
                    label_logo.Image = ResourceImage.Selvavo_Logo_01;
                    Icon = ChargeMaster3.ResourceImage.Selvavo_icon_256;
                    label2.Text = "Cell Analyzer";
                    Text = label2.Text;
                    label_ver.Location = new Point(404, 15);
                    ForceUpdataProgram(23, DeviceDifferences.version);
                    DeviceDifferences.url_str = "https://www.reseller-three.example/";
                    DeviceDifferences.logoImg_01 = ResourceImage.Selvavo_Logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.Selvavo_Logo_02;
                    break;
            }
            // Shows the version picked above, for example "V1.00". The version stays empty if
            // OEM_Info.oem has no case.
            label_ver.Text = "V" + DeviceDifferences.version;
            #endregion
        }

        /// <summary>
        /// Retries identification once a second. It stops when a core type is known or after four
        /// tries (conn_flag 0 to 3). Each retry also advances slot_id.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // An empty or null core_type means no identification reply has been decoded yet.
            if (!(Machine_info.core_type == "" || Machine_info.core_type == null) || conn_flag > 3)
            {
                timer3.Stop();
            }
            else
            {
                Send_USB_CMD(slot_id++, CMD_PHONE_TO_MCU_MACHINE_ID);
                conn_flag++;
            }
        }

        /// <summary>
        /// Accepts only absolute http or https URIs. A relative path or another scheme such as ftp
        /// returns false, and callers then open nothing.
        /// </summary>
        private static bool IsWebUrl(string url)
        {
            Uri target;
            return Uri.TryCreate(url, UriKind.Absolute, out target)
                && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Asks the update service whether a newer app exists for this app id and version, and then
        /// acts on its notice type. Any network or JSON error ends the check silently, so the app
        /// starts normally when offline.
        /// </summary>
        void ForceUpdataProgram(int appid, string ver)
        {
            WebClientPro client = new WebClientPro(30000);
            client.Timeout = 3000;

            // The query carries the app id, the fixed flags debug=1, language=en and
            // system=Android, and the current version. The base address comes from application
            // settings.
            Uri uri = new Uri(ChargeMaster3.Properties.Settings.Default.AppUpgradeUrl + "?&app_id=" + appid.ToString() + "&debug=1&language=en&system=Android&ver=" + ver);
            string json;
            ProgramRoot roots;
            // The download runs synchronously on the UI thread, so Load waits for the reply or the
            // client timeout.
            try
            {
                 client.Encoding = System.Text.Encoding.UTF8;
                 json = client.DownloadString(uri);
                 roots = JsonConvert.DeserializeObject<ProgramRoot>(json);
            }
            catch
            {
                return;
            }
            // A missing or empty data section counts as no update.
            if (roots == null || roots.data == null)
                return;
            // Versions are compared as text, not as numbers: "1.14" against "1.13" is greater and
            // gives 1. Only a result of exactly 1 counts as newer.
            if (string.Compare(roots.data.ver, ver) == 1)
            {


                switch (roots.data.notice_type)
                {
                    case "none":
                        return;

                    // "remind" lets the user choose; OK opens the given address or, if it is
                    // empty, a default downloads page.
                    case "remind":
                        if (MessageBox.Show(roots.data.info, roots.data.title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            if (roots.data.url == "")
                            {
                                WebLink.Open("https://www.charger-vendor.example/downloads/");
                            }
                            else if (IsWebUrl(roots.data.url))
                            {
                                WebLink.Open(roots.data.url);
                            }
                        }
                        break;

                    // "force" informs the user, opens the download address the same way, and
                    // closes the main window.
                    case "force":
                        MessageBox.Show(roots.data.info, roots.data.title);
                        if (roots.data.url == "")
                        {
                            WebLink.Open("https://www.charger-vendor.example/downloads/");
                        }
                        else if (IsWebUrl(roots.data.url))
                        {
                            WebLink.Open(roots.data.url);
                        }
                        // Closing the main form ends the app, so an outdated version cannot be
                        // used.
                        Close();
                        break;
                }
            }
        }


        /// <summary>
        /// After identification, checks online for newer firmware for this device's machine_id. If
        /// an entry marked force is newer than the device, it switches to the system page and
        /// starts an async download to ChargeData.hexPath, with progress shown by the system form.
        /// </summary>
        void Forced_Upgrade()
        {
            // Only core types in the current OEM model list take part.
            if (!DeviceDifferences.models.Contains(Machine_info.core_type))
                return;
            // Core type 100182 at firmware 1.49 or lower is left out of the online check.
            if (Machine_info.core_type == "100182" && Machine_info.software_version <= 1.49f)
                return;

            WebClientPro client = new WebClientPro(30000);
            client.Timeout = 3000;
            // The serial sent is machine_id, and the test flag comes from application settings.
            Uri uri = new Uri(ChargeMaster3.Properties.Settings.Default.FirmwareUpgradeUrl + "?SN=" + Machine_info.machine_id + "&test=" + ChargeMaster3.Properties.Settings.Default.UpdateTest);
            string json;
            FirmwareRoot[] roots;
            try
            {
                client.Encoding = System.Text.Encoding.UTF8;
                json = client.DownloadString(uri);
                roots = JsonConvert.DeserializeObject<FirmwareRoot[]>(json);
            }
            catch
            {
                return;
            }
            // An empty JSON array or a null result means no firmware is offered.
            if (json != "[]" && roots != null)
            {
                foreach (FirmwareRoot root in roots)
                {
                    // Versions are parsed with the invariant culture, so "1.52" reads as 1.52
                    // under any regional setting.
                    float Version = (float)Convert.ToDouble(root.version, System.Globalization.CultureInfo.InvariantCulture);
                    // The loop ends at the first entry that is not newer, so the entries after it
                    // are never checked. Newer entries that are not forced are skipped.
                    if (Version <= Machine_info.software_version)
                        return;
                    // Only entries with force equal to "1" start a download. isForceUpdate and the
                    // disabled check button tell the system page that an update is running.
                    if (root.force == "1")
                    {
                        try
                        {
                            label_SystemMain_MouseDown(null, null);
                            MessageBox.Show(Language_String.sys_updata_newFirmware_str + Version.ToString(), "Message");
                            sysForm.label_Firmware.Text = Language_String.sys_updata_download_str;
                            ChargeData.isForceUpdate = true;
                            sysForm.button_CheckVersion.Enabled = false;
                            uri = new Uri(root.download_url);
                            client.Encoding = System.Text.Encoding.UTF8;
                            // The progress handler goes on the same client that ran the query, so
                            // the system form's progress bar follows the download.
                            client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(sysForm.client_DownloadProgressChanged);
                            client.DownloadFileAsync(uri, ChargeData.hexPath);

                        }
                        catch
                        {
                            // Any error while starting the download ends the loop, and the rest of
                            // the entries are skipped.
                            break;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
