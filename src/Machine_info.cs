namespace ChargeMaster3
{
    /// <summary>
    /// 设备信息：what the connected charger reported of itself in its MACHINE_ID answer
    /// (filled by MainWindow.Get_Machine_ID).
    /// </summary>
    public static class Machine_info
    {
        public static string core_type = "";            // 设备型号 (ASCII model code, e.g. "100182")
        public static int upgrade_type;                 // 升级类型
        public static bool is_encrypt;                  // 固件是否加密
        public static int customer_id;                  // 客户编号
        public static int language_id;                  // 语言编号
        public static float software_version;           // 固件版本
        public static int hardware_version;             // 硬件版本
        public static int reserved;
        public static int checksum;
        public static string machine_id = "";           // 序列号 (hex of the id bytes and their checksum)
        public static bool is_Allowed_Devices = false;  // 本版本支持的设备
        public static float Discharge_version;          // 外置放电器版本
    }
}
