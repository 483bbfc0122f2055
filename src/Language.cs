/*
 * Holds the program's display text and page images as public static fields of Language_String,
 * plus small data types for firmware release records, the OEM brand setting and the language
 * choice. The fields start with English text and with no images. Calling Language_CN, Language_EN
 * or Language_JP overwrites the same set of fields with that language's strings and ResourceImage
 * pictures. Arrays are replaced with new instances rather than edited in place. Each language
 * keeps the same element count and order, so callers can index them by position (mode, error code,
 * port, cell or program number) whichever language is active.
 */
using System;
using System.Drawing;
using System.IO;

using System.Resources;

namespace ChargeMaster3
{
    /*
    固件 升级信息
    */
    public class FirmwareRoot
    {
        /// <summary>
        /// A plain holder for one firmware release record, with no constructor logic or validation.
        /// Every field is a string, so a flag such as force and a value such as checksum arrive as
        /// text that the reader must parse or compare itself. Any field left unassigned stays null.
        /// </summary>
        public string id;
        public string version;
        public string force;
        public string memo;

        /// <summary>
        /// One release note per locale. memo_tw has no matching member in the Language enum below,
        /// which lists only three languages, and none of the Language_ methods in this file read
        /// any memo field.
        /// </summary>
        public string memo_cn;
        public string memo_en;
        public string memo_tw;
        public string memo_jp;

        /// <summary>
        /// These three fields are only stored here; nothing in this class compares checksum with
        /// downloaded data or opens download_url or hex_file.
        /// </summary>
        public string checksum;
        public string download_url;
        public string hex_file;
    }

    /*
    OEM品牌
    */
    public enum OEM_Item
    {
        /// <summary>
        /// Members take implicit values 0 to 3 in declaration order. Any code that stores or
        /// compares them as integers depends on this order, so new members belong at the end.
        /// </summary>
        WELMERA,
        Valdania_JP,
        Valdania_US,
        Selvavo
    }

    /*
    OEM信息
    */
    public class OEM_Info
    {
        /// <summary>
        /// Static, so every OEM_Info instance shares this one brand setting. It starts at the
        /// member with value 2 and stays there until code assigns another member.
        /// </summary>
        public static OEM_Item oem = OEM_Item.Valdania_US;

        /// <summary>
        /// Does nothing. An instance is not needed to read or set oem, because oem is static.
        /// </summary>
        public OEM_Info()
        {
           
        }
    }

