/*
 * Holds four shared Point values, all at x = 0 and at y = 41, 131, 221 and 311 (steps of 90), for
 * other code to read.
 */
using System.Drawing;

namespace ChargeMaster3
{
    public static class Form_info
    {
        public static Point label_Battery_Point = new Point(0, 41);         //计算BatteryAnalyzerMain坐标
        public static Point label_ChargeMain_Point = new Point(0, 131);  //计算ChargeMain坐标
        public static Point label_SystemMain_Point = new Point(0, 221);   //计算SystemMain坐标
        public static Point label_HelpMain_Point = new Point(0, 311);      //计算HelpMain坐标
    }
}
