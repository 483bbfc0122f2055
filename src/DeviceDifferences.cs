/*
 * Holds one shared set of charger settings and limits for the whole program and rewrites it to
 * match the model code found in Machine_info.core_type. The static fields start out as defaults
 * and are read directly by other code. GetDifferences overwrites them in place for each of the six
 * known codes. A code that matches no case leaves every field as it was. GetDifferences should
 * therefore run after core_type is set and before any field is read, and again whenever core_type
 * changes.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ChargeMaster3
{
    /// <summary>
    /// Every member is static, so there is a single copy per process, and readers always see the
    /// values left by the most recent GetDifferences call, or the initializers if it has not run.
    /// </summary>
    public class DeviceDifferences
    {
        /// <summary>
        /// Lists the same six codes that GetDifferences has cases for; adding a model means
        /// extending both this list and the switch.
        /// </summary>
        public static List<string> models = new List<string>(){"100182","100196","100197","100199","100202","100203"};

        public static string url_str = "http://www.welmera.com";
        public static Image logoImg_01 = ResourceImage.WELMERA_Logo_01;
        public static Image logoImg_02 = ResourceImage.WELMERA_Logo_02;
        /// <summary>
        /// Has no initializer, so it stays null until something else assigns it; GetDifferences
        /// never sets it.
        /// </summary>
        public static string version;
        /// <summary>
        /// Initial values match what case "100182" assigns, except NiXX_cells_mini (1 here, 4
        /// there) and two table entries noted below.
        /// </summary>
        public static int port_total =2;
        /// <summary>
        /// Each setting comes as a current value plus _max and _mini bounds, and GetDifferences
        /// rewrites all three together. In every case the current value lies within its own bounds,
        /// e.g. NiXX_cells 4 with a minimum of 4 and a maximum of 15.
        /// </summary>
        public static int LiXX_cells = 2;
        public static int LiXX_cells_max = 6;
        public static int LiXX_cells_mini = 1;
        public static int NiXX_cells = 4;
        public static int NiXX_cells_max = 15;
        public static int NiXX_cells_mini = 1;
        public static int PB_cells = 3;
        public static int PB_cells_max = 12;
        public static int PB_cells_mini = 3;

        /// <summary>
        /// Charge current limits; only the parallel-capable models ("100182", "100196", "100203")
        /// raise charge_current_max to 20000, while the others set 10000.
        /// </summary>
        public static int charge_current = 1000;
        public static int charge_current_max = 20000;
        public static int charge_current_mini = 100;
        /// <summary>
        /// Set true only in the three cases that also assign the Lixx_paraller_current group below.
        /// </summary>
        public static bool isParaller = true;
        /// <summary>
        /// Minimum and default are both 20000, so 20000 is the smallest and default value of this
        /// range.
        /// </summary>
        public static int Lixx_paraller_current = 20000;
        public static int Lixx_paraller_current_mini = 20000;
        public static int Lixx_paraller_current_max = 35000;
        /// <summary>
        /// Assigned by every case with the same 500, 2000 and 100, so no model changes this group.
        /// </summary>
        public static int disCharge_current = 500;
        public static int disCharge_current_max = 2000;
        public static int disCharge_current_mini = 100;
        /// <summary>
        /// Paired with the external_disCharge_current group below, which is assigned only in the
        /// cases that set this flag true.
        /// </summary>
        public static bool Discharge_Diver = true;
        public static int external_disCharge_current =  500;
        public static int external_disCharge_current_max = 40000;
        public static int external_disCharge_current_mini = 100;
        /// <summary>
        /// Cycle rest time ranges from 10 to 120 in every case; only CYCLE_count_max varies, 5 for
        /// parallel-capable models and 3 for the rest.
        /// </summary>
        public static int CYCLE_rest_time = 10;
        public static int CYCLE_rest_max_time = 120;
        public static int CYCLE_rest_mini_time = 10;
        public static int CYCLE_count = 1;
        public static int CYCLE_count_max = 5;
        public static int CYCLE_count_mini = 1;
        /// <summary>
        /// Same 1, 3 and 1 in every case.
        /// </summary>
        public static int repeakCount = 1;
        public static int repeakCount_max = 3;
        public static int repeakCount_mini = 1;
        /// <summary>
        /// DC_Input_Low_Cut_max is 24 everywhere except case "100197", which sets 20.
        /// </summary>
        public static int DC_Input_Low_Cut = 10;
        public static int DC_Input_Low_Cut_max = 24;
        public static int DC_Input_Low_Cut_mini = 10;
        /// <summary>
        /// Two-element array. GetDifferences replaces it only in the cases that set
        /// overheat_protection true ("100182", "100202"). Other cases keep whichever array was
        /// there before.
        /// </summary>
        public static bool overheat_protection = true;
        public static int[] overheat_protection_zoom = new int[]{40,65};
        /// <summary>
        /// Seven rows of three values each, and every row in the class is in non-decreasing order.
        /// The initializer's first row starts at 4180, while case "100182" assigns 4000 there. A
        /// reader that runs before GetDifferences on that model sees 4180, and afterwards 4000.
        /// </summary>
        public static List<int[]> EndCV_list = new List<int[]>(){new int[]{ 4180, 4200,4220}, new int[]{ 4080, 4100 ,4120},new int[]{ 3630, 3650 ,3670}, new int[]{ 4330, 4350 ,4370},new int[]{ -12, -6 ,-3}, new int[]{ -12, -6 ,-3},new int[]{ 2350, 2400, 2450} };
        /// <summary>
        /// The initializer's fifth and sixth rows have 1000 as their middle value, while every case
        /// assigns 900. The table therefore changes from {600, 1000, 1000} to {600, 900, 1000} once
        /// any known model is applied.
        /// </summary>
        public static List<int[]> EndDV_list = new List<int[]>(){new int[]{ 3000,  3300,3400 }, new int[]{ 2900,  3200 ,3300 },new int[]{2600, 2900 ,3000 }, new int[]{ 3100, 3400 ,3500 },new int[]{ 600,  1000,1000 }, new int[]{ 600,  1000 ,1000 },new int[]{ 1800, 1900,2000 } };

        /// <summary>
        /// Reads core_type once, at call time, and assigns fields one by one with no locking. A
        /// reader on another thread can see a mix of old and new values, and later changes to
        /// core_type have no effect until this is called again. Cases assign only some fields, so
        /// the result can depend on call order. If "100182" is applied and then "100197",
        /// isParaller becomes false but Lixx_paraller_current stays 20000 from the first call.
        /// </summary>
        public static void GetDifferences()
        {
            // A new array on each call, so the array stored by an earlier call is not modified by
            // a later one.
            int[] zoom = new int[] { 40, 65 };
            // Reused for both tables. Each table gets a freshly built list, so lists a caller
            // obtained earlier keep their old rows rather than being altered.
            List<int[]> temp ;
            // Exact, case-sensitive string match. A null or unknown code falls through with no
            // default branch and nothing is assigned.
            switch (Machine_info.core_type)
            {
                // The fullest case: it assigns every field that GetDifferences touches in any
                // case, including the parallel and external discharge groups and the overheat
                // array.
                case "100182":
                    port_total = 2;
                    LiXX_cells = 2;
                    LiXX_cells_max = 6;
                    LiXX_cells_mini = 1;
                    NiXX_cells = 4;
                    NiXX_cells_max = 15;
                    NiXX_cells_mini = 4;
                    PB_cells = 3;
                    PB_cells_max = 12;
                    PB_cells_mini = 3;
                    isParaller = true;
                    Discharge_Diver = true;

                    charge_current = 1000;
                    charge_current_max = 20000;
                    charge_current_mini = 100;
                    Lixx_paraller_current = 20000;
                    Lixx_paraller_current_mini = 20000;
                    Lixx_paraller_current_max = 35000;
                    disCharge_current = 500;
                    disCharge_current_max = 2000;
                    disCharge_current_mini = 100;
                    external_disCharge_current = 500;
                    external_disCharge_current_max = 40000;
                    external_disCharge_current_mini = 100;
                    CYCLE_rest_time = 10;
                    CYCLE_rest_max_time = 120;
                    CYCLE_rest_mini_time = 10;
                    CYCLE_count = 1;
                    CYCLE_count_max = 5;
                    CYCLE_count_mini = 1;
                    repeakCount = 1;
                    repeakCount_max = 3;
                    repeakCount_mini = 1;
                    DC_Input_Low_Cut = 10;
                    DC_Input_Low_Cut_max = 24;
                    DC_Input_Low_Cut_mini = 10;
                    overheat_protection = true;
                    // Stores the zoom array by reference; because it is rebuilt on each call,
                    // nothing else shares it.
                    overheat_protection_zoom = zoom;
                    // Rows are added in a fixed order, and readers that index by row position rely
                    // on that order being the same in every case.
                    temp = new List<int[]>();
                    temp.Add(new int[] { 4000, 4200,4220 });
                    temp.Add(new int[] { 4080, 4100,4120 });
                    temp.Add(new int[] { 3630, 3650,3670 });
                    temp.Add(new int[] { 4330, 4350, 4370 });
                    temp.Add(new int[] { -12, -6, -3 });
                    temp.Add(new int[] { -12, -6, -3 });
                    temp.Add(new int[] { 2350, 2400, 2450 });

                    // Swaps in the whole list in one assignment, so a reader sees either the old
                    // table or the new one, never a half-built list.
                    EndCV_list = temp;

                    temp = new List<int[]>();
                    temp.Add(new int[] { 3000, 3300, 3400 });
                    temp.Add(new int[] { 2900, 3200, 3300 });
                    temp.Add(new int[] { 2600, 2900, 3000 });
                    temp.Add(new int[] { 3100, 3400, 3500 });
                    temp.Add(new int[] { 600, 900, 1000 });
                    temp.Add(new int[] { 600, 900, 1000 });
                    temp.Add(new int[] { 1800, 1900, 2000 });
                    EndDV_list = temp;
                    break;
                // Matches case "100182" except that overheat_protection is false and the first
                // EndCV row starts at 4180. Because overheat is off, overheat_protection_zoom is
                // not assigned and keeps its earlier array.
                case "100196":
                    port_total = 2;
                    LiXX_cells = 2;
                    LiXX_cells_max = 6;
                    LiXX_cells_mini = 1;
                    NiXX_cells = 4;
                    NiXX_cells_max = 15;
                    NiXX_cells_mini = 4;
                    PB_cells = 3;
                    PB_cells_max = 12;
                    PB_cells_mini = 3;
                    isParaller = true;
                    Discharge_Diver = true;

                    charge_current = 1000;
                    charge_current_max = 20000;
                    charge_current_mini = 100;
                    Lixx_paraller_current = 20000;
                    Lixx_paraller_current_mini = 20000;
                    Lixx_paraller_current_max = 35000;
                    disCharge_current = 500;
                    disCharge_current_max = 2000;
                    disCharge_current_mini = 100;
                    external_disCharge_current = 500;
                    external_disCharge_current_max = 40000;
                    external_disCharge_current_mini = 100;
                    CYCLE_rest_time = 10;
                    CYCLE_rest_max_time = 120;
                    CYCLE_rest_mini_time = 10;
                    CYCLE_count = 1;
                    CYCLE_count_max = 5;
                    CYCLE_count_mini = 1;
                    repeakCount = 1;
                    repeakCount_max = 3;
                    repeakCount_mini = 1;
                    DC_Input_Low_Cut = 10;
                    DC_Input_Low_Cut_max = 24;
                    DC_Input_Low_Cut_mini = 10;
                    // No overheat_protection_zoom assignment follows, unlike the cases that turn
                    // protection on.
                    overheat_protection = false;
                    temp = new List<int[]>();
                    temp.Add(new int[] { 4180, 4200,4220 });
                    temp.Add(new int[] { 4080, 4100,4120 });
                    temp.Add(new int[] { 3630, 3650, 3670 });
                    temp.Add(new int[] { 4330, 4350, 4370 });
                    temp.Add(new int[] { -12, -6, -3 });
                    temp.Add(new int[] { -12, -6, -3 });
                    temp.Add(new int[] { 2350, 2400, 2450 });

                    EndCV_list = temp;

                    temp = new List<int[]>();
                    temp.Add(new int[] { 3000, 3300, 3400 });
                    temp.Add(new int[] { 2900, 3200, 3300 });
                    temp.Add(new int[] { 2600, 2900, 3000 });
                    temp.Add(new int[] { 3100, 3400, 3500 });
                    temp.Add(new int[] { 600, 900, 1000 });
                    temp.Add(new int[] { 600, 900, 1000 });
                    temp.Add(new int[] { 1800, 1900, 2000 });
                    EndDV_list = temp;
                    break;
                // The only four-port model. It turns off parallel charging and external discharge
                // and lowers charge_current_max to 10000, CYCLE_count_max to 3 and
                // DC_Input_Low_Cut_max to 20.
                case "100197":
                    port_total = 4;
                    LiXX_cells = 2;
                    LiXX_cells_max = 6;
                    LiXX_cells_mini = 1;
                    NiXX_cells = 4;
                    NiXX_cells_max = 15;
                    // NiXX_cells_mini is 1 here, so this model allows one to fifteen cells, while
                    // the parallel-capable cases start at four.
                    NiXX_cells_mini = 1;
                    PB_cells = 3;
                    PB_cells_max = 12;
                    PB_cells_mini = 3;

                    charge_current = 1000;
                    charge_current_max = 10000;
                    charge_current_mini = 100;
                    // The Lixx_paraller_current group is not assigned here, so it keeps whatever
                    // values were there before.
                    isParaller = false;
                    disCharge_current = 500;
                    disCharge_current_max = 2000;
                    disCharge_current_mini = 100;
                    // external_disCharge_current and its bounds are likewise not assigned, so they
                    // keep their previous values.
                    Discharge_Diver = false;
                    CYCLE_rest_time = 10;
                    CYCLE_rest_max_time = 120;
                    CYCLE_rest_mini_time = 10;
                    CYCLE_count = 1;
                    CYCLE_count_max = 3;
                    CYCLE_count_mini = 1;
                    repeakCount = 1;
                    repeakCount_max = 3;
                    repeakCount_mini = 1;
                    DC_Input_Low_Cut = 10;
                    DC_Input_Low_Cut_max = 20;
                    DC_Input_Low_Cut_mini = 10;
                    overheat_protection = false;
                    temp = new List<int[]>();
                    temp.Add(new int[] { 4180, 4200,4220 });
                    temp.Add(new int[] { 4080, 4100 ,4120});
                    temp.Add(new int[] { 3630, 3650 ,3670});
                    temp.Add(new int[] { 4330, 4350 ,4370});
                    temp.Add(new int[] { -12, -6, -3 });
                    temp.Add(new int[] { -12, -6, -3 });
                    temp.Add(new int[] { 2350, 2400, 2450 });
                    EndCV_list = temp;

                    temp = new List<int[]>();
                    temp.Add(new int[]{ 3000,  3300,3400 });
                    temp.Add(new int[]{ 2900,  3200 ,3300 });
                    temp.Add(new int[]{ 2600, 2900 ,3000 });
                    temp.Add(new int[]{ 3100, 3400 ,3500 });
                    temp.Add(new int[]{ 600,  900 ,1000});
                    temp.Add(new int[]{ 600,  900 ,1000});
                    temp.Add(new int[]{ 1800, 1900 , 2000});
                    EndDV_list = temp;
                    break;
                // Same as case "100197" except two ports, charge_current_mini raised to 200, and
                // DC_Input_Low_Cut_max restored to 24.
                case "100199":
                    port_total = 2;
                    LiXX_cells = 2;
                    LiXX_cells_max = 6;
                    LiXX_cells_mini = 1;
                    NiXX_cells = 4;
                    NiXX_cells_max = 15;
                    NiXX_cells_mini = 1;
                    PB_cells = 3;
                    PB_cells_max = 12;
                    PB_cells_mini = 3;

                    charge_current = 1000;
                    charge_current_max = 10000;
                    charge_current_mini = 200;
                    isParaller = false;
                    disCharge_current = 500;
                    disCharge_current_max = 2000;
                    disCharge_current_mini = 100;
                    Discharge_Diver = false;
                    CYCLE_rest_time = 10;
                    CYCLE_rest_max_time = 120;
                    CYCLE_rest_mini_time = 10;
                    CYCLE_count = 1;
                    CYCLE_count_max = 3;
                    CYCLE_count_mini = 1;
                    repeakCount = 1;
                    repeakCount_max = 3;
                    repeakCount_mini = 1;
                    DC_Input_Low_Cut = 10;
                    DC_Input_Low_Cut_max = 24;
                    DC_Input_Low_Cut_mini = 10;
                    overheat_protection = false;
                    temp = new List<int[]>();
                    temp.Add(new int[] { 4180, 4200,4220 });
                    temp.Add(new int[] { 4080, 4100 ,4120});
                    temp.Add(new int[] { 3630, 3650 ,3670});
                    temp.Add(new int[] { 4330, 4350 ,4370});
                    temp.Add(new int[] { -12, -6, -3 });
                    temp.Add(new int[] { -12, -6, -3 });
                    temp.Add(new int[] { 2350, 2400, 2450 });
                    EndCV_list = temp;

                    temp = new List<int[]>();
                    temp.Add(new int[]{ 3000, 3300,3400 });
                    temp.Add(new int[]{ 2900,  3200 ,3300 });
                    temp.Add(new int[]{2600, 2900 ,3000 });
                    temp.Add(new int[]{ 3100, 3400 ,3500 });
                    temp.Add(new int[]{ 600,  900 ,1000});
                    temp.Add(new int[]{ 600,  900 ,1000});
                    temp.Add(new int[]{ 1800, 1900 ,2000 });
                    EndDV_list = temp;
                    break;
                // The only single-port model, and the only non-parallel model with overheat
                // protection on. Its EndCV table differs from all other cases in rows five to
                // seven.
                case "100202":
                    port_total = 1;
                    LiXX_cells = 2;
                    LiXX_cells_max = 6;
                    LiXX_cells_mini = 1;
                    NiXX_cells = 4;
                    NiXX_cells_max = 15;
                    NiXX_cells_mini = 1;
                    PB_cells = 3;
                    PB_cells_max = 12;
                    PB_cells_mini = 3;

                    charge_current = 1000;
                    charge_current_max = 10000;
                    charge_current_mini = 100;
                    isParaller = false;
                    disCharge_current = 500;
                    disCharge_current_max = 2000;
                    disCharge_current_mini = 100;
                    Discharge_Diver = false;
                    CYCLE_rest_time = 10;
                    CYCLE_rest_max_time = 120;
                    CYCLE_rest_mini_time = 10;
                    CYCLE_count = 1;
                    CYCLE_count_max = 3;
                    CYCLE_count_mini = 1;
                    repeakCount = 1;
                    repeakCount_max = 3;
                    repeakCount_mini = 1;
                    DC_Input_Low_Cut = 10;
                    DC_Input_Low_Cut_max = 24;
                    DC_Input_Low_Cut_mini = 10;
                    // Together with the next line, this replaces the overheat array with the fresh
                    // zoom values, as in case "100182".
                    overheat_protection = true;
                    overheat_protection_zoom = zoom;
                    temp = new List<int[]>();
                    temp.Add(new int[] { 4180, 4200,4220 });
                    temp.Add(new int[] { 4080, 4100 ,4120});
                    temp.Add(new int[] { 3630, 3650 ,3670});
                    temp.Add(new int[] { 4330, 4350 ,4370});
                    // Middle value -4 instead of the -6 used elsewhere, giving the row {-12, -4,
                    // -3}. The seventh row below raises its first value to 2400, which equals the
                    // middle value, giving {2400, 2400, 2450}.
                    temp.Add(new int[] { -12, -4, -3 });
                    temp.Add(new int[] { -12, -4, -3 });
                    temp.Add(new int[] { 2400, 2400, 2450 });
                    EndCV_list = temp;

                    temp = new List<int[]>();
                    temp.Add(new int[]{ 3000, 3300,3400 });
                    temp.Add(new int[]{ 2900,  3200 ,3300 });
                    temp.Add(new int[]{2600, 2900 ,3000 });
                    temp.Add(new int[]{ 3100, 3400 ,3500 });
                    temp.Add(new int[]{ 600,  900 ,1000});
                    temp.Add(new int[]{ 600,  900 ,1000});
                    temp.Add(new int[]{ 1800, 1900 ,2000 });
                    EndDV_list = temp;
                    break;
                // Assigns exactly the same values as case "100196", including overheat_protection
                // false with no change to overheat_protection_zoom.
                case "100203":
                    port_total = 2;
                    LiXX_cells = 2;
                    LiXX_cells_max = 6;
                    LiXX_cells_mini = 1;
                    NiXX_cells = 4;
                    NiXX_cells_max = 15;
                    NiXX_cells_mini = 4;
                    PB_cells = 3;
                    PB_cells_max = 12;
                    PB_cells_mini = 3;
                    isParaller = true;
                    Discharge_Diver = true;

                    charge_current = 1000;
                    charge_current_max = 20000;
                    charge_current_mini = 100;
                    Lixx_paraller_current = 20000;
                    Lixx_paraller_current_mini = 20000;
                    Lixx_paraller_current_max = 35000;
                    disCharge_current = 500;
                    disCharge_current_max = 2000;
                    disCharge_current_mini = 100;
                    external_disCharge_current = 500;
                    external_disCharge_current_max = 40000;
                    external_disCharge_current_mini = 100;
                    CYCLE_rest_time = 10;
                    CYCLE_rest_max_time = 120;
                    CYCLE_rest_mini_time = 10;
                    CYCLE_count = 1;
                    CYCLE_count_max = 5;
                    CYCLE_count_mini = 1;
                    repeakCount = 1;
                    repeakCount_max = 3;
                    repeakCount_mini = 1;
                    DC_Input_Low_Cut = 10;
                    DC_Input_Low_Cut_max = 24;
                    DC_Input_Low_Cut_mini = 10;
                    // With protection off, the overheat array keeps whatever an earlier call or
                    // the initializer set.
                    overheat_protection = false;
                    temp = new List<int[]>();
                    temp.Add(new int[] { 4180, 4200,4220 });
                    temp.Add(new int[] { 4080, 4100,4120 });
                    temp.Add(new int[] { 3630, 3650, 3670 });
                    temp.Add(new int[] { 4330, 4350, 4370 });
                    temp.Add(new int[] { -12, -6, -3 });
                    temp.Add(new int[] { -12, -6, -3 });
                    temp.Add(new int[] { 2350, 2400, 2450 });

                    EndCV_list = temp;

                    temp = new List<int[]>();
                    temp.Add(new int[] { 3000, 3300, 3400 });
                    temp.Add(new int[] { 2900, 3200, 3300 });
                    temp.Add(new int[] { 2600, 2900, 3000 });
                    temp.Add(new int[] { 3100, 3400, 3500 });
                    temp.Add(new int[] { 600, 900, 1000 });
                    temp.Add(new int[] { 600, 900, 1000 });
                    temp.Add(new int[] { 1800, 1900, 2000 });
                    EndDV_list = temp;
                    // The last case. Any code not listed above leaves every field untouched, with
                    // no error raised.
                    break;
            }
        }
    }
}
