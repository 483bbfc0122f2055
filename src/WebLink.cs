using System.ComponentModel;
using System.Diagnostics;

namespace ChargeMaster3
{
    /// <summary>
    /// Opens a web address with the desktop's opener.
    /// </summary>
    public static class WebLink
    {
        /// <summary>
        /// Process.Start(url) opens the address through the shell. Mono on Linux reports failure
        /// there even when it finds xdg-open, so xdg-open is then started directly.
        /// </summary>
        public static void Open(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception)
            {
                Process.Start("xdg-open", "\"" + url + "\"");
            }
        }
    }
}
