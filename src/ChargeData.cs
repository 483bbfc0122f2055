using System;

namespace ChargeMaster3
{
    /// <summary>
    /// Shared live state for the four charging ports; every per-port array is sized 4 and indexed
    /// by port, so a port index must stay in 0 to 3.
    /// </summary>
    public static class ChargeData
    {
        //高级设置：
        public static int advTrick;                     //  驱动  0 - 20      1unit = 10mA
        /// <summary>
        /// Setting range -10 to 30, one unit is 10mAh; for example 5 means 50mAh.
        /// </summary>
        public static int advCycway;                    //  设置  -10 - 30    1unit = 10mAh     +- 100mAh=循环1 s

        //端口 0 由大到小，排序
        public static int[] Type = new int[4];             //  电池类型    Li=1   Ni=0   Pb=2
        public static int[] Caps = new int[4];             //  获取 电池容量 
        public static int[] Mode = new int[4];             //  获取 模式
        /// <summary>
        /// One unit is 100mA, so a stored 15 means 1.5A.
        /// </summary>
        public static int[] Cur = new int[4];              //  充电电流  1unit = 100mA
        public static int[] dCur = new int[4];             //  放电电流  1unit = 100mA
        public static int[] Cycle_Count = new int[4];      //  几次循环
        public static int[] RPeak_Count = new int[4];      //  二次峰值次数
        public static int[] Cycle_Delay = new int[4];      //  延时时间  1unit = 1min
        public static int[] Cycle_Mode = new int[4];       //  循环模式
        public static int[] Peak_Sense = new int[4];       //  负增量值  1unit = 1mV
        /// <summary>
        /// One unit is 0.1V, so 42 means 4.2V per cell.
        /// </summary>
        public static int[] End_Volt = new int[4];         //  终止电压  1unit = 0.1V volt_LiIo=41+0.1V(1.2V)   LiPo=42	LiHv=43   LiFe=36    10-20s
        public static int[] Cut_Volt = new int[4];         //  切断电压  1unit = 0.1V
        /// <summary>
        /// One unit is 0.02A, so 5 means 0.1A.
        /// </summary>
        public static int[] End_Cur = new int[4];         //  终止电流  1unit = 0.02A
        public static int[] End_dCur = new int[4];         //diff_cur  1unit = 10mA
        public static int[] Hold_Volt = new int[4];        //保持电压  1unit = 0.1V
        public static int[] Tem_Unit = new int[4];         //unit      0 = C 1 = F

        /// <summary>
        /// Per-port system settings follow; each array keeps one value per port.
        /// </summary>
        public static int[] bWork = new int[4];            // 端口是否工作
        public static int[] Sys_Mem1 = new int[4];         //每10个记住情况
        public static int[] Sys_Mem2 = new int[4];         //每10个记住情况
        public static int[] Sys_Mem3 = new int[4];         //每10个记住情况
        public static int[] Sys_Mem4 = new int[4];         //每10个记住情况
        public static int[] Sys_Advance = new int[4];      //使用高级设置
        public static int[] Sys_tUnit = new int[4];        //温度单位
        public static int[] Sys_Buzzer_Tone = new int[4];   //蜂鸣器音调
        public static int[] Sys_Life_Hide = new int[4];     //隐藏 Li Ion Full
        public static int[] Sys_LiHv_Hide = new int[4];     //隐藏LiHV
        public static int[] Sys_Eneloop_Hide = new int[4];  //隐藏 Ni eneloop
        public static int[] Sys_NiZn_Hide = new int[4];     //隐藏Ni NiZn
        public static int[] Sys_Lcd_Time = new int[4];      //LCD背光时间
        public static int[] Sys_Min_Input = new int[4];         //电源电流
        public static int[] Sys_bBuzzer = new int[4];       //蜂鸣器声音 这个说明谁占用=0 就可用
        public static int[] Sys_bKeyBeep = new int[4];      //按键声音   这个说明谁占用=0 就可用
        public static int[] Sys_bCapCut = new int[4];       //容量切断输入
        public static int[] Sys_bTimeCut = new int[4];      //计时切断输入
        public static int[] Sys_bTempCut = new int[4];      //温度切断输入
        public static int[] Sys_CutCap = new int[4];        //设置容量切断
        public static int[] Sys_CutTime = new int[4];       //设置计时切断
        public static int[] Sys_CutTem = new int[4];        //设置温度切断
        public static int[] Sys_RestTime = new int[4];      //设置休眠时间
        public static int[] Sys_NiCD_Sense = new int[4];    //设置的Nicd过速度 1unit=1mV
        public static int[] Sys_NiMH_Sense = new int[4];
        public static int[] Sys_DC_Min = new int[4];

        public static int[] Sys_AC_Power = new int[4];      //充电器功率

        // channel cells  index 通道  与节数
        public static int[] Cells = new int[4];            // 节数
        /// <summary>
        /// Up to 8 cell voltages are cached per port; the first index is the port (0 to 3), the
        /// second the cell (0 to 7).
        /// </summary>
        public static int[,] vCell = new int[4, 8];         // unit: cell    缓存 每通道的 电压

        //控制用
        public static bool sendSaveCmd = false;            //  发送系统设置标志
        public static bool WriteSetingValue = false;       //  写入缓存数据标志
        public static bool GetSetingValue = false;         //  从缓存中获取数据标志
        public static bool StartCharge = false;            //  开始充电标志
        public static bool StopCharge = false;             //  停止充电标志
        public static int slotId = 0;
        public static int sendCmdStatus = 0;               //  发送命令状态
        static public bool waitAck = false;                 // 等待确认指令
        static public bool waitAck2 = false;                 // 等待确认指令
        static public int MaxPower = 100;                  // 最大输出功率100%
        static public bool DeviceFounded = false;          //  已经找到设备

        static public bool dataReceived = false;           //  已经收到数据

        /// <summary>
        /// While set, uploading charge parameters and similar functions are blocked.
        /// </summary>
        static public bool onChargeLock = false;           //  当此标志为真时，禁止进入上载充电参数等功能。
        static public bool getStatusFlag = false;          //  要发送命令获取充电状态

        /// <summary>
        /// One flag per port, indexed 0 to 3 like the arrays above.
        /// </summary>
        static public bool[] bcharge = new bool[4];

        static public string update_ok_version = "";       //固件版本
        static public bool updating = false;
        static public bool external_Discharge = false;
        static public string hex_string = "";              // hex 内容
        static public bool update_flag = false;
        static public int cells_num = 0;
        static public bool is_new_page = true;
        /// <summary>
        /// One value per port, indexed 0 to 3.
        /// </summary>
        static public double[] wh = new double[4];          // 容量
        static public int[] last_time = new int[4];
        static public bool is_HomePage = true;
        static public string hexPath = "";
        static public bool isForceUpdate = false;
        static public string charge_name = "";              // 充电程序名字 显示在充电窗口上
        static public string disCharge_name = "";           // 放电程序名称

    }
}