    /// <summary>
    /// 语言种类
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// Implicit values are 0, 1 and 2, and this class has one Language_ method for each. No
        /// code here maps an enum value to a method. CurrentSelectedLanguage defaults to value 0,
        /// ChineseSimplified, and none of the three methods assigns it.
        /// </summary>
        ChineseSimplified,
        English,
        Japanese
    }

    /// <summary>
    /// 语言
    /// </summary>
    public class Language_String
    {
        //语言标志位
        public static bool setLanguageFlag = false;
        //语言数组
        public static string[] batt_type = { "LiPo", "LiIo", "LiFe", "LiHV", "NiMH", "NiCd", "Pb" };

        /// <summary>
        /// Mode names per battery family, indexed by mode position: five lithium modes, five nickel
        /// modes and four lead modes. Every Language_ method assigns arrays of these same lengths
        /// in the same order, so a mode index that is valid in one language stays valid after a
        /// switch. batt_type above is never reassigned, so battery type names stay in English under
        /// every language.
        /// </summary>
        public static string[] li_mode_str = { "Balance", "Charge", "Storage", "DisCharge", "Parallel" };
        public static string[] ni_mode_str = { "Charge", "Re-Peak", "CYCLE_C_D", "CYCLE_D_C", "DisCharge" };
        public static string[] pb_mode_str = { "Normal", "AGM Charge", "Cold Charge", "DisCharge" };
        public static string voltage_str = "Voltage";
        public static string current_str = "Current";
        /// <summary>
        /// In every language, connected begins with a colon and not_connected does not, so the two
        /// strings are not formatted alike when shown.
        /// </summary>
        public static string message_setting_page = "Setting page must be quit!";//设置页面必须退出
        public static string message_Unknown_device = "Unknown device!";             //未知设备！
        public static string not_connected = "Not Connected";   //    未连接
        public static string connected = ":Connected";          //    已连接

        public static string[] error_str_B6DUO = {
        "Int.temp too high! ",    //板子温度过高
		"Ext.temp\u00A0too high! ",    // 电池温度过高
        "DC in too low!   ",     //直流输入电压过低
        "DC in too hi!    ",    //直流输入电压过高
        "Over TIME LIMIT! ",   //定时充电时间终止
        "Capacity Limit! ",      //容量到达设置值
        "REVERSE POLARITY!",    //反向
        "  Control Fail!  ",      //控制系统出错
        "   Break  Down! ",        //板子故障
        "   Input Fail!   ",            //输入故障，反极性、没电
        "CONNECTION BREAK!",       //连接失败
        "Cell error Voltage invalid!",         //检测到无电池或放电，中途可能掉电池
        "BALANCE CONNECTER ERROR! ",         //电池平衡接口连接出错
        "    No Battery!  ",            //无电池
        "Cell NumBer Incorrect!",          //电池节数不对
        "Connection error!",            //连接错误
        "Battery was full!",            //电池充满
        "Not need charge!",            //电池充满
        "Cell error High voltage!",         //电池电压太高或者压降过大
        "CONNECTION BREAK!",           //连接断开
        "CONNECTION BREAK!",            //连接断开
        "CONNECTION BREAK!",            //连接断开
        " Battery error!  ",          //电池故障，可能换过电池
        "Balance Volt. Difference Too High",          //平衡电压差太大
        "Only one mode can work at a time between charge and DC modes",          //充电、直流供电，只能一个工作
        "Outlet Overload!",          //大于市电，小于输出
        "DC Mode Error!",          //直流模式太大
        "AC-DC Too Low!",          //市电小于直流供电
        "Set Power Error!",          //输出不够时，改变设置电流
        "DisCharger： No current!",          //无电流
        " DisCharger：Offline!",          //放电器无法联机
        "  Other Error!   "

         };


        /// <summary>
        /// Only Language_CN translates batt_stop_str; English and Japanese both keep "STOP".
        /// </summary>
        public static string batt_stop_str = "STOP";             // STOP
        /// <summary>
        /// Three status labels, three graph units and two completion labels. The counts are the
        /// same in all three languages, and Language_JP assigns English text to all three arrays.
        /// </summary>
        public static string[] batt_statusStr = { "Standby", "DisCharge", "Done" }; //待机，放电结束  放电中
        public static string[] batt_Graph_str = { "Minutes", "AmpHrs", "WattHrs" }; //    分钟    安时    瓦时
        public static string[] batt_Complete_str = { "Complete", "Running" };            //    完成    未完成
        /// <summary>
        /// Text for the graph-record limit and for file operations. Each of these fields is
        /// reassigned by every Language_ method.
        /// </summary>
        public static string batt_message_series_max = "The graph record has reached its maximum!";
        /// <summary>
        /// Five labels for a recorded series, in the order time, voltage, current, capacity and
        /// power. Index 0 holds a time word in English and Chinese, but Language_JP sets it to
        /// "sec".
        /// </summary>
        public static string[] batt_series_info_item_str = { "time", "Voltage", "Current", "Capacity", "Power consumption" };
        public static string batt_message_delete_failed = "Failed to delete! This file is occupied!";
        public static string batt_message_delete_succes = "Successfully deleted.";
        public static string batt_message_newName = "Enter new file name:";
        public static string batt_message_notexist = "File does not exist!";
        public static string batt_message_fileErr = "File Error!";

        /// <summary>
        /// Report titles, one field per OEM_Item member. Nothing in this class chooses among them
        /// by OEM_Info.oem.
        /// </summary>
        public static string batt_print_title_WELMERA = "WELMERA BD350 Battery Discharger & Analyzer - Test Summary Report";
        public static string batt_print_title_Valdania_JP = "VALDANIA AD350 Battery Discharger & Analyzer - Test Summary Report";
        /// <summary>
        /// The title ending in _US is set only by this initializer. None of the three Language_
        /// methods reassigns it, so it keeps this English text under every language.
        /// </summary>
        public static string batt_print_title_Valdania_US = "VALDANIA AD350 Battery Discharger & Analyzer - Test Summary Report";
        public static string batt_print_title_Selvavo = "SELVAVO GSD350C Battery Discharger & Analyzer - Test Summary Report";
        /// <summary>
        /// Eight labels for the printed summary. Each language assigns eight entries in the same
        /// order, so index 6 is always capacity and index 7 is always energy.
        /// </summary>
        public static string[] batt_print_info ={"Description:","Started At:","DisCharge Rate:","Starting Voltage:","Ending Voltage:","Total Time:","Tested Battery Capacity:","Tested Battery Energy:"};
        /// <summary>
        /// Each language sets its own point: (188, 30) for English, the same as this initializer,
        /// (230, 30) for Chinese and (170, 33) for Japanese. The point therefore changes along with
        /// startWarningStr.
        /// </summary>
        public static Point warningLocation = new Point(188, 30);
        public static string startWarningTitle = "WARNING";//警告
        /// <summary>
        /// The double \r\n leaves a blank line between the two paragraphs of the warning.
        /// </summary>
        public static string startWarningStr = "Before testing a battery, please check all test parameters with the manufacturer's rated specifications. \r\n\r\nTesting a battery with improper parameters can damage a battery, or in severe cases cause a fire.";//测试电池前，请检查电池的测试参数和规格是否正确。使用不正确的参数测试电池可能会损坏电池，严重的情况下会引起火灾。
        public static string endInfoTitle = "Test Complete!";//测试完成
        public static string endInfoStr = "Low Battery Voltage,\r\nPlease Disconnect Battery.";//电池电压低，请断开电池连接。

        //充电界面语言
        public static string chg_start_str = "Start";//开始充电
        public static string chg_stop_str = "Stop";//停止充电
        /// <summary>
        /// Six cell labels, so valid indices are 0 to 5 in every language; index 6 or higher throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string[] chg_cell = { "Cell1: ", "Cell2: ", "Cell3: ", "Cell4: ", "Cell5: ", "Cell6: " };//电压
        /// <summary>
        /// Labels for the live charge readout. Each ends with a colon in all three languages.
        /// </summary>
        public static string Language_Time = "Time:";           //手动释放充电部分语言
        public static string Language_Current = "Current:";
        public static string Language_Voltage = "Voltage:";
        public static string Language_Wattage = "Wattage:";
        public static string Language_Capacity = "Capacity:";
        public static string Language_WattHour = "Watt-Hour:";
        public static string Language_SysTemp = "SysTemp:";
        /// <summary>
        /// Four port names for indices 0 to 3, the same length as the per-port arrays in
        /// ChargeData.
        /// </summary>
        public static string[] chgSeting_port_str = { "Port A", "Port B", "Port C", "Port D" };     //    通道A    通道Ｂ    通道Ｃ   通道Ｄ
        /// <summary>
        /// In every language, index 0 labels the charge current and index 1 labels the discharge
        /// current.
        /// </summary>
        public static string[] chgSeting_seting_current_str = { "Charge Current: ", "Discharge Current: " };    //充电电流 放电电流
        public static string sys_message_send_system_str = "Send system setting OK!";   //发送成功
        public static string sys_trickle_off_str = "OFF";           //涓流关
        public static string sys_updata_checkVer_str = "Checking For Updates...";     //正在检查新版本
        public static string sys_updata_updated_str = "Current Version is Updated";     //当前是最新版本
        public static string sys_updata_download_str = "Downloading Firmware...";      //正在下载固件
        public static string sys_updata_netERR_str = "Failed,Check network connection!"; //网络连接失败
        /// <summary>
        /// Ends with "New version:" and nothing after it, in each language.
        /// </summary>
        public static string sys_updata_newFirmware_str = "New firmware available! Click to upgrade! New version:";
        //找到新的固件，点击升级，新版本
        public static string[] sys_cycle_item = { "CHG > DCHG", "DCHG > CHG" };             //循环方式   充电->放电   放电->充电
        /// <summary>
        /// Not reassigned by any Language_ method, so it stays at (626, 161) in all languages,
        /// unlike warningLocation. In sys_cycle_item above, index 0 is charge then discharge and
        /// index 1 is the reverse.
        /// </summary>
        public static Point sys_cycle_item_location = new Point(626, 161);
        public static string language_change_msg = "The switching of some display languages will be completed after the program is restarted.";
        public static string updata_successed_str = "Update successed";
        public static string updata_notConn_str = "Device not connected!";
        public static string updata_load_failed_str = "File not Load!";
        public static string updata_errHex = "Err hex";
        public static string updata_hexLenErr = "hex length Err!";
        /// <summary>
        /// Twenty preset-program headings for indices 0 to 19. The English and Japanese versions
        /// pad the numbers 1 to 9 with an extra space, so "Program  1: " and "Program 10: " are
        /// both 12 characters long.
        /// </summary>
        public static string[] program_Title ={"Program  1: ","Program  2: ","Program  3: ","Program  4: ","Program  5: ","Program  6: ","Program  7: ","Program  8: ","Program  9: ","Program 10: ","Program 11: ","Program 12: ","Program 13: ","Program 14: ","Program 15: ","Program 16: ","Program 17: ","Program 18: ","Program 19: ","Program 20: "};
        /// <summary>
        /// A singular suffix, a plural suffix and a series suffix in English. Each language sets
        /// all three.
        /// </summary>
        public static string program_cell_str = " Cell";
        public static string program_cells_str = " Cells";
        public static string program_S_str = "S  ";
        /// <summary>
        /// These three indices start at -1, which is not a valid array index. No Language_ method
        /// resets them, so switching the language leaves their current values unchanged.
        /// </summary>
        public static int program_battType_index = -1;
        public static int program_mode_index = -1;
        public static int program_store_index = -1;
        /// <summary>
        /// 图片资源
        /// </summary>
        public static Language CurrentSelectedLanguage;
        /// <summary>
        /// These image fields have no initializer, so they are null until one Language_ method
        /// runs. Each method then fills all nine fields from ResourceImage properties whose names
        /// end in that language's suffix.
        /// </summary>
        public static Image image_No_Device;
        public static Image battery_Analyzer_img_01;
        public static Image battery_Analyzer_img_02;
        public static Image charge_img_01;
        public static Image charge_img_02;
        public static Image system_img_01;
        public static Image system_img_02;
        public static Image help_img_01;
        public static Image help_img_02;
        /// <summary>
        /// 语言选择
        /// </summary>中文

        public static void Language_CN()
        {

            // Replaces each array with a new instance instead of writing into the old one. Code
            // that kept a reference to an earlier array keeps showing the old text until it reads
            // the field again. Every array here has the same length as its English default.
            li_mode_str = new []{ "平衡充", "充电", "存储", "放电", "并充" };
            ni_mode_str = new []{ "充电", "重复充电", "循环充-放", "循环放-充", "放电" };
            pb_mode_str = new []{ "标准", "AGM充电", "低温充电", "放电" };
            voltage_str = "电压";
            current_str = "电流";
            message_setting_page = "设备必须退出设置页面!";
            message_Unknown_device = "未知设备!";
            not_connected = "未连接";   
            connected = ":已连接";          


            // Thirty-two Chinese error texts in the same order as the English array. Several
            // positions share the same short disconnect word (1-based entries 9, 20, 21 and 22),
            // so the index, not the text, identifies the error.
            error_str_B6DUO = new []
            {
                "内部温度过高",    //板子温度过高
                "外部温度过高",    // 电池温度过高
                "直流输入太低",
                "直流输入太高",    
                "超过时间限制",   
                "超过容量限制",      
                "极性接反",    
                "控制失败",      
                "断开",      
                "输入失败",          
                "连接断开",       
                "节数与电压不符",         
                "平衡口连接错误",         
                "未接电池",             
                "节数错误",
                "连接错误",            
                "电池已经充满",            
                "不需要充电",            
                "电压过高",        
                "断开",           
                "断开", 
                "断开", 
                "电池错误",          
                "平衡口压差过大", 
                "不能同时启动充电和DC模式",
                "输出过载",    
                "DC模式错误！",         
                "AC电源过低", 
                "DC电源设置错误", 
                "放电器：无电流",         
                "放电器：离线",       
                "其它错误"     
            };


            // The only language that translates the stop label. The three arrays that follow keep
            // 3, 3 and 2 entries.
            batt_stop_str = "停止";
            batt_statusStr = new []{ "就绪", "放电", "完成" };
            batt_Graph_str = new []{ "分钟", "安培", "瓦时" };
            batt_Complete_str = new []{ "完成", "运行中" };
            batt_message_series_max = "图表记录的曲线已达到上限!";
            batt_series_info_item_str = new []{ "时间", "电压", "电流", "容量", "功耗" };
            batt_message_delete_failed = "删除失败! 请检查文件是否被占用!";
            batt_message_delete_succes = "删除成功！";
            batt_message_newName = "请输入新的文件名:";
            batt_message_notexist = "文件不存在!";
            batt_message_fileErr = "文件错误！";

            // Two of the three report titles are translated here. The title ending in _US is not
            // assigned, so it keeps its English initializer.
            batt_print_title_WELMERA = "WELMERA BD350 电池放电器和分析仪 - 测试总结报告";
            batt_print_title_Valdania_JP = "VALDANIA AD350 电池放电器和分析仪 - 测试总结报告";
            
            batt_print_title_Selvavo = "SELVAVO GSD350C 电池放电器和分析仪 - 测试总结报告";
            batt_print_info = new []{ "描述:", "开始时间:", "放电电流:", "开始电压:", "结束电压:", "总时间:", "测试电池容量:", "测试电池能量:" };
            // Moves the warning to (230, 30) for the Chinese text. Calling Language_EN afterwards
            // restores (188, 30).
            warningLocation = new Point(230, 30);
            startWarningTitle = "警告";
            startWarningStr = "在测试电池之前，请检查电池的测试参数和规格是否正确。\r\n\r\n使用不正确的参数测试电池可能会损坏电池，严重的情况下会引起火灾。";
            endInfoTitle = "测试完成！";
            endInfoStr = "电池电压低，\r\n请断开电池连接。";
        

            //充电界面语言
            chg_start_str = "开始";
            chg_stop_str = "停止";
            // Six labels, the same count as English, so cell indices 0 to 5 still resolve.
            chg_cell = new []{ "第1节: ", "第2节: ", "第3节: ", "第4节: ", "第5节: ", "第6节: " };//电压
            Language_Time = "时间:";           //手动释放充电部分语言
            Language_Current = "电流:";
            Language_Voltage = "电压:";
            Language_Wattage = "瓦数:";
            Language_Capacity = "容量:";
            Language_WattHour = "瓦时:";
            Language_SysTemp = "系统温度:";
            chgSeting_port_str = new []{ "通道A", "通道B", "通道C", "通道D" };     //    通道A    通道Ｂ    通道Ｃ   通道Ｄ
            chgSeting_seting_current_str = new []{ "充电电流: ", "放电电流: " };    //充电电流 放电电流
            sys_message_send_system_str = "发送成功!";   //发送成功
            sys_trickle_off_str = "关闭";           //涓流关
            sys_updata_checkVer_str = "正在检查新版本...";     //正在检查新版本
            sys_updata_updated_str = "当前已是最新版本!";     //当前是最新版本
            sys_updata_download_str = "正在下载固件...";      //正在下载固件
            sys_updata_netERR_str = "失败，请检查网络连接!"; //网络连接失败
            // Like the English text, this ends right after the version label.
            sys_updata_newFirmware_str = "找到新的固件版本，请点击升级按钮进行升级！新版本:";
            //找到新的固件，点击升级，新版本
            sys_cycle_item = new []{ "充电 > 放电", "放电 > 充电" };             //循环方式   充电->放电   放电->充电
            language_change_msg = "部分显示语言的切换，将在程序重启后完成。";

            updata_successed_str = "升级成功!";
            updata_notConn_str = "设备未连接!";
            updata_load_failed_str = "固件载入失败!";
            updata_errHex = "固件错误";
            updata_hexLenErr = "固件长度错误!";

            // Twenty titles with no padding, so titles 10 to 20 are one character longer than
            // titles 1 to 9.
            program_Title = new []{"预设程序1: ","预设程序2: ","预设程序3: ","预设程序4: ","预设程序5: ","预设程序6: ","预设程序7: ","预设程序8: ","预设程序9: ","预设程序10: ","预设程序11: ","预设程序12: ","预设程序13: ","预设程序14: ","预设程序15: ","预设程序16: ","预设程序17: ","预设程序18: ","预设程序19: ","预设程序20: "};
            // The singular and plural suffixes are the same Chinese word. program_S_str uses that
            // word too, followed by two spaces.
            program_cell_str = "节";
            program_cells_str = "节";
            program_S_str = "节  ";
            //图片资源
            image_No_Device = ResourceImage.No_Device_CN;
            // Each image comes from a ResourceImage property with the _CN suffix. Calling another
            // Language_ method replaces all nine.
            battery_Analyzer_img_01 = ResourceImage.battery_analyzer_01_CN;
            battery_Analyzer_img_02 = ResourceImage.battery_analyzer_02_CN;
            charge_img_01 = ResourceImage.ChargeMain_01_CN;
            charge_img_02 = ResourceImage.ChargeMain_02_CN;
            system_img_01 = ResourceImage.SystemMain_01_CN;
            system_img_02 = ResourceImage.SystemMain_02_CN;
            help_img_01 = ResourceImage.HelpMain_01_CN;
            help_img_02 = ResourceImage.HelpMain_02_CN;
        }
        //英文
        public static void Language_EN()
        {
            // Reassigns English text that mostly matches the field initializers, with a few
            // differences in case or punctuation. For example, ni_mode_str uses "Cycle_C_D" where
            // the initializer has "CYCLE_C_D", and batt_series_info_item_str starts with "Time"
            // instead of "time". So the English shown after this call is not byte-identical to the
            // startup text.
            li_mode_str = new[] { "Balance", "Charge", "Storage", "DisCharge", "Parallel" };
            ni_mode_str = new[] { "Charge", "Re-Peak", "Cycle_C_D", "Cycle_D_C", "DisCharge" };
            pb_mode_str = new[] { "Normal", "AGM Charge", "Cold Charge", "DisCharge" };
            voltage_str = "Voltage";
            current_str = "Current";
            message_setting_page = "Setting page must be quit!";
            message_Unknown_device = "Unknown device!";
            not_connected = "Not Connected";
            connected = ":Connected";


            // The same 32 texts as the initializer, in the same order. This array and the
            // initializer must stay aligned by index with the Chinese and Japanese arrays.
            error_str_B6DUO = new[]
                                  {
                                      "Int.temp too high! ", //板子温度过高
                                      "Ext.temp\u00A0too high! ", // 电池温度过高
                                      "DC in too low!   ", //直流输入电压过低
                                      "DC in too hi!    ", //直流输入电压过高
                                      "Over TIME LIMIT! ", //定时充电时间终止
                                      "Capacity Limit! ", //容量到达设置值
                                      "REVERSE POLARITY!", //反向
                                      "  Control Fail!  ", //控制系统出错
                                      "   Break  Down! ", //板子故障
                                      "   Input Fail!   ", //输入故障，反极性、没电
                                      "CONNECTION BREAK!", //连接失败
                                      "Cell error Voltage invalid!", //检测到无电池或放电，中途可能掉电池
                                      "BALANCE CONNECTER ERROR! ", //电池平衡接口连接出错
                                      "    No Battery!  ", //无电池
                                      "Cell NumBer Incorrect!", //电池节数不对
                                      "Connection error!", //连接错误
                                      "Battery was full!", //电池充满
                                      "Not need charge!", //电池充满
                                      "Cell error High voltage!", //电池电压太高或者压降过大
                                      "CONNECTION BREAK!", //连接断开
                                      "CONNECTION BREAK!", //连接断开
                                      "CONNECTION BREAK!", //连接断开
                                      " Battery error!  ", //电池故障，可能换过电池
                                      "Balance Volt. Difference Too High", //平衡电压差太大
                                      "Only one mode can work at a time between charge and DC modes", //充电、直流供电，只能一个工作
                                      "Outlet Overload!", //大于市电，小于输出
                                      "DC Mode Error!", //直流模式太大
                                      "AC-DC Too Low!", //市电小于直流供电
                                      "Set Power Error!", //输出不够时，改变设置电流
                                      "DisCharger： No current!", //无电流
                                      " DisCharger：Offline!", //放电器无法联机
                                      "  Other Error!   "
                                  };



            // The same counts as in Language_CN: one stop string, then three, three and two
            // entries.
            batt_stop_str = "STOP"; // STOP
            batt_statusStr = new[] { "Standby", "DisCharge", "Done" };
            //待机，放电结束  放电中
            batt_Graph_str = new[] { "Minutes", "AmpHrs", "WattHrs" };
            //    分钟    安时    瓦时
            batt_Complete_str = new[] { "Complete", "Running" };
            //    完成    未完成
            batt_message_series_max = "The graph record has reached its maximum!";
            batt_series_info_item_str = new[] { "Time", "Voltage", "Current", "Capacity", "Power consumption" };
            batt_message_delete_failed = "Failed to delete! This file is occupied!";
            batt_message_delete_succes = "Successfully deleted!";
            batt_message_newName = "Enter new file name:";
            batt_message_notexist = "File does not exist!";
            batt_message_fileErr = "File Error!";

            // Two titles are reassigned. The _US title field is left as initialized.
            batt_print_title_WELMERA = "WELMERA BD350 Battery Discharger & Analyzer - Test Summary Report";
            batt_print_title_Valdania_JP = "VALDANIA AD350 Battery Discharger & Analyzer - Test Summary Report";

            batt_print_title_Selvavo = "SELVAVO GSD350C Battery Discharger &Analyzer - Test Summary Report";
            batt_print_info = new[] { "Description:", "Started At:", "DisCharge Rate:", "Starting Voltage:", "Ending Voltage:", "Total Time:", "Tested Battery Capacity:", "Tested Battery Energy:" };
            // The same point as the field initializer, so switching back from Chinese or Japanese
            // restores the startup warning position.
            warningLocation = new Point(188, 30);
            startWarningTitle = "WARNING";//警告
            startWarningStr = "Before testing a battery, please check all test parameters with the manufacturer's rated specifications. \r\n\r\nTesting a battery with improper parameters can damage a battery, or in severe cases cause a fire.";//测试电池前，请检查电池的测试参数和规格是否正确。使用不正确的参数测试电池可能会损坏电池，严重的情况下会引起火灾。
            endInfoTitle = "Test Complete!";//测试完成
            endInfoStr = "Low Battery Voltage,\r\nPlease Disconnect Battery.";//电池电压低，请断开电池连接。
            

            //充电界面语言
            chg_start_str = "Start";//开始充电
            chg_stop_str = "Stop";//停止充电
            chg_cell = new[] { "Cell1: ", "Cell2: ", "Cell3: ", "Cell4: ", "Cell5: ", "Cell6: " };//电压
            Language_Time = "Time:";           //手动释放充电部分语言
            Language_Current = "Current:";
            Language_Voltage = "Voltage:";
            Language_Wattage = "Wattage:";
            Language_Capacity = "Capacity:";
            Language_WattHour = "Watt-Hour:";
            Language_SysTemp = "SysTemp:";
            // Four entries, keeping indices 0 to 3 aligned with the other languages.
            chgSeting_port_str = new[] { "Port A", "Port B", "Port C", "Port D" };
            //    通道A    通道Ｂ    通道Ｃ   通道Ｄ
            chgSeting_seting_current_str = new[] { "Charge Current: ", "Discharge Current: " };
            //充电电流 放电电流
            sys_message_send_system_str = "Send system setting OK!";
            //发送成功
            sys_trickle_off_str = "OFF"; //涓流关
            sys_updata_checkVer_str = "Checking For Updates...";
            //正在检查新版本
            sys_updata_updated_str = "Current Version is Updated"; //当前是最新版本
            sys_updata_download_str = "Downloading Firmware..."; //正在下载固件
            sys_updata_netERR_str = "Failed,Check network connection!";
            //网络连接失败
            sys_updata_newFirmware_str = "New firmware available! Click to upgrade! New version:";
            //找到新的固件，点击升级，新版本
            sys_cycle_item = new[] { "CHG > DCHG", "DCHG > CHG" };
            //循环方式   充电->放电   放电->充电
            language_change_msg = "The switching of some display languages will be completed after the program is restarted.";

            updata_successed_str = "Update successed!";
            updata_notConn_str = "Device not connected!";
            updata_load_failed_str = "File not Load!";
            updata_errHex = "Err hex";
            updata_hexLenErr = "hex length Err!";
            program_Title = new[] { "Program  1: ", "Program  2: ", "Program  3: ", "Program  4: ", "Program  5: ", "Program  6: ", "Program  7: ", "Program  8: ", "Program  9: ", "Program 10: ", "Program 11: ", "Program 12: ", "Program 13: ", "Program 14: ", "Program 15: ", "Program 16: ", "Program 17: ", "Program 18: ", "Program 19: ", "Program 20: " };
            program_cell_str = " Cell";
            program_cells_str = " Cells";
            program_S_str = "S  ";
            //图片资源
            image_No_Device = ResourceImage.No_Device_EN;
            // Loads the images with the _EN suffix, replacing whatever a previous call set. Before
            // any call these fields are null.
            battery_Analyzer_img_01 = ResourceImage.battery_analyzer_01_EN;
            battery_Analyzer_img_02 = ResourceImage.battery_analyzer_02_EN;
            charge_img_01 = ResourceImage.ChargeMain_01_EN;
            charge_img_02 = ResourceImage.ChargeMain_02_EN;
            system_img_01 = ResourceImage.SystemMain_01_EN;
            system_img_02 = ResourceImage.SystemMain_02_EN;
            help_img_01 = ResourceImage.HelpMain_01_EN;
            help_img_02 = ResourceImage.HelpMain_02_EN;
        }

        //日文
        public static void Language_JP()
        {
            // The Japanese text is mostly katakana, but not every field is translated. The status,
            // graph, completion and print-info arrays, the report titles, the start and stop
            // labels and the program titles are given English text here.
            li_mode_str = new[] { "バランス", "ジュウデン", "ストレージ", "ホウデン", "パラレル" };
            ni_mode_str = new[] { "ジュウデン", "リピーク", "サイクル_C_D", "サイクル_D_C", "ホウデン" };
            pb_mode_str = new[] { "ノーマル", "AGM ", "コールド", "ホウデンン" };
            voltage_str = "デンアツ";
            current_str = "デンリュウ";
            message_setting_page = "セッテイページ  トジテクダサイ!"; //设置页面必须退出
            message_Unknown_device = "フメイナ キキ!"; //未知设备！
            not_connected = "ミセツゾク"; //    未连接
            connected = ":セツゾクズミ"; //    已连接

            error_str_B6DUO = new[]
                                  {
                                      "ナイブオンド コウオン", //板子温度过高
                                      "ガイブオンド コウオン", // 电池温度过高
                                      "DC ニュウリョク ヒクイ", //直流输入电压过低
                                      "DCニュウリョク タカイ", //直流输入电压过高
                                      "オーバータイム", //定时充电时间终止
                                      "ヨウリョウ オーバー", //容量到达设置值
                                      "ギャク セツゾク", //反向
                                      "コントロール\u3000エラー", //控制系统出错
                                      "ブレークダウン", //板子故障
                                      "ニュウリョク ミス", //输入故障，反极性、没电
                                      "セツゾク ハズレ", //连接失败
                                      "セル エラー デンアツ エラー", //检测到无电池或放电，中途可能掉电池
                                      "バランスセツゾクエラー", //电池平衡接口连接出错
                                      "デンチ ナシ", //无电池
                                      "セルスウ\u3000ミス", //电池节数不对
                                      "セツゾクエラーチェック メインポート", //连接错误
                                      "デンチハ マンタン", //电池充满
                                      "ジュウデン\u3000フヨウ", //电池充满
                                      "セルエラーデンアツ タカ", //电池电压太高或者压降过大
                                      "セツゾクハズレ", //连接断开
                                      "セツゾクハズレ", //连接断开
                                      "セツゾクハズレ", //连接断开
                                      "デンチ\u3000エラー", //电池故障，可能换过电池
                                      "セルデンアツサガ タカイ", //平衡电压差太大
                                      "ドチラカ エラビマス", //充电、直流供电，只能一个工作
                                      "シュツリョク カフカ", //大于市电，小于输出
                                      "DCモードエラー", //直流模式太大
                                      "AC-DCヒクイ", //市电小于直流供电
                                      "パワーセット ミス", //输出不够时，改变设置电流
                                      "ホウデン\u3000デンリュウナシ", //无电流
                                      "ホウデンセツゾク ナシ", //放电器无法联机
                                      "ホカノ\u3000エラー"
                                  };


            batt_stop_str = "STOP"; // STOP
            batt_statusStr = new[] { "Standby", "DisCharge", "Done" };
            //待机，放電終了  放電中
            batt_Graph_str = new[] { "Minutes", "AmpHrs", "WattHrs" };
            //    分        安時  ワットアワー
            batt_Complete_str = new[] { "Complete", "Running" };
            //    完成    未完成
            batt_message_series_max = "グラフハＭＡＸデス";
            // Index 0 is "sec" here. The other four labels stay in English.
            batt_series_info_item_str = new[] { "sec", "Voltage", "Current", "Capacity", "Power consumption" };
            batt_message_delete_failed = "Failed to delete! This file is occupied!";
            batt_message_delete_succes = "サクジョ セイコウ";
            batt_message_newName = "New ファイルナマエ";
            batt_message_notexist = "ファイル\u3000オワッテ\u3000ナイ";
            batt_message_fileErr = "ファイルエラー";

            batt_print_title_WELMERA = "WELMERA BD350 Battery Discharger & Analyzer - Test Summary Report";
            batt_print_title_Valdania_JP = "VALDANIA AD350 Battery Discharger &Analyzer - Test Summary Report";
            batt_print_title_Selvavo = "SELVAVO GSD350C Battery Discharger &Analyzer - Test Summary Report";
            batt_print_info = new[] { "Description:", "Started At:", "DisCharge Rate:", "Starting Voltage:", "Ending Voltage:", "Total Time:", "Tested Battery Capacity:", "Tested Battery Energy:" };
            // Japanese is the only language that also changes the vertical coordinate, moving the
            // warning to (170, 33).
            warningLocation = new Point(170, 33);
            // The Japanese warning uses single \r\n breaks, which gives three lines with no blank
            // line between them, unlike the double break in the English and Chinese texts.
            startWarningTitle = "ケイコク キケン";
            //警戒危険
            startWarningStr = "テストする前に、すべてを確認してください\r\nメーカーシテイノ テイカクノパラメータデテストヒツヨウデス\r\nマモラナイト バッテリーテスト ハキケンデ デンチガ コワレマス カサイノ キケンモ アリマス";
            //測試電池前，請檢查電池的測試參數和規格是否正確。使用不正確的參數測試電池可能會損壞電池，嚴重的情況下會引起火災。
            endInfoTitle = "テスト カンリョウ";
            //電池電壓低
            endInfoStr = "デンアツ\u3000ヒクイデス\u3000デンチ\u3000ハズシテクダサイ";
            //請斷開
            //充电界面语言
            chg_start_str = "Start"; //开始充电
            chg_stop_str = "Stop"; //停止充电
            // No space follows each colon, unlike the English and Chinese arrays. There are still
            // six entries for indices 0 to 5.
            chg_cell = new[] { "Cell1:", "Cell2:", "Cell3:", "Cell4:", "Cell5:", "Cell6:" };
            //电压
            Language_Time = "ジカン:"; //手动释放充电部分语言
            Language_Current = "イマノコトバ:";
            Language_Voltage = "デンアツ:";
            Language_Wattage = "ワット:";
            Language_Capacity = "ヨウリョウ:";
            Language_WattHour = "ワット・アワー:";
            Language_SysTemp = "システム オンド:";
            chgSeting_port_str = new[] { "ポートA", "ポートB", "ポートC", "ポートD" };
            //    通道A    通道Ｂ    通道Ｃ   通道Ｄ
            chgSeting_seting_current_str = new[] { "ジュウデン デンリュウ: ", "ホウデン デンリュウ: " };
            //充电电流 放电电流
            sys_message_send_system_str = "Send system setting OK!";
            //发送成功
            sys_trickle_off_str = "OFF"; //涓流关
            // Update-status texts. The network error message stays in English.
            sys_updata_checkVer_str = "アップデート\u3000カクニンチュウ";
            //検査中
            sys_updata_updated_str = "サイシンＶｅｒデス"; //当前是最新版本
            sys_updata_download_str = "FWダウンロードシテマス"; //正在下载固件
            sys_updata_netERR_str = "Failed,Check network connection!";
            //网络连接失败
            sys_updata_newFirmware_str = "アタラシイFWアリ クリックシマス！新しいバージョン:";
            //找到新的固件，点击升级，新版本
            sys_cycle_item = new[] { "CHG > DCHG", "DCHG > CHG" };
            //循环方式   充电->放电   放电->充电
            language_change_msg = "一部の表示言語の切り替えはプログラムを再起動すると完了します。";

            updata_successed_str = "アップデート セイコウ";
            updata_notConn_str = "キキ ガ ミセツゾク";
            updata_load_failed_str = "ファイル ミ ロード";
            updata_errHex = "エラーHEX";
            updata_hexLenErr = "HEX Dataエラー";
            // Program titles stay in English, with the same padding and 12-character length as in
            // Language_EN.
            program_Title = new[] { "Program  1: ", "Program  2: ", "Program  3: ", "Program  4: ", "Program  5: ", "Program  6: ", "Program  7: ", "Program  8: ", "Program  9: ", "Program 10: ", "Program 11: ", "Program 12: ", "Program 13: ", "Program 14: ", "Program 15: ", "Program 16: ", "Program 17: ", "Program 18: ", "Program 19: ", "Program 20: " };
            program_cell_str = " Cell";
            program_cells_str = " Cells";
            program_S_str = "S  ";
            //图片资源
            image_No_Device = ResourceImage.No_Device_JP;
            // Loads the _JP images. Like the other two methods, this sets all nine image fields,
            // so the most recent Language_ call decides every page image.
            battery_Analyzer_img_01 = ResourceImage.battery_analyzer_01_JP;
            battery_Analyzer_img_02 = ResourceImage.battery_analyzer_02_JP;
            charge_img_01 = ResourceImage.ChargeMain_01_JP;
            charge_img_02 = ResourceImage.ChargeMain_02_JP;
            system_img_01 = ResourceImage.SystemMain_01_JP;
            system_img_02 = ResourceImage.SystemMain_02_JP;
            help_img_01 = ResourceImage.HelpMain_01_JP;
            help_img_02 = ResourceImage.HelpMain_02_JP;
        }

       
    }
}
