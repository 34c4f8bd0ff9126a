/*
 * Keeps a per-user Run registry value, named after the product name, that starts this executable
 * at logon. getAutostartInit reports whether that value points at the running executable and
 * deletes it when it points anywhere else; setAutostartRegistry writes or deletes it.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace myprocesses
{
    class ClassAutostart
    {
        public static bool getAutostartInit()
        {
            bool autostart = false;
            using (RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
            {
                object autostartPath = rkApp.GetValue(Application.ProductName);
                if (autostartPath != null)
                {
                    // Only an exact match with the current executable path counts as on.
                    if(Application.ExecutablePath == (string)autostartPath) 
                    {
                        autostart = true;
                    }
                    else
                    {
                        // A value naming a different path is removed; false means no error if it
                        // is already gone.
                        rkApp.DeleteValue(Application.ProductName, false);
                        autostart = false;
                    }
                }
            }

            return autostart;
        }

        public static void setAutostartRegistry(bool isAutostart)
        {
            using (RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
            {
                if (isAutostart)
                {
                    rkApp.SetValue(Application.ProductName, Application.ExecutablePath);
                }
                else
                {
                    // Passing false makes deleting an absent value a no-op.
                    rkApp.DeleteValue(Application.ProductName, false);
                }
            }
        }

    }
}
