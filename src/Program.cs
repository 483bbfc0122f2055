/*
 * Starts the application in the en-US culture and refuses to start when a Charger Master process
 * is already running. It looks for processes under several names and, if any is found, shows a
 * message and returns instead of opening the main window.
 */
using System;
using System.Windows.Forms;
using System.Threading;


namespace ChargeMaster3
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //Set the running language.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // The UI culture is fixed to en-US here, so forms load English resources until
            // SetDefaultLanguage changes it.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

            System.Diagnostics.Process[] thisproc1 = System.Diagnostics.Process.GetProcessesByName("Charger Master");
            System.Diagnostics.Process[] thisproc2 = System.Diagnostics.Process.GetProcessesByName("Charger Master1");
            System.Diagnostics.Process[] thisproc3 = System.Diagnostics.Process.GetProcessesByName("Charger Master2");
            System.Diagnostics.Process[] thisproc4 = System.Diagnostics.Process.GetProcessesByName("Charger Master3");
            System.Diagnostics.Process[] thisproc5 = System.Diagnostics.Process.GetProcessesByName("Charger Master Q200");
            System.Diagnostics.Process[] thisproc6 = System.Diagnostics.Process.GetProcessesByName("Charger Master_E");
            // The first name needs more than one match because the current process also counts
            // when its own name matches; any process under the other names blocks start-up.
            if ((thisproc1.Length > 1) || (thisproc2.Length != 0) || (thisproc3.Length != 0) || (thisproc4.Length != 0) || (thisproc5.Length != 0) || (thisproc6.Length != 0))
            {
                MessageBox.Show("Charger Master is running!", "Charger Master");
                Application.Exit();
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Run blocks until the main window closes.
                Application.Run(new MainWindow());
            }
        }
    }
}
