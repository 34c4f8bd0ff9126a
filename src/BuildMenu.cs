/*
 * Builds menus of running processes. It scans Process.GetProcesses, keeps those whose executable
 * path kernel32 can report, names each by file description, product name or process name as the
 * settings choose, adds an icon and sorts by name. Most steps read or replace one static list, so
 * each public entry point starts with a fresh scan, and the order scan, filter, name, icon
 * matters. build fills a menu item and turns processes that share a path into sub-menus, which are
 * filled from a new scan each time they open. Clicking an entry opens or raises a ProcessForm for
 * that process.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace myprocesses
{
    class BuildMenu
    {
        /// <summary>
        /// Text of the one placeholder item that stands for a menu with nothing to show or for a
        /// group not filled yet.
        /// </summary>
        public const String emptyText = "Empty";

        /// <summary>
        /// Every step below works on this field: scans clear and refill it, filters swap in a new
        /// list, and the naming and icon steps rewrite its entries. Its contents therefore depend
        /// on which call ran last.
        /// </summary>
        private static List<ProcessStruct> ProcessStructList = new List<ProcessStruct>();

        /// <summary>
        /// Win32 process access rights passed to OpenProcess; in this class only
        /// QueryLimitedInformation is requested.
        /// </summary>
        [Flags]
        public enum ProcessAccessFlags : uint
        {
            All = 0x001F0FFF,
            Terminate = 0x00000001,
            CreateThread = 0x00000002,
            VirtualMemoryOperation = 0x00000008,
            VirtualMemoryRead = 0x00000010,
            DuplicateHandle = 0x00000040,
            CreateProcess = 0x000000080,
            SetQuota = 0x00000100,
            SetInformation = 0x00000200,
            QueryInformation = 0x00000400,
            QueryLimitedInformation = 0x00001000,
            Synchronize = 0x00100000,
            PROCESS_QUERY_LIMITED_INFORMATION = 0x1000
        }

        /// <summary>
        /// Writes the full image path of the process into lpExeName; size goes in as the buffer
        /// capacity and comes back as the number of characters written.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern bool QueryFullProcessImageName(IntPtr hprocess, int dwFlags, StringBuilder lpExeName, out int size);

        [DllImport("kernel32.dll")]
        static extern IntPtr OpenProcess(ProcessAccessFlags dwDesiredAccess, bool bInheritHandle, int dwProcessId);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool CloseHandle(IntPtr hHandle);
        /// <summary>
        /// Looks the pid up in a fresh, named and sorted scan, so a process whose path or name
        /// could not be read is not found and nothing opens.
        /// </summary>
        public static void openProcessByPid(int pid)
        {

            ProcessStruct ps = new ProcessStruct() { process = null, appName = null, menuImage = null, path = null };
            foreach (ProcessStruct _ps in getOrderedProcessStructList()) 
            {
                if (_ps.process.Id == pid) 
                {
                    ps = _ps;
                    break;
                }
            }
            // Scanned entries always carry a non-empty path, so path is null only when no entry
            // matched the pid.
            if (ps.path == null) 
            {
                return;
            }

            openProcessForm(ps);

        }
        /// <summary>
        /// Removes every sub-item and adds the single placeholder.
        /// </summary>
        public static void menuSetEmpty(ToolStripMenuItem menuItem)
        {
            menuItem.DropDownItems.Clear();
            menuItem.DropDownItems.Add(emptyText);
        }

        /// <summary>
        /// Rescans, filters and adds icons but never runs getAppName, so the returned entries have
        /// appName null. It returns the shared field itself; when menuType matches no case, that is
        /// the same list object the next scan clears.
        /// </summary>
        public static List<ProcessStruct> getProcessStructList(menuTypeEnum menuType)
        {
            getProcessStructList();
            remainSelectedType(menuType);

            getIcon();

            return ProcessStructList;
        }

        /// <summary>
        /// Each case swaps in a new filtered list; a menuType with no case leaves the list
        /// unchanged.
        /// </summary>
        private static void remainSelectedType(menuTypeEnum menuType)
        {
            switch (menuType)
            {
                case menuTypeEnum.programFiles:
                    {
                        onlyProgramFiles();
                        break;
                    }
                case menuTypeEnum.system32:
                    {
                        onlySystem32();
                        break;
                    }
                case menuTypeEnum.notResponding:
                    {
                        onlyNotResponding();
                        break;
                    }
                case menuTypeEnum.group:
                    {
                        onlyGroup();
                        break;
                    }
                case menuTypeEnum.form:
                    {
                        onlyForms();
                        break;
                    }
                case menuTypeEnum.customPath:
                    {
                        onlyCustomPath();
                        break;
                    }
            }
        }
        /// <summary>
        /// Items are created before pids are appended and click handlers attached, because addPid
        /// and addClickEvent walk the items that addAllMenuItems has just added.
        /// </summary>
        public static void build(ToolStripMenuItem menuItem, menuTypeEnum menuType)
        {

            ProcessStructList = getOrderedProcessStructList();
            remainSelectedType(menuType);

            // If the filter leaves nothing, the menu is not touched and keeps its previous items.
            if (ProcessStructList.Any())
            {
                menuItem.DropDownItems.Clear();

                // Names and icons are computed again for the filtered entries before
                // addAllMenuItems reads them.
                getAppName();
                getIcon();

                addAllMenuItems(menuItem);

                addPid(menuItem);

                addClickEvent(menuItem);

                // Happens when every remaining entry has an empty appName, so addAllMenuItems
                // added nothing.
                if (menuItem.DropDownItems.Count == 0)
                {
                    menuSetEmpty(menuItem);
                }
            }
        }

        /// <summary>
        /// Returns a new list, separate from the shared field, so later scans do not change what
        /// the caller holds.
        /// </summary>
        public static List<ProcessStruct> getOrderedProcessStructList()
        {

            List<ProcessStruct> ret = new List<ProcessStruct>();
            getProcessStructList();

            getAppName();

            List<ProcessStruct> _ProcessStructList = new List<ProcessStruct>();

            // Nameless entries are dropped here; sortMenu skips empty keys, so it would leave them
            // out anyway.
            foreach (ProcessStruct ps in ProcessStructList)
            {
                if (!String.IsNullOrEmpty(ps.appName))
                {
                    _ProcessStructList.Add(ps);
                }
            }

            ProcessStructList = _ProcessStructList;

            getIcon();

            ProcessStruct _ps;

            for (int i = 0; i < ProcessStructList.Count; i++)
            {
                _ps = ProcessStructList[i];

                // Appends a ten-digit pid, enough for any pid, so that equal names sort by pid and
                // every key stays unique. For example, "notepad" with pid 42 becomes
                // "notepad0000000042". The suffix is removed again after sorting.
                _ps.appName += ProcessStructList[i].process.Id.ToString("0000000000");

                ProcessStructList[i] = _ps;
            }

            sortMenu();

            for (int i = 0; i < ProcessStructList.Count; i++)
            {
                _ps = ProcessStructList[i];

                // Removes exactly the ten digits appended above, giving back the readable name.
                _ps.appName = _ps.appName.Remove(_ps.appName.Length - 10, 10);

                ProcessStructList[i] = _ps;
            }

            ret.Clear();
            foreach (ProcessStruct ps in ProcessStructList)
            {
                ret.Add(ps);
            }

            return ret;
        }
        /// <summary>
        /// Runs only when the showPid setting is on. Group heads, which hold sub-items, are skipped
        /// because they stand for several processes.
        /// </summary>
        private static void addPid(ToolStripMenuItem menuItem)
        {
            if (!Properties.Settings.Default.showPid)
            {
                return;
            }
            foreach (ToolStripMenuItem m in menuItem.DropDownItems)
            {
                ProcessStruct ps = (ProcessStruct)m.Tag;
                if (m.DropDownItems.Count <= 0) 
                {
                    // For example "notepad" with pid 42 becomes "notepad - 42".
                    m.Text = m.Text + " - " + ps.process.Id.ToString();
                }
            }
        }

        /// <summary>
        /// Paths were lower-cased when scanned and Contains compares case-sensitively, so the
        /// setting matches only as lower-case text.
        /// </summary>
        private static void onlyCustomPath()
        {
            remainProcess(Properties.Settings.Default.customPath);
        }

        /// <summary>
        /// Keeps only processes whose main window has a non-blank title.
        /// </summary>
        private static void onlyForms()
        {
            List<ProcessStruct> _ProcessStructList = new List<ProcessStruct>();
            foreach (ProcessStruct ps in ProcessStructList)
            {
                if (!String.IsNullOrWhiteSpace(ps.process.MainWindowTitle))
                {
                    _ProcessStructList.Add(ps);
                }
            }
            ProcessStructList = _ProcessStructList;
        }

        /// <summary>
        /// Keeps each entry whose path occurs at least twice; every entry counts itself, hence the
        /// test &gt; 1. For example paths a, a, b keep both a entries and drop b. The work grows
        /// with the square of the entry count.
        /// </summary>
        private static void onlyGroup()
        {
            List<ProcessStruct> _ProcessStructList = new List<ProcessStruct>();
            foreach (ProcessStruct ps in ProcessStructList)
            {
                int samePathCount = 0;
                foreach (ProcessStruct _ps in ProcessStructList)
                {
                    if (ps.path == _ps.path)
                    {
                        samePathCount++;
                    }
                }
                if (samePathCount > 1)
                {
                    _ProcessStructList.Add(ps);
                }
            }
            ProcessStructList = _ProcessStructList;
        }

        /// <summary>
        /// Attaches Item_Click to every top-level item, group heads included; calling it twice on
        /// the same items would run the handler twice per click.
        /// </summary>
        private static void addClickEvent(ToolStripMenuItem menuItem)
        {
            foreach (ToolStripMenuItem item in menuItem.DropDownItems)
            {
                item.Click += new EventHandler(Item_Click);
            }
        }

        /// <summary>
        /// The Tag set when the item was created carries the process to open.
        /// </summary>
        private static void Item_Click(object sender, EventArgs e)
        {
            openProcessForm((ProcessStruct)(sender as ToolStripMenuItem).Tag);
        }

        /// <summary>
        /// An existing window is found by its title ending with " - " and the pid, as a process
        /// panel's title does.
        /// </summary>
        public static void openProcessForm(ProcessStruct ps)
        {
            bool alreadyExists = false;
            Form existingForm = null;
            foreach (Form f in Application.OpenForms)
            {
                // The " - " in the suffix keeps pid 12 from matching a title that ends in "- 112".
                if (f.Text.EndsWith(" - " + ps.process.Id.ToString()))
                {
                    alreadyExists = true;
                    existingForm = f;

                    break;
                }
            }
            if (alreadyExists)
            {
                // A minimized window is restored first, as BringToFront alone leaves it minimized.
                if (existingForm.WindowState == FormWindowState.Minimized)
                {
                    existingForm.WindowState = FormWindowState.Normal;
                }
                existingForm.BringToFront();
            }
            else
            {
                // No open window shows this pid, so a new one is created and shown.
                ProcessForm pf = new ProcessForm(ps);
                pf.Show();
            }
        }

        /// <summary>
        /// Keeps only processes that Process.Responding reports as not responding.
        /// </summary>
        private static void onlyNotResponding()
        {
            List<ProcessStruct> _ProcessStructList = new List<ProcessStruct>();
            foreach (ProcessStruct ps in ProcessStructList)
            {
                if (ps.process.Responding == false)
                {
                    _ProcessStructList.Add(ps);
                }
            }
            ProcessStructList = _ProcessStructList;
        }

        /// <summary>
        /// Orders the shared list by appName: the names are sorted as plain strings, then each
        /// sorted name claims the first unclaimed entry with that name. With keys "b0000000007" and
        /// "a0000000003", the entry with pid 3 comes first. The search is quadratic in the entry
        /// count.
        /// </summary>
        private static void sortMenu()
        {
            List<string> sortedNames = new List<string>();
            List<ProcessStruct> sortedList = new List<ProcessStruct>();

            foreach (ProcessStruct ps in ProcessStructList)
            {
                sortedNames.Add(ps.appName);
            }

            // List<string>.Sort uses the default, culture-sensitive string comparison.
            sortedNames.Sort();

            foreach (string s in sortedNames)
            {
                for (int i = 0; i < ProcessStructList.Count; i++)
                {
                    // Empty or null names are never placed, so such entries drop out of the
                    // result.
                    if (!String.IsNullOrEmpty(s) && s == ProcessStructList[i].appName)
                    {
                        sortedList.Add(ProcessStructList[i]);

                        ProcessStruct ps = ProcessStructList[i];
                        // The claimed entry gets a name that ends in no digits, so it equals no
                        // suffixed key and cannot be claimed twice.
                        ps.appName = "Szia Kicsi Cica!!!";
                        ProcessStructList[i] = ps;

                        break;
                    }
                }
            }

            ProcessStructList = sortedList;
        }

        /// <summary>
        /// Finds the top-level item with the same path and turns it into a lazy group. The group
        /// holds the "Empty" placeholder and is filled when it opens. The handler is attached only
        /// once, while the item has no sub-items yet.
        /// </summary>
        private static void createGroup(ToolStripMenuItem menuItem, ProcessStruct ps)
        {

            int i = 0;
            for (; i < menuItem.DropDownItems.Count; i++)
            {
                // Matched by path, the key addAllMenuItems groups by: under Mono, programs run by
                // mono share one path under different names.
                if (((ProcessStruct)menuItem.DropDownItems[i].Tag).path == ps.path)
                {
                    break;
                }
            }

            // A match always exists when called from addAllMenuItems, which calls this only for a
            // path it has already added as an item.
            ToolStripMenuItem subMenuItem = (ToolStripMenuItem)menuItem.DropDownItems[i];
            if (subMenuItem.HasDropDownItems == false)
            {
                menuSetEmpty(subMenuItem);

                subMenuItem.DropDownOpening += new EventHandler(MenuItem_DropDownOpening);
                // A width of 0 sets no width limit; only the height is capped by the menuMaxHeight
                // setting.
                int maxMenuHeight = Properties.Settings.Default.menuMaxHeight;
                subMenuItem.DropDown.MaximumSize = new Size(0, maxMenuHeight);
            }
        }

        /// <summary>
        /// Rebuilds the group from scratch each time it opens, so it lists the processes running at
        /// that moment.
        /// </summary>
        private static void MenuItem_DropDownOpening(object sender, EventArgs e)
        {

            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;

            // The head item's Tag is the first entry added for this path, and its path selects the
            // group members.
            ProcessStruct ps = (ProcessStruct)menuItem.Tag;
            ProcessStructList = getOrderedProcessStructList();

            menuItem.DropDownItems.Clear();

            List<ProcessStruct> groupList = new List<ProcessStruct>();

            foreach (ProcessStruct ps1 in ProcessStructList)
            {
                if (ps1.path == ps.path)
                {
                    groupList.Add(ps1);
                }
            }

            // The shared list is narrowed to the group, so getAppName and getIcon work only on its
            // members.
            ProcessStructList = groupList;

            getAppName();
            getIcon();

            foreach (ProcessStruct ps1 in ProcessStructList)
            {
                if (!String.IsNullOrEmpty(ps1.appName))
                {
                    menuItem.DropDownItems.Add(ps1.appName, ps1.menuImage);

                    int i = menuItem.DropDownItems.Count - 1;

                    menuItem.DropDownItems[i].Tag = ps1;
                }
            }

            // OnlyProcessID shows the bare pid as the text; otherwise addPid appends it, and only
            // when showPid is on.
            if (Properties.Settings.Default.OnlyProcessID)
            {
                onlyPidName(menuItem);
            }
            else 
            {
                addPid(menuItem);
            }
            // The Clear above removed the old items, so handlers go onto new items once per
            // opening.
            addClickEvent(menuItem);

            // The placeholder comes back when every group member has ended or lost its name.
            if (menuItem.DropDownItems.Count == 0)
            {
                menuSetEmpty(menuItem);
            }
        }

        /// <summary>
        /// Replaces each item's whole text with its pid, for example "42".
        /// </summary>
        private static void onlyPidName(ToolStripMenuItem menuItem)
        {
            foreach (ToolStripMenuItem _menuItem in menuItem.DropDownItems)
            {
                _menuItem.Text = ((ProcessStruct)_menuItem.Tag).process.Id.ToString();
            }
        }

        /// <summary>
        /// The first entry for each path becomes an item; each later entry with that path turns it
        /// into a group. The list is sorted, so the head shows the alphabetically first name:
        /// entries "a" and "b" with one path give an item "a" that opens into a group.
        /// </summary>
        private static void addAllMenuItems(ToolStripMenuItem menuItem)
        {
            List<String> paths = new List<String>();
            foreach (ProcessStruct ps in ProcessStructList)
            {
                if (!String.IsNullOrEmpty(ps.appName))
                {
                    if (paths.Contains(ps.path))
                    {
                        createGroup(menuItem, ps);
                    }
                    else
                    {
                        menuItem.DropDownItems.Add(ps.appName, ps.menuImage);
                        paths.Add(ps.path);

                        int i = menuItem.DropDownItems.Count - 1;

                        menuItem.DropDownItems[i].Tag = ps;
                    }
                }
            }
        }
        /// <summary>
        /// Sets each entry's menuImage to its executable's associated icon, or to the bluegear
        /// resource when extraction fails for any reason.
        /// </summary>
        private static void getIcon()
        {
            ProcessStruct ps;
            for (int i = 0; i < ProcessStructList.Count; i++)
            {
                ps = ProcessStructList[i];
                
                try
                {
                    // ToBitmap makes a bitmap that is kept after the icon itself is disposed.
                    using (Icon icon = Icon.ExtractAssociatedIcon(ps.path))
                        ps.menuImage = icon.ToBitmap();
                }
                catch
                {
                    ps.menuImage = Properties.Resources.bluegear;
                }

                ProcessStructList[i] = ps;
            }
        }

        /// <summary>
        /// Sets each entry's appName according to the appNameType setting, falling back to the
        /// process name when the chosen text is blank or unreadable.
        /// </summary>
        private static void getAppName()
        {
            ProcessStruct ps;
            FileVersionInfo myFileVersionInfo;

            // The setting holds a number that is cast to the enum.
            appNameTypeEnum appNameType = (appNameTypeEnum)Properties.Settings.Default.appNameType;

            for (int i = 0; i < ProcessStructList.Count; i++)
            {
                ps = ProcessStructList[i];

                // Errors while reading version info are swallowed; the blank check below then
                // takes over.
                try
                {
                    if (appNameType == appNameTypeEnum.fileDescription)
                    {
                        myFileVersionInfo = FileVersionInfo.GetVersionInfo(ps.path);
                        ps.appName = myFileVersionInfo.FileDescription;
                    }
                    else if (appNameType == appNameTypeEnum.productName) 
                    {
                        myFileVersionInfo = FileVersionInfo.GetVersionInfo(ps.path);
                        ps.appName = myFileVersionInfo.ProductName;
                    }

                }
                catch
                {
                }

                // Also covers a file whose description or product name is empty.
                if (appNameType == appNameTypeEnum.processName || String.IsNullOrWhiteSpace(ps.appName))
                {
                    // Mono reads the name from the live process, which may have ended since the
                    // scan; the entry then keeps no name and is dropped.
                    try
                    { ps.appName = ps.process.ProcessName; }
                    catch { }
                }

                ProcessStructList[i] = ps;
            }
        }

        /// <summary>
        /// The " (x86)" part is cut so that, for example, "c:\program files (x86)" becomes
        /// "c:\program files", a substring of paths in both folders.
        /// </summary>
        private static void onlyProgramFiles()
        {
            remainProcess(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles).ToLower().Replace(" (x86)", ""));
        }

        private static void onlySystem32()
        {
            remainProcess(Environment.SystemDirectory.ToLower());
        }

        /// <summary>
        /// Keeps entries whose path contains the given text anywhere, not only as a prefix.
        /// </summary>
        private static void remainProcess(string path)
        {
            List<ProcessStruct> _ProcessStructList = new List<ProcessStruct>();
            foreach (ProcessStruct ps in ProcessStructList)
            {
                if (ps.path.Contains(path))
                {
                    _ProcessStructList.Add(ps);
                }
            }
            ProcessStructList = _ProcessStructList;
        }

        /// <summary>
        /// Refills the shared list with every process whose path could be read, names and icons
        /// cleared.
        /// </summary>
        private static void getProcessStructList()
        {
            ProcessStructList.Clear();
            ProcessStruct ps = new ProcessStruct();

            foreach (Process pr in Process.GetProcesses())
            {
                ps.process = pr;
                // Paths are lower-cased once here; the folder filters compare them with
                // lower-cased text.
                ps.path = getPath(pr).ToLower();

                // getPath returns an empty string on any failure, so unreadable processes never
                // enter the list.
                if (ps.path != String.Empty)
                {
                    ps.menuImage = null;
                    ps.appName = null;
                    ProcessStructList.Add(ps);
                }
            }
        }

        /// <summary>
        /// Turns any failure of the lookup into an empty string instead of an exception.
        /// </summary>
        private static String getPath(Process proc)
        {
            String path = "";
            try
            {
                path = GetExecutablePathAboveVista(proc.Id);
            }
            catch
            {
                path = "";
            }
            return path;
        }

        /// <summary>
        /// Returns the full executable path of the process, or throws a Win32Exception when it
        /// cannot.
        /// </summary>
        public static string GetExecutablePathAboveVista(int ProcessId)
        {
            StringBuilder buffer = new StringBuilder(1024);
            // Asks only for limited query rights, which QueryFullProcessImageName accepts.
            IntPtr hprocess = OpenProcess(ProcessAccessFlags.QueryLimitedInformation, false, ProcessId);
            if (hprocess != IntPtr.Zero)
            {
                try
                {
                    // If the path needs more than the 1024-character capacity, the call returns
                    // false and this method throws.
                    int size = buffer.Capacity;
                    if (QueryFullProcessImageName(hprocess, 0, buffer, out size))
                    {
                        return buffer.ToString();
                    }
                }
                finally
                {
                    // The handle is closed whether or not the query succeeds.
                    CloseHandle(hprocess);
                }
            }
            // Reached when opening the process or querying its path fails.
            throw new Win32Exception(Marshal.GetLastWin32Error());
        }


    }
}
