/*
 * Builds a dropdown of companion tools, each with a display name, an executable base name, a web
 * page and an icon, and keeps that list in a static field shared by the event handlers.
 * initToolsMenu has to run first: it fills the list, adds one menu entry per tool sorted by
 * display name, and hooks the opened and clicked events. Each time the dropdown opens, an entry
 * gets a background image if its executable sits in the entry assembly's folder, and such an entry
 * is disabled while a process of that name runs. On click, the presence of that background image
 * decides between starting the local executable and opening the web page.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace myprocesses
{
    class ClassToolsMenu
    {
        /// <summary>
        /// Per-tool record. Handlers find a record by comparing AppName with the menu item text
        /// through FindIndex, so a repeated AppName would always resolve to the first record.
        /// </summary>
        private struct ToolsMenuStruct
        {
            public string AppName;
            /// <summary>
            /// Compared in lower case both with running process names and with .exe file names
            /// stripped of their extension; ".exe" is appended to it when launching.
            /// </summary>
            public string ProcessName;
            public string url;
            public Image Icon;
        }

        /// <summary>
        /// Stays null until initToolsMenu fills it; the handlers read it but are attached only
        /// after it is filled.
        /// </summary>
        private static List<ToolsMenuStruct> toolsMenuItemsList = null;
        /// <summary>
        /// Rewritten on every dropdown open and read by the click handler, so a launch uses the
        /// folder found at the most recent open.
        /// </summary>
        private static string currentDirectory = "";

        public static void initToolsMenu(ToolStripMenuItem toolsMenu)
        {
            try
            {
                toolsMenuItemsList = new List<ToolsMenuStruct>
                    { new ToolsMenuStruct { AppName = "myResources", ProcessName = "myresources", url = "https://www.toolsite.example/index.php/myresources", Icon = Properties.Resources.myresources},
                        new ToolsMenuStruct { AppName = "Easy Invert", ProcessName = "easyinvert", url = "https://www.toolsite.example/index.php/easy-invert", Icon = Properties.Resources.easyinvert },
                        new ToolsMenuStruct { AppName = "Classic Power Off", ProcessName = "poweroff", url = "https://www.toolsite.example/index.php/classic-power-off", Icon = Properties.Resources.poweroff},
                        new ToolsMenuStruct { AppName = "Classic Auto Login", ProcessName = "autologin", url = "https://www.toolsite.example/index.php/classic-auto-login", Icon = Properties.Resources.autologin},
                        new ToolsMenuStruct { AppName = "Black NotePad", ProcessName = "blacknotepad", url = "https://www.toolsite.example/index.php/black-notepad", Icon = Properties.Resources.blacknotepad},
                        new ToolsMenuStruct { AppName = "Extended GodMode", ProcessName = "extgmode", url = "https://www.toolsite.example/index.php/extended-godmode", Icon = Properties.Resources.extgmode },
                        new ToolsMenuStruct { AppName = "Advanced System Font Changer", ProcessName = "advchange", url = "https://www.toolsite.example/index.php/advanced-system-font-changer", Icon = Properties.Resources.advchange },
                        new ToolsMenuStruct { AppName = "Easy Window Invert", ProcessName = "windowinvert", url = "https://www.toolsite.example/index.php/easy-window-invert", Icon = Properties.Resources.windowinvert },
                        new ToolsMenuStruct { AppName = "Windows 10 ISO Download Tool", ProcessName = "winisodl", url = "https://www.toolsite.example/index.php/windows-10-iso-download-tool", Icon = Properties.Resources.win10dl },
                        new ToolsMenuStruct { AppName = "Windows Key Viewer", ProcessName = "winkey", url = "https://www.toolsite.example/index.php/windows-key-viewer", Icon = Properties.Resources.winkey },
                        new ToolsMenuStruct { AppName = "Win10 All Settings", ProcessName = "win10settings", url = "https://www.toolsite.example/index.php/win10-all-settings", Icon = Properties.Resources.win10settings },
                        new ToolsMenuStruct { AppName = "Explorer Commander", ProcessName = "expcommander", url = "https://www.toolsite.example/index.php/explorer-commander", Icon = Properties.Resources.expcommander },
                        new ToolsMenuStruct { AppName = "URL Blocker", ProcessName = "urlblocker", url = "https://www.toolsite.example/index.php/url-blocker", Icon = Properties.Resources.urlblocker },
                        new ToolsMenuStruct { AppName = "System Font Size Changer", ProcessName = "changesize", url = "https://www.toolsite.example/index.php/system-font-size-changer", Icon = Properties.Resources.changesize },
                        new ToolsMenuStruct { AppName = "Easy Dark Mode", ProcessName = "easydark", url = "https://www.toolsite.example/index.php/easy-dark-mode", Icon = Properties.Resources.easydark },
                        new ToolsMenuStruct { AppName = "Classic Color Panel", ProcessName = "colorclassic", url = "https://www.toolsite.example/index.php/classic-color-panel", Icon = Properties.Resources.colorclassic },
                        new ToolsMenuStruct { AppName = "Tabbed Explorer", ProcessName = "tabbedexplorer", url = "https://www.toolsite.example/index.php/tabbed-explorer", Icon = Properties.Resources.tabbedexplorer },
                        new ToolsMenuStruct { AppName = "Start Everywhere", ProcessName = "startevery", url = "https://www.toolsite.example/index.php/start-everywhere", Icon = Properties.Resources.startevery }
                    };

                // Only the menu is sorted; the list keeps its written order, so handlers match
                // entries by text rather than by position.
                foreach (ToolsMenuStruct item in toolsMenuItemsList.OrderBy(x => x.AppName))
                {
                    ToolStripMenuItem menu = new ToolStripMenuItem();
                    menu.Text = item.AppName;
                    // Each icon is redrawn into a new 16x16 bitmap by resizeImage.
                    menu.Image = ClassToolsMenu.resizeImage(item.Icon, 16, 16);
                    toolsMenu.DropDownItems.Add(menu);
                }

                // Reached only if every entry was added without an exception, so a failed build
                // never gets handlers.
                toolsMenu.DropDownOpened += new EventHandler(ToolsMenu_DropDownOpened);
                toolsMenu.DropDownItemClicked += new ToolStripItemClickedEventHandler(ToolsMenu_DropDownItemClicked);
            }
            catch
            {
                // Any exception disables the whole menu, even if some entries were already added.
                toolsMenu.Enabled = false;
            }
        }

        //Tools menu opened
        private static void ToolsMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                // If the sender is not a menu item, cm is null and the loop below throws into the
                // outer catch, leaving the items unchanged.
                ToolStripMenuItem cm = sender as ToolStripMenuItem;

                // Colour passed to menuBackImage so the marker suits the current theme setting.
                Color foreColor = Properties.Settings.Default.darkTheme ? Theme.foreColorDark : Color.Black ;                

                currentDirectory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

                // Only the top folder is searched, not subfolders.
                string[] exeFilesInMainDir = Directory.GetFiles(currentDirectory, "*.exe");
                for (int i=0;i < exeFilesInMainDir.Length;i++)
                {
                    // Reduces each path to a lower-case base name, e.g. "Tools\WinKey.EXE" becomes
                    // "winkey.exe" and then "winkey".
                    exeFilesInMainDir[i] = Path.GetFileName(exeFilesInMainDir[i]).ToLower().Replace(".exe", "");
                }
                Process[] processlist = Process.GetProcesses();
                List<string> runningProcesses = new List<string>();
                foreach (Process p in processlist)
                {
                    // Keeps only processes that match a tool; Process.ProcessName carries no
                    // ".exe", so it compares directly with ProcessName.
                    if (toolsMenuItemsList.Any(x => x.ProcessName.ToLower() == p.ProcessName.ToLower()))
                    {
                        runningProcesses.Add(p.ProcessName.ToLower());
                    }
                }

                foreach (ToolStripMenuItem item in cm.DropDownItems)
                {
                    try
                    {
                        // Entries that match no record lose any background image and are skipped,
                        // leaving their Enabled state as it was.
                        int index = toolsMenuItemsList.FindIndex(x => x.AppName == item.Text);
                        if (index < 0)
                        {
                            item.BackgroundImage = null;
                            continue;
                        }

                        // The background image marks the tool as installed locally; the click
                        // handler later reads it to choose the executable over the URL.
                        if (exeFilesInMainDir.Contains(toolsMenuItemsList[index].ProcessName.ToLower()))
                        {
                            item.BackgroundImage = ClassMyImages.menuBackImage(item, foreColor);
                            // Disabled while a matching process runs, so the menu cannot start a
                            // second copy.
                            item.Enabled = !runningProcesses.Contains(toolsMenuItemsList[index].ProcessName.ToLower());
                        }
                        else
                        {
                            // Not installed locally: no marker and always enabled, so a click
                            // opens the web page instead.
                            item.BackgroundImage = null;
                            item.Enabled = true;
                        }
                    }
                    catch { }
                }//foreach (ToolStripMenuItem item in cm.DropDownItems)
            }
            catch { }
        }//private static void ToolsMenu_DropDownOpened(object sender, EventArgs e)

        //Dropdown item clicked
        private static void ToolsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The menu is closed before the launch, so it is already gone when a process
                // starts or an error box appears.
                closeRootMenu(e.ClickedItem);

                int index = toolsMenuItemsList.FindIndex(x => x.AppName == e.ClickedItem.Text);
                // Text that matches no record does nothing.
                if (index < 0) return;

                // Item without backimage: exe not found in current folder > go url
                if (e.ClickedItem.BackgroundImage == null)
                {
                    // The URL is handed to Process.Start as the file to start.
                    Process.Start(toolsMenuItemsList[index].url);
                }
                else
                {
                    // Uses the folder stored at the last open, e.g. "C:\Apps" and "winkey" give
                    // "C:\Apps\winkey.exe".
                    Process.Start(Path.Combine(currentDirectory, toolsMenuItemsList[index].ProcessName + ".exe"));
                }
            }
            catch (Exception ex)
            {
                // Launch failures, such as a file removed since the menu opened, are reported with
                // the product name in the caption.
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }//private static void ToolsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)

        //Close menu
        public static void closeRootMenu(ToolStripItem clickedItem)
        {
            try
            {
                // Only menu items are handled; a click on any other item type leaves the menu
                // open.
                if (!(clickedItem is ToolStripMenuItem)) return;
                ToolStripMenuItem cm = (ToolStripMenuItem)clickedItem;
                // An item with its own submenu is a branch, so the menu stays open for the user to
                // go deeper.
                if (cm.HasDropDownItems) return;

                ToolStripItem parent = cm;
                // Follows OwnerItem up to the top-level item of the chain, e.g. a leaf in a
                // submenu of the tools menu reaches the tools menu itself.
                while (parent.OwnerItem != null)
                {
                    parent = parent.OwnerItem;
                }
                if (!(parent is ToolStripMenuItem)) return;

                // A top item inside a context menu needs the whole strip closed; otherwise hiding
                // the top item's dropdown also hides the submenus opened from it.
                if (parent.Owner is ContextMenuStrip)
                {
                    ((ContextMenuStrip)parent.Owner).Close();
                }
                else
                {
                    ((ToolStripMenuItem)parent).HideDropDown();
                }
            }
            catch { }
        }//public static void closeRootMenu(ToolStripItem clickedItem)

        //Resize image (ex:Icon) -------------------------
        public static Image resizeImage(Image imgToResize, int newWidth = 16, int newHeight = 16)
        {
            // The source is stretched to exactly newWidth by newHeight, so aspect ratio is not
            // kept; the caller owns the returned bitmap.
            Bitmap bitmap = new Bitmap(newWidth, newHeight);
            using (Graphics graph = Graphics.FromImage(bitmap))
            {
                // Bicubic interpolation smooths the result when a large icon is scaled down to
                // 16x16.
                graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graph.DrawImage(imgToResize, 0, 0, newWidth, newHeight);
            }

            return bitmap;
        }//public static Image resizeImage(Image imgToResize, int newWidth=16, int newHeight=16)

    }//class ClassToolsMenu
}//namespace myprocesses
