/*
 * Runs a small borderless, always-on-top counter panel and a tray icon that watch the machine's
 * processes and open the program's other windows. Form1_Load reads the settings, publishes the
 * tray icon, the context menu and some menu items through static fields for other forms, and
 * starts timer1. Each tick of timer1 pushes one CPU and one memory sample into ProcessForm's
 * rolling queues. Every tenth tick, processCount takes a snapshot of the processes, compares it
 * with the previous one, lets the guard kill processes, keeps the added and removed lists,
 * refreshes other windows and updates the counter label. The process submenus are built only when
 * they open and are emptied again when the context menu closes, and a nested message filter lets
 * the mouse wheel scroll long drop-downs.
 */
using Microsoft.VisualBasic.Devices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace myprocesses
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Public constant for other code to use; nothing in this class reads it.
        /// </summary>
        public const string startMenuText = "Start";
        /// <summary>
        /// Set once in Form1_Load to "Admin mode" or "User mode" and shown on the second line of
        /// the tray icon's tooltip.
        /// </summary>
        public static string userOrAdminText = "";
        /// <summary>
        /// Passed both as the shell verb and as the command-line argument when the program restarts
        /// elevated; the argument makes the new process skip the single-instance check in the
        /// constructor.
        /// </summary>
        private const string runasText = "runas";
        /// <summary>
        /// Static handles set in Form1_Load, so other forms can reach the tray icon and the main
        /// context menu without holding a reference to this form.
        /// </summary>
        public static NotifyIcon nfIcon;
        public static ContextMenuStrip cmStrip;
        /// <summary>
        /// Order matters: Item_DropDownOpening casts an entry's index to menuTypeEnum to choose
        /// what BuildMenu.build puts in it, so the list order, not the on-screen order, decides
        /// each submenu's content.
        /// </summary>
        private List<ToolStripMenuItem> allProcessMenuList = new List<ToolStripMenuItem>();
        /// <summary>
        /// Item count of the drop-down opened most recently; contextMenuStrip1_MouseClick uses it
        /// to decide whether the Home and End shortcuts apply.
        /// </summary>
        private int elementCount = 0;
        /// <summary>
        /// Drop-downs with this many items or fewer ignore the Home/End mouse shortcut.
        /// </summary>
        private const int minElementCount = 15;
        public static List<ToolStripMenuItem> allProcessMenuListRef;
        public static ToolStripMenuItem showGraph;
        private PerformanceCounter cpuCounter;
        private PerformanceCounter ramCounter;
        /// <summary>
        /// Process count from the previous snapshot; 0 before the first snapshot, which
        /// processCount treats as "no earlier value" and shows the plain total.
        /// </summary>
        private int prevProcCount;
        public static ulong totalMemory;
        /// <summary>
        /// Total physical memory in whole megabytes, filled by getTotalRAM.
        /// </summary>
        public static double totalMemoryMB;
        /// <summary>
        /// Drag state for moving the borderless panel: whether a left-button drag has started, the
        /// grab point in client coordinates, and whether the drag moved the form, so that the click
        /// ending the drag is ignored.
        /// </summary>
        private bool m_firstClick;
        private Point m_firstClickLoc;
        private bool formMoved;
        /// <summary>
        /// Last applied font style and theme settings; timer1_Tick compares them with the saved
        /// settings and applies a change made anywhere else.
        /// </summary>
        private bool classicFontStatus;
        private bool darkThemeStatus;
        /// <summary>
        /// Maximum number of entries kept in the Added and Removed menus; the oldest entry is
        /// dropped first.
        /// </summary>
        private const int maxAddedRemovedItem = 50;
        /// <summary>
        /// Every added or removed "name - pid" entry is appended here for the history window;
        /// processCount does not cap these lists.
        /// </summary>
        public  static List<string> addedForHistoryList = new List<string>();
        public  static List<string> removedForHistoryList = new List<string>();

        /// <summary>
        /// Only one instance may run: if another process has the same name and the command line
        /// holds nothing but the executable path, a message is shown and the process exits. An
        /// elevated restart passes an argument, so it gets past this check while the old instance
        /// is still closing.
        /// </summary>
        public Form1()
        {
            String thisprocessname = Process.GetCurrentProcess().ProcessName;
            string[] args = Environment.GetCommandLineArgs();
            // GetCommandLineArgs includes the executable itself, so a length of 1 means no extra
            // arguments were given.
            if ((Process.GetProcessesByName(thisprocessname).Length > 1) && (args.Length == 1))
            {
                MessageBox.Show(Application.ProductName + " already running", Application.ProductName + " - Close");
                Environment.Exit(0);
                return;
            }
            
            // Runs only when startup was not aborted, because Environment.Exit does not return.
            InitializeComponent();            
        }
        
        private void Form1_Load(object sender, EventArgs e)
        {
            // Mono's ToolStrip has no ScrollInternal, so the handler's type initializer throws
            // there; startup goes on without wheel scrolling, as it does for autostart.
            try
            { DropDownMenuScrollWheelHandler.Enable(true); }
            catch { }
            // The order below matters: the tools menu and the theme are set before the menus are
            // used, the static references are published before the timer starts, and the queues
            // are seeded before the first tick dequeues from them.
            this.Icon = Properties.Resources.iconmulti;
            this.Text = Application.ProductName;            
            // The tools submenu is cleared and then filled by ClassToolsMenu, so the designer
            // items are replaced.
            toolsCtxMenu.DropDownItems.Clear();
            ClassToolsMenu.initToolsMenu(toolsCtxMenu);
            fontSettings();
            setTheme();
            notifyIcon1.Icon = getNfIcon();
            lbProcCount.Text = "";
            this.TopMost = true;                    
            lbProcCount.Font = new Font("Segoe UI", 25.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            // The panel is shrunk to 80 x 40 pixels and placed at the position saved by the last
            // drag.
            this.Size = new Size(80, 40);            
            this.Location = new Point(Properties.Settings.Default.panelPosx, Properties.Settings.Default.panelPosy);
            // The Added and Removed menus get their placeholder content until processCount has
            // recorded something.
            BuildMenu.menuSetEmpty(addedMenu);
            BuildMenu.menuSetEmpty(removedMenu);

            nfIcon = notifyIcon1;
            cmStrip = contextMenuStrip1;
            allProcessMenuListRef = allProcessMenuList;
            showGraph = showGraphMenu;

            if (IsAdministrator())
                userOrAdminText = "Admin mode";
            else
                userOrAdminText = "User mode";
            notifyIcon1.Text = Application.ProductName + Environment.NewLine + userOrAdminText;


           
            // Autostart setup errors are ignored, so startup goes on without them.
            try
            { ClassAutostart.getAutostartInit(); }
            catch { }
            
            // Seeding each queue with ten zeros gives the graphs a fixed window of ten samples;
            // each tick then enqueues one value and dequeues one, keeping the length at ten.
            for (int i = 0; i < 10; i++)
            {
                ProcessForm.cpuTotal.Enqueue(0);
                ProcessForm.memoryTotal.Enqueue(0);
            }
             programCtxMenu.Text = Application.ProductName;
            versionCtxMenu.Text = "Version: " + Application.ProductVersion;
            // CPU use over all cores and available memory in MB; the first NextValue from the CPU
            // counter returns 0, which the queue simply records.
            cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
            ramCounter = new PerformanceCounter("Memory", "Available MBytes");
            timer1.Start();            
            // The restart item is hidden when the program already runs elevated.
            restartAsAdminCtxMenu.Visible = !IsAdministrator();            
            allProcessMenuInit();
            getTotalRAM();
        }
        
        /// <summary>
        /// Shown fires after Load, so the saved showPanel setting can hide the form once it exists.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.showPanel)
                this.Hide();

            // A history form is created invisible (no taskbar button, opacity 0) and then hidden,
            // so it stays in Application.OpenForms: processCount finds it by name to refresh it,
            // and processHistoryMenu_Click reuses it instead of creating a new one.
            HistoryForm historyForm = new HistoryForm();
            historyForm.ShowInTaskbar = false;
            historyForm.Opacity = 0;
            historyForm.Show();
            historyForm.Hide();
        }
        
        /// <summary>
        /// The setting is cached before the theme is applied, so timer1_Tick stops calling this
        /// until the setting changes again.
        /// </summary>
        private void setTheme()
        {
            darkThemeStatus = Properties.Settings.Default.darkTheme;
            Theme.setForm(this);
            Theme.setMenuTheme(contextMenuStrip1);
        }
        
        /// <summary>
        /// Same pattern as setTheme: the cached flag stops timer1_Tick from reapplying the font on
        /// every tick.
        /// </summary>
        public void fontSettings()
        {
            classicFontStatus = Properties.Settings.Default.classicFontStyle;
            contextMenuStrip1.Font = Theme.getFont(contextMenuStrip1);            
        }
        
        /// <summary>
        /// Maps the saved icon-type number to one of three icons; any value outside the enum falls
        /// back to the light icon.
        /// </summary>
        public static Icon getNfIcon()
        {
            nfIconTypeEnum nfIconType = (nfIconTypeEnum)Properties.Settings.Default.nfIconType;            
            Icon retIcon = null;
            switch (nfIconType)
            {
                case nfIconTypeEnum.light: retIcon = Properties.Resources.iconmulti; break;
                case nfIconTypeEnum.middle: retIcon = Properties.Resources.geariconmulti; break;
                case nfIconTypeEnum.dark: retIcon = Properties.Resources.darkiconmulti; break;
                default: retIcon = Properties.Resources.iconmulti; break;
            }            
            return retIcon;
        }
       
        /// <summary>
        /// The division is done in integers before the result goes to double, so any part below a
        /// megabyte is dropped; for example, 8589934592 bytes gives 8192.
        /// </summary>
        public void getTotalRAM()
        {
            ComputerInfo ci = new ComputerInfo();
            totalMemory = ci.TotalPhysicalMemory;
            totalMemoryMB = totalMemory / 1048576;
        }
        
        public static bool IsAdministrator()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Registers the seven process submenus, hooks lazy building to each one, caps its
        /// drop-down height at the saved maximum so longer lists scroll, and gives each one its
        /// placeholder item.
        /// </summary>
        private void allProcessMenuInit()
        {
            allProcessMenuList.Add(allCtxMenu);
            allProcessMenuList.Add(programFilesCtxMenu);
            allProcessMenuList.Add(system32CtxMenu);
            allProcessMenuList.Add(notRespondingCtxMenu);
            allProcessMenuList.Add(groupCtxMenu);
            allProcessMenuList.Add(windowsCtxMenu);
            allProcessMenuList.Add(customPathCtxMenu);

            int maxMenuHeight = Properties.Settings.Default.menuMaxHeight;   
            foreach (ToolStripMenuItem tsmi in allProcessMenuList)
            {
                tsmi.DropDownOpening += new EventHandler(Item_DropDownOpening);
                // A width of 0 in MaximumSize leaves the width free; only the height is limited.
                tsmi.DropDown.MaximumSize = new Size(0, maxMenuHeight);
            }
           allMenuSetEmpty();            
        }
        
        /// <summary>
        /// Shared by all seven process submenus. It finds the submenu being opened, has BuildMenu
        /// fill it with the menu type that matches its index, and records the item count for the
        /// Home/End shortcut.
        /// </summary>
        private void Item_DropDownOpening(object sender, EventArgs e)
        {
			int i;
			bool found = false;
            // The loop leaves i at the matching index; when nothing matches, found stays false and
            // nothing is built.
            for (i = 0; i < allProcessMenuList.Count; i++)
            {
                // Mono doesn't select the item before its drop-down opens, so the sender is
                // matched too.
                if (allProcessMenuList[i].Selected || allProcessMenuList[i] == sender)
                {
					found = true;
                    break;
                }                
            }
           if (found)
            {
                BuildMenu.build(allProcessMenuList[i], (menuTypeEnum)i);
				elementCount = allProcessMenuList[i].DropDownItems.Count;
            }
            
        }
        
        /// <summary>
        /// Puts back the placeholder in every process submenu, which drops the items built when the
        /// submenu opened.
        /// </summary>
        private void allMenuSetEmpty()
        {
            foreach (ToolStripMenuItem tsmi in allProcessMenuList)
                BuildMenu.menuSetEmpty(tsmi);
        }

        /// <summary>
        /// True while the main context menu is open; public so other code can check it.
        /// </summary>
        public static bool ctxMenuOpened = false;
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            ctxMenuOpened = true;
        }
        
        /// <summary>
        /// Closing the main menu throws away the built submenus, so the next opening shows current
        /// data. It also resets the Home/End count and enables the graph item again in case
        /// enableGraphMenu disabled it.
        /// </summary>
        private void contextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            ctxMenuOpened = false;
            allMenuSetEmpty();
            elementCount = 0;
            showGraphMenu.Enabled = true;
        }
        
        /// <summary>
        /// Close goes through Form1_FormClosing, which cancels the normal close and ends the
        /// process.
        /// </summary>
        private void exitCtxMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Opens settings on the context-menu tab as a modal dialog; the using block disposes the
        /// form once the dialog returns.
        /// </summary>
        private void settingsCtxMenu_Click(object sender, EventArgs e)
        {
            using (SettingsForm settingsForm = new SettingsForm(settingsTabEnum.contextMenu))
            {
                settingsForm.ShowDialog();
            }
        }       
        
        /// <summary>
        /// Starts the same executable with the elevation verb and then closes this instance; if the
        /// start fails or the elevation prompt is refused, the exception is swallowed and this
        /// instance keeps running.
        /// </summary>
        private void restartAsAdminCtxMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo proc = new ProcessStartInfo();               
                proc.FileName = Assembly.GetEntryAssembly().Location;
                proc.Verb = runasText;
                proc.Arguments = runasText;
                Process.Start(proc);
                Close();
            }
            catch { }
        }       
        
        /// <summary>
        /// Runs on the UI thread. It first applies any theme or font change saved elsewhere, then
        /// rolls the CPU and memory queues, then hands over to processCount, which does real work
        /// only on every tenth call.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {           
            if (darkThemeStatus != Properties.Settings.Default.darkTheme)
                setTheme();            
            if (classicFontStatus != Properties.Settings.Default.classicFontStyle)
                fontSettings();


            // Enqueue before Dequeue keeps each queue at ten samples, the oldest one leaving as
            // the newest arrives.
            ProcessForm.cpuTotal.Enqueue(cpuCounter.NextValue());
            ProcessForm.cpuTotal.Dequeue();
            ProcessForm.memoryTotal.Enqueue(ramCounter.NextValue());
            ProcessForm.memoryTotal.Dequeue();
            // Any exception during the process snapshot is swallowed, so a failed snapshot costs
            // one update and the timer keeps running.
            try
            {
                processCount();
            }
            catch
            { }
        }
        
        /// <summary>
        /// The previous snapshot as "name - pid" strings; comparing by string means a restarted
        /// process with a new pid counts as one removed and one added entry.
        /// </summary>
        List<string> prevProcNameList = new List<string>();
        List<addedRemovedIStruct> removedItemsList = new List<addedRemovedIStruct>();
        List<addedRemovedIStruct> addedItemsList = new List<addedRemovedIStruct>();
        /// <summary>
        /// One Added or Removed menu entry: its "name - pid" text and the time it was seen.
        /// </summary>
        struct addedRemovedIStruct
        {            
            public string menuText;
            public DateTime date;            
        }
        /// <summary>
        /// Static counter that makes processCount do its work only on every tenth timer tick.
        /// </summary>
        static int tickCount = 0;
        private void processCount()
        {         
            // For example, ticks 1 to 9 return at once and tick 10 resets the counter and takes a
            // snapshot.
            tickCount++;
            if (tickCount != 10)
                return;            
            tickCount = 0;

            List<string> currProcNameList = new List<string>();
            List<string> addedList = new List<string>();
            List<string> removedList = new List<string>();
            List<string> killedList = new List<string>();
            // procCount starts as the raw process count and goes down by one for each process the
            // guard kills.
            Process[] procList = Process.GetProcesses();
            int procCount = procList.Length;
            bool changed = false;
            bool guardAlertAdded = false;
            bool guardAlertRemoved = false;
            
            foreach (Process p in procList)
            {
                // Reading a process's name or id can throw, for instance when it exits during the
                // loop; such a process is left out of this snapshot.
                try
                { currProcNameList.Add(p.ProcessName + " - " + p.Id.ToString()); }
                catch { }
            }


            // On the first snapshot there is nothing to compare with, so nothing is counted as
            // added or removed.
            if (prevProcNameList.Any())
            {
                // The comparison runs on a background thread while holding the lock on GuardForm's
                // item list, and Join makes the tick wait for it, so the flags and lists it sets
                // are complete before they are read below.
                Thread th = new Thread(() =>
                {
                    Thread.CurrentThread.IsBackground = true;
                    lock (GuardForm.guardItemsList)
                    {
                        // Except gives set differences by string: entries only in the old snapshot
                        // were removed, entries only in the new one were added.
                        removedList = prevProcNameList.Except(currProcNameList).ToList();
                        addedList = currProcNameList.Except(prevProcNameList).ToList();                                         
                       

                        // procGuard returns the entries it killed; if it throws, the result counts
                        // as an empty list.
                        try { killedList = GuardForm.procGuard(); }
                        catch { killedList.Clear();  }
                        if (killedList.Any())
                        {
                            // Killed processes are moved from the current snapshot into the
                            // removed list, so the next snapshot does not report them as removed a
                            // second time.
                            foreach (string kl in killedList)
                            {
                                removedList.Add(kl);
                                currProcNameList.RemoveAt(currProcNameList.IndexOf(kl));
                            }
                            procCount -= killedList.Count;
                        }


                        if (addedList.Any() || removedList.Any())
                        {
                            changed = true;

                            // All entries from one snapshot share one timestamp.
                            addedRemovedIStruct item;
                            item.date = DateTime.Now;
                            foreach (string addedProc in addedList)
                            {
                                item.menuText = addedProc;
                                addedItemsList.Add(item);
                                addedForHistoryList.Add(addedProc);
                                // Trims the menu list from the front, keeping the newest entries;
                                // for example, the 51st entry pushes out the oldest.
                                if (addedItemsList.Count > maxAddedRemovedItem)
                                    addedItemsList.RemoveAt(0);
                            }
                            foreach (string removedProc in removedList)
                            {
                                item.menuText = removedProc;
                                removedItemsList.Add(item);
                                removedForHistoryList.Add(removedProc);
                                if (removedItemsList.Count > maxAddedRemovedItem)
                                    removedItemsList.RemoveAt(0);
                            }
                            // Alerts are checked only when the guard killed nothing in this round
                            // and the guard is not paused.
                            if ((!killedList.Any()) && !GuardForm.paused)
                            {
                                foreach (GuardForm.guardStruct guardItem in GuardForm.guardItemsList)
                                {
                                    if (guardItem.status == statusEnum.onlyAlert)
                                    {
                                        foreach (string addedAlert in addedList)
                                        {
                                            // The match is a prefix match on the "name - pid"
                                            // text, so a guard name also matches longer process
                                            // names that begin with it.
                                            if (addedAlert.StartsWith(guardItem.processName))
                                                guardAlertAdded = true;
                                        }
                                        foreach (string removedAlert in removedList)
                                        {
                                            if (removedAlert.StartsWith(guardItem.processName))
                                                guardAlertRemoved = true;
                                        }
                                        // Leaves the lambda at the first alert-only guard item
                                        // that matched; only the flags it set are used after Join.
                                        if (guardAlertAdded || guardAlertRemoved)
                                            return;
                                    }
                                }
                                return;
                            }
                        }
                    }
                });
                th.Start();
                th.Join();
            }
                
            // Other open windows are refreshed only when the set of processes changed; each lookup
            // is by form name and each refresh failure is ignored.
            if (changed)
            {                  
                try
                {
                    ProcListForm procListForm = (ProcListForm)Application.OpenForms["ProcListForm"];
                    if (procListForm != null)
                    { procListForm.refreshMenu.Tag = 1;procListForm.listViewRefresh(); }
                }
                catch { }
                try
                {
                    HistoryForm historyForm = (HistoryForm)Application.OpenForms["HistoryForm"];
                    if (historyForm != null)
                        historyForm.refreshMenu.PerformClick();
                }
                catch { }
            }
            // The current snapshot, without the killed entries, becomes the base for the next
            // comparison.
            prevProcNameList = currProcNameList;
            // At most one sound plays, chosen in this order: a guard kill, a guarded process
            // appearing, a guarded process going away, then any change when the panel alert is on.
            if (Properties.Settings.Default.guardKilled && killedList.Any())
            {
                SoundPlayer player = new SoundPlayer(Properties.Resources.killprocess);
                player.Play();
            }
            else if (Properties.Settings.Default.guardAlert & guardAlertAdded)
            {
                SoundPlayer player = new SoundPlayer(Properties.Resources.alertonly);
                player.Play();
            }
            else if (Properties.Settings.Default.guardAlert & guardAlertRemoved)
            {
                SoundPlayer player = new SoundPlayer(Properties.Resources.alertonly2);
                player.Play();
            }
            else if (Properties.Settings.Default.panelAlert & changed)
            {
                SoundPlayer player = new SoundPlayer(Properties.Resources.panel);
                player.Play();
            }
            

            // With the panel hidden, only the count is stored, so the next visible update still
            // compares against a current value.
            if (!Properties.Settings.Default.showPanel)
            {
                prevProcCount = procCount;
                return;
            }                        
            // When the total is unchanged, or this is the first reading, the label shows the
            // total, or "±N" where N is the number of added processes when some started and the
            // same number exited; for example, one start and one exit show "±1".
            if (prevProcCount == procCount || prevProcCount == 0)
            {
               if(!changed)                
                     lbProcCount.Text = procCount.ToString();               
               else
                    lbProcCount.Text = "±"+ addedList.Count.ToString();
            }
            else
            {
                // Otherwise the label shows the signed difference: going from 120 to 123 shows
                // "+3" and from 120 to 118 shows "-2", the minus coming from ToString.
                int change = procCount - prevProcCount;
                string plus = change > 0 ? "+" : "";
                lbProcCount.Text = plus + change.ToString();
            }             
            prevProcCount = procCount;
        }

        /// <summary>
        /// While a settings form is open, any click on the tray icon brings that form forward
        /// instead of doing its usual action. Without one, a left click runs the configured action;
        /// other buttons return here and leave the icon's assigned context menu to the NotifyIcon.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {           
            if (e.Button != MouseButtons.Left)
            {
                foreach (Form fl in Application.OpenForms)
                    if (fl is SettingsForm)
                    {
                        fl.WindowState = FormWindowState.Normal;
                        fl.Activate();
                        break;
                    }
                return;
            }

            foreach (Form fl in Application.OpenForms)
                if (fl is SettingsForm)
                {
                    fl.WindowState = FormWindowState.Normal;
                    fl.Activate();
                    return;
                }
            leftClickEvent(sender);
        }

        /// <summary>
        /// The sender chooses the setting: a click on the tray icon reads leftClickIcon and a click
        /// on the panel label reads leftClickPanel. The named actions just click the matching menu
        /// item; any other value shows a short menu built from the Others items and the open
        /// process panels.
        /// </summary>
        private void leftClickEvent(object sender)
        {
            LeftClickEnum leftClickOption;
            if (sender is NotifyIcon)            
                leftClickOption = (LeftClickEnum)Properties.Settings.Default.leftClickIcon;                      
            else                
                leftClickOption = (LeftClickEnum)Properties.Settings.Default.leftClickPanel;                
            switch (leftClickOption)
            {
                case LeftClickEnum.processGuard: processGuardMenu.PerformClick(); break;
                case LeftClickEnum.s8Graph: showGraphMenu.PerformClick(); break;
                case LeftClickEnum.f15Graph: showF15GraphMenu.PerformClick(); break;
                case LeftClickEnum.processList: showProcessListMenu.PerformClick(); break;
                case LeftClickEnum.processHistory: processHistoryMenu.PerformClick(); break;
                default:                    
                    // buildStartMenu fills a throwaway drop-down button, and its items are copied
                    // into a new themed ContextMenuStrip.
                    ToolStripDropDownButton tsddb = new ToolStripDropDownButton();
                    buildStartMenu(tsddb,this.Name);
                    ContextMenuStrip cm = new ContextMenuStrip();                    
                    cm.Font = contextMenuStrip1.Font;
                    Theme.setMenuTheme(cm);
                    foreach (var item in tsddb.DropDownItems)
                    {
                        if (item is ToolStripMenuItem)
                        {
                            ToolStripMenuItem curItem = (ToolStripMenuItem)item;
                            ToolStripMenuItem tmpItem = new ToolStripMenuItem();
                            tmpItem.Text = curItem.Text;
                            tmpItem.Image = curItem.Image;
                            tmpItem.Tag = curItem.Tag;
                            tmpItem.Enabled = curItem.Enabled;                            
                            // Copies whose Tag is a menu item forward the click to that item; the
                            // rest are open process panels, whose Tag is the form to bring
                            // forward.
                            if (tmpItem.Tag is ToolStripMenuItem)
                                tmpItem.Click += new EventHandler(NewMenu_Click);
                            else
                                tmpItem.Click += new EventHandler(MenuItem_Click);
                            // The Settings copy opens the Customize tab instead of forwarding to
                            // the Settings item, which would open the context-menu tab.
                            if (tmpItem.Text == settingsCtxMenu.Text)
                            {
                                tmpItem.Click -= new EventHandler(NewMenu_Click);
                                tmpItem.Click += new EventHandler(customizeSettings_Click);
                            }
                            cm.Items.Add(tmpItem);
                        }
                        else
                            cm.Items.Add("-");
                    }                    
                    // The tray icon shows the menu assigned to it, so the temporary menu is
                    // assigned before it is shown and the main menu is put back afterwards.
                    notifyIcon1.ContextMenuStrip = cm;
                    // Mono's NotifyIcon has no ShowContextMenu, so there the menu is shown at the
                    // pointer instead.
                    MethodInfo showContextMenu = typeof(NotifyIcon).GetMethod("ShowContextMenu", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (showContextMenu != null)
                        showContextMenu.Invoke(notifyIcon1, null);
                    else
                        cm.Show(Cursor.Position);
                    notifyIcon1.ContextMenuStrip = contextMenuStrip1;
                    break;
            }
        }
        
        /// <summary>
        /// Opens settings on the Customize tab as a modal dialog.
        /// </summary>
        private void customizeSettings_Click(object sender, EventArgs e)
        {
            using (SettingsForm settingsForm = new SettingsForm(settingsTabEnum.customize))
            {
                settingsForm.ShowDialog();
            }
        }
        
        /// <summary>
        /// At most one stress window: an existing one is restored and activated, otherwise a new
        /// one is shown.
        /// </summary>
        private void cpuStressMenu_Click(object sender, EventArgs e)
        {
            bool alreadyOpened = false;
            Form openedForm = null;
            foreach (Form fl in Application.OpenForms)
            {
                if (fl is CpuStressForm)
                {
                    alreadyOpened = true;
                    openedForm = fl;
                    break;
                }                
            }
            if (alreadyOpened)
            {
                openedForm.WindowState = FormWindowState.Normal;
                openedForm.Activate();
                return;
            }
            CpuStressForm cpuStressForm = new CpuStressForm();
            cpuStressForm.Show();
        }
        
        /// <summary>
        /// Like cpuStressMenu_Click, but Show is also called, so a graph window that was hidden
        /// appears again.
        /// </summary>
        private void showGraphMenu_Click(object sender, EventArgs e)
        {
           bool alreadyOpened = false;
            Form openedForm = null;
            foreach (Form fl in Application.OpenForms)
            {
                if (fl is GraphForm)
                {
                    alreadyOpened = true;
                    openedForm = fl;
                    break;
                }
            }
            if (alreadyOpened)
            {         
               openedForm.Show();       
                openedForm.WindowState = FormWindowState.Normal;
                openedForm.Activate();
                return;
            }
            GraphForm graphForm = new GraphForm();
            graphForm.Show();

        }
        
        /// <summary>
        /// Updates the Others submenu each time it opens: Close Process Panel is visible only while
        /// a form named "ProcessForm" is open, the counter item shows the opposite of the current
        /// panel state, and the graph item is enabled only when DataClass has items.
        /// </summary>
        private void othersCtxMenu_DropDownOpening(object sender, EventArgs e)
        {
            if (Application.OpenForms["ProcessForm"] != null)
                closeProcessPanelMenu.Visible = true;
            else
                closeProcessPanelMenu.Visible = false;
            if (Properties.Settings.Default.showPanel)
            {
                showPanelMenu.Text = "Hide Counter";
                showPanelMenu.Image = Properties.Resources.hide;
            }
            else
            {
                showPanelMenu.Text = "Show Counter";
                showPanelMenu.Image = Properties.Resources.show;
            }
            enableGraphMenu(showGraphMenu);
        }

        /// <summary>
        /// Checks the item count while holding the lock on DataClass.itemList, on a background
        /// thread that the caller joins at once; the item is disabled when the count is 0 and
        /// enabled otherwise.
        /// </summary>
        private void enableGraphMenu(ToolStripMenuItem menuItem)
        {
            Thread th = new Thread(() =>
            {
                Thread.CurrentThread.IsBackground = true;
                lock (DataClass.itemList)
                {
                    if (DataClass.getItemCount() == 0)
                    {
                        menuItem.Enabled = false;
                        return;
                    }
                    else
                        menuItem.Enabled = true;
                }
            });
            th.Start();
            th.Join();
        }

        /// <summary>
        /// Opens a web page chosen by the clicked item's text; the Program and Version items both
        /// fall into the last branch. A failure to start the browser is reported in a message box.
        /// </summary>
        private void aboutCtxMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {            
                if (e.ClickedItem.Text == calvoDexInfoCtxMenu.Text)            
                    Process.Start("https://www.calvodex.example/");                            
                else if (e.ClickedItem.Text == donationMenu.Text)
                    Process.Start("https://www.calvodex.example/index.php/contact");
                else                
                    Process.Start("https://www.calvodex.example/index.php/myprocesses");                 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
        }

        /// <summary>
        /// The process panels are collected first and closed afterwards, because closing a form
        /// removes it from Application.OpenForms, which would change the collection during the
        /// loop.
        /// </summary>
        private void closeProcessPanelMenu_Click(object sender, EventArgs e)
        {
            List<Form> openedForm = new List<Form>();
            foreach (Form fl in Application.OpenForms)
            {
                if (fl is ProcessForm)
                {
                    openedForm.Add(fl);                    
                }
            }
            try
            {
                for (int i = 0; i < openedForm.Count; i++)
                    openedForm[i].Close();
            }
            catch { }
        }

        /// <summary>
        /// Flips and saves the panel setting, then shows or hides this form; processCount reads the
        /// same setting to decide whether to update the label.
        /// </summary>
        private void showPanelMenu_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.showPanel = !Properties.Settings.Default.showPanel;
            Properties.Settings.Default.Save();
            if (Properties.Settings.Default.showPanel)
            {
                this.Show();
                return;
            }
                this.Hide();            
        }

        /// <summary>
        /// Handles dragging for both the form and the label. The first move with the left button
        /// held records the grab point; every later move shifts the form by the pointer's offset
        /// from that point, for example a grab at (10, 5) and a pointer at (14, 5) moves the form 4
        /// pixels right. The new position is saved on every move.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (m_firstClick == false)
                {
                    m_firstClick = true;
                    m_firstClickLoc.X = e.X;
                    m_firstClickLoc.Y = e.Y;
                    // Set as soon as a drag starts, so lbProcCount_Click ignores the click that
                    // ends it.
                    formMoved = true;
                }
                this.Location = new Point(Location.X + e.X - m_firstClickLoc.X, Location.Y + e.Y - m_firstClickLoc.Y);
                Properties.Settings.Default.panelPosx = this.Location.X;
                Properties.Settings.Default.panelPosy = this.Location.Y;
                Properties.Settings.Default.Save();
            }
            else
            {
                // Moving without the left button ends the drag, so the next press records a new
                // grab point.
                m_firstClick = false;
            }
        }

        /// <summary>
        /// Draws a 2-pixel border in the label's text colour around the form's display area, so the
        /// frameless panel has an outline that follows the theme.
        /// </summary>
        private void lbProcCount_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(lbProcCount.ForeColor, 2.0f))
                e.Graphics.DrawRectangle(pen, this.DisplayRectangle);
        }

        /// <summary>
        /// Shared by the Added and Removed menus, which it tells apart by their text. With no
        /// entries yet it returns and leaves the placeholder. Otherwise it lists the entries newest
        /// first with their time, stores each pid in the item's Tag, and for added entries shows a
        /// green arrow if that pid still runs and a red one if it does not.
        /// </summary>
        private void addedRemovedMenu_DropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            List<addedRemovedIStruct> retItems = new List<addedRemovedIStruct>();
            if (menu.Text == addedMenu.Text)
                retItems = addedItemsList;
            else
                retItems = removedItemsList;
            if (!retItems.Any())            
                return;            
            menu.DropDownItems.Clear();            
            addedRemovedIStruct retItem;
            int maxMenuHeight = Properties.Settings.Default.menuMaxHeight;
            menu.DropDown.MaximumSize = new Size(0, maxMenuHeight);
            for (int i = retItems.Count-1; i >=0; i--)
            {             
                ToolStripMenuItem tmpMenu = new ToolStripMenuItem();
                retItem = retItems[i];
                tmpMenu.Text = retItem.menuText + " - " + retItem.date.ToString("HH:mm:ss");
                int pid = -1;
                try
                {
                    // The pid is the part after the last '-', for example " 1234" from "app -
                    // 1234"; Convert accepts the leading space, and text that is not a number
                    // leaves the Tag at -1.
                    pid = Convert.ToInt32(retItem.menuText.Split('-').Last());                    
                    tmpMenu.Tag = pid;
                }
                catch
                {
                    pid = -1;
                    tmpMenu.Tag = -1;
                }
                if (menu.Text == addedMenu.Text)
                {                   
                    try
                    {                        
                        // GetProcessById throws when no process has that pid, which the catch
                        // turns into the red arrow.
                        if (Process.GetProcessById(pid) != null)
                            tmpMenu.Image = Properties.Resources.green_arrow;                        
                        else
                            tmpMenu.Image = Properties.Resources.red_arrow;                        
                    }
                    catch
                    {
                        tmpMenu.Image = Properties.Resources.red_arrow;
                    }                    
                }
                menu.DropDownItems.Add(tmpMenu);
            }
			// Recorded so the Home/End shortcut also works in these long lists.
			elementCount = menu.DropDownItems.Count;

        }
        
        /// <summary>
        /// If the pid is still running and positive, its process details open through BuildMenu. If
        /// the cast or the lookup throws, as it does for an exited process or the placeholder, a
        /// web page about the process name opens instead, except for the "Empty" placeholder.
        /// </summary>
        private void addedMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                int pid = (int)e.ClickedItem.Tag;
                Process.GetProcessById(pid);
                if (pid > 0)
                    BuildMenu.openProcessByPid(pid);
            }
            catch
            {
                if (e.ClickedItem.Text != "Empty")
                    fileinfoByMenuText(e.ClickedItem.Text);
            }
        }
        
        /// <summary>
        /// In a drop-down of more than 15 items, a left click sends Home and a right click sends
        /// End, jumping to the first or the last item.
        /// </summary>
        private void contextMenuStrip1_MouseClick(object sender, MouseEventArgs e)
        {
            if (elementCount <= minElementCount)
                return;            
            if (e.Button == MouseButtons.Left)
            {
                SendKeys.SendWait("{HOME}");
            }
            else if (e.Button == MouseButtons.Right)
            {
                SendKeys.SendWait("{END}");
            }
        }
        
        /// <summary>
        /// At most one guard window: an existing one is restored and activated, otherwise a new one
        /// is shown.
        /// </summary>
        private void processGuardMenu_Click(object sender, EventArgs e)
        {
            bool alreadyOpened = false;
            Form openedForm = null;
            foreach (Form fl in Application.OpenForms)
            {
                if (fl is GuardForm)
                {
                    alreadyOpened = true;
                    openedForm = fl;
                    break;
                }
            }
            if (alreadyOpened)
            {
                openedForm.WindowState = FormWindowState.Normal;
                openedForm.Activate();
                return;
            }
            GuardForm guardForm = new GuardForm();
            guardForm.Show();
        }
        
        /// <summary>
        /// Used both for the file name written to the temp folder and for finding the running
        /// copies by process name.
        /// </summary>
        private const string processBombName = "processBomb";
        /// <summary>
        /// Writes the embedded executable to the temp folder and starts it count times, 50 ms
        /// apart, on a background thread that is not joined, so the menu returns at once. If
        /// writing fails but the file is already there, for instance because running copies hold
        /// it, the existing file is used.
        /// </summary>
        private void runProcessBomb(int count)
        {
            Thread th = new Thread(() =>
            {                
                Thread.CurrentThread.IsBackground = true;
                string path = Path.Combine(Path.GetTempPath(), processBombName+".exe");
                try
                { File.WriteAllBytes(path, Properties.Resources.processBomb); }
                catch
                {
                    if (!File.Exists(path))
                        return;
                }
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        // With the dark theme on, each copy is started with an extra argument.
                        if (Properties.Settings.Default.darkTheme)                        
                            Process.Start(path, "Cica");                        
                        else
                            Process.Start(path);
                        Thread.Sleep(50);
                    }
                    catch { }
                }
            });
            th.Start();
        }
        
        /// <summary>
        /// Each count item is enabled only while running copies plus its count stay at or below
        /// 100; for example, with 60 copies running, 50 is disabled (110) and 20 stays enabled
        /// (80). Close All is enabled only when at least one copy runs.
        /// </summary>
        private void processBombMenu_DropDownOpening(object sender, EventArgs e)
        {
            Process[] pb = Process.GetProcessesByName(processBombName);
            foreach (var item in processBombMenu.DropDownItems)
            {
                if (!(item is ToolStripSeparator))
                {
                    ToolStripMenuItem currItem = (ToolStripMenuItem)item;
                    if (currItem.Text != closeAllMenu.Text)
                    {
                        int currItemInt = Convert.ToInt32(currItem.Tag);
                        if (pb.Length + currItemInt > processBombMenu_maxItems)
                            currItem.Enabled = false;
                        else
                            currItem.Enabled = true;
                    }
                }
            }
            if (pb.Length == 0)
                closeAllMenu.Enabled = false;
            else
                closeAllMenu.Enabled = true;
        }
        /// <summary>
        /// Upper limit on running copies, enforced only by disabling menu items.
        /// </summary>
        const int processBombMenu_maxItems = 100;
        /// <summary>
        /// Closes the menu, reads the executable path from the first running copy, kills every
        /// copy, waits up to 100 ms for each to exit, then tries to delete the file. Each step
        /// ignores its own errors, and the file is left in place when its path could not be read.
        /// </summary>
        private void killAllProcessForm()
        {
            contextMenuStrip1.Close();
            string path = "";          

            Process[] pb = Process.GetProcessesByName(processBombName);
            if (pb.Length == 0)
                return;
            try
            { path = pb[0].MainModule.FileName; } catch { }
            foreach (Process p1 in pb)
            {   try
                { p1.Kill(); } catch { }
            }
            foreach (Process p1 in pb)
            {
                try
                { p1.WaitForExit(100); } catch { }           
            }
            if (path == "")
                return;
            try
            { File.Delete(path); } catch { }
        }
        
        /// <summary>
        /// The count items carry their number in Tag as a string, which Convert turns into the
        /// launch count.
        /// </summary>
        private void processBombMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == closeAllMenu.Text)            
                killAllProcessForm();            
            else            
                runProcessBomb(Convert.ToInt32(e.ClickedItem.Tag));            
        }

        /// <summary>
        /// Every close request is cancelled and the process is ended with Environment.Exit after
        /// the tray icon is hidden and any running copies of the helper are killed; the loop stops
        /// at the first kill that throws.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = true;
            notifyIcon1.Icon = null;
            // Mono hides a still visible icon in its finalizer at exit, which hangs there for 40 s.
            notifyIcon1.Visible = false;
            try
            {
                Process[] pb = Process.GetProcessesByName(processBombName);
                foreach (Process p in pb)
                {                    
                    p.Kill();
                }
            }catch { }
            Environment.Exit(0);
        }       

        /// <summary>
        /// Removed processes are gone, so a click always opens the web page for the name, except on
        /// the "Empty" placeholder.
        /// </summary>
        private void removedMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text != "Empty")
                fileinfoByMenuText(e.ClickedItem.Text);
            
        }
        
        /// <summary>
        /// The process name is the text before the first " - ", lowercased; for example, "Notepad -
        /// 1234 - 10:00:00" gives "notepad", which is put into the address of a web page about the
        /// executable. Errors are ignored.
        /// </summary>
        private void fileinfoByMenuText(string menuText)
        {
            try
            {
                string procName = menuText.Split(new[] { " - " }, StringSplitOptions.None).First().ToLower();
                string fullPath = "https://www.file.net/process/" + procName + ".exe.html";
                Process.Start(fullPath);
            }
            catch { }
        }
        
        /// <summary>
        /// Finds the list window by its form name; an existing one is shown again, restored and
        /// activated, otherwise a new one is created.
        /// </summary>
        private void showProcessListMenu_Click(object sender, EventArgs e)
        {
            Form openedForm;
            openedForm = Application.OpenForms["ProcListForm"];
            if (openedForm == null)
            {
                ProcListForm procListForm = new ProcListForm();
                procListForm.WindowState = FormWindowState.Normal;
                procListForm.Show();
            }
            else
            {
                openedForm.Show();
                openedForm.WindowState = FormWindowState.Normal;
                openedForm.Activate();
            }
        }
        
        /// <summary>
        /// Same pattern for the window of the first 15 graphs.
        /// </summary>
        private void showF15GraphMenu_Click(object sender, EventArgs e)
        {
            SequenceForm openedForm;
            openedForm = (SequenceForm)Application.OpenForms["SequenceForm"];            
            if (openedForm == null)
            {
                openedForm = new SequenceForm();             
                openedForm.Show();
            }
            else
            {
                openedForm.Show();
                openedForm.WindowState = FormWindowState.Normal;
                openedForm.Activate();
            }            
        }
        
        /// <summary>
        /// Public so other forms can build the same launcher menu. It copies the Others items
        /// except the fixed excluded ones and except the item that opens the calling form, whose
        /// name comes in formName. Each copy keeps the original item in Tag and forwards its click.
        /// After a separator it adds the open process panels, sorted by title.
        /// </summary>
        public void buildStartMenu(ToolStripDropDownButton menu,string formName)
        {           
            foreach (ToolStripMenuItem item in othersCtxMenu.DropDownItems)
            {                
                if ((item.Text != closeProcessPanelMenu.Text) && (item.Text != showPanelMenu.Text) && (item.Text != toolsCtxMenu.Text) && (item.Text != processBombMenu.Text) && (item.Text != restartAsAdminCtxMenu.Text) && (item.Text != aboutCtxMenu.Text) && (item.Text != changeThemeCtxMenu.Text))
                {
                    // Each of these checks drops the item that would open the calling form itself;
                    // Form1 passes its own name, which matches none of them.
                    if (!((item.Text == showProcessListMenu.Text) && (formName == "ProcListForm")))
                    {
                        if (!((item.Text == showGraphMenu.Text) && (formName == "GraphForm")))
                        {
                            if (!((item.Text == showF15GraphMenu.Text) && (formName == "SequenceForm")))
                            {
                                if (!((item.Text == cpuStressMenu.Text) && (formName == "CpuStressForm")))
                                {
                                    if (!((item.Text == processHistoryMenu.Text) && (formName == "HistoryForm")))
                                    {
                                        try
                                        {
                                            ToolStripMenuItem menuItem = new ToolStripMenuItem();
                                            menuItem.Text = item.Text;
                                            menuItem.Image = item.Image;
                                            menuItem.Tag = item;
                                            menuItem.Click += new EventHandler(NewMenu_Click);
                                            // The graph copy gets the same enabled state as the
                                            // original, based on whether DataClass holds any
                                            // items.
                                            if (menuItem.Text == showGraphMenu.Text)
                                                enableGraphMenu(menuItem);
                                            menu.DropDownItems.Add(menuItem);
                                        }catch { }
                                    }
                                }
                            }
                        }
                    }
                }                    
            }
            List<Form> openedForm = new List<Form>();
            foreach (Form fl in Application.OpenForms)
            {
                if (fl is ProcessForm)
                {
                    openedForm.Add(fl);
                }
            }
            // Without open process panels, no separator is added.
            if (!openedForm.Any())            
                return;
            openedForm = ((from item in openedForm orderby item.Text select item).ToList());
            menu.DropDownItems.Add("-");            
            foreach (Form fr in openedForm)
            {
                try
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    menuItem.Text = fr.Text;
                    // A panel's icon is taken from its Tag; when the Tag is not an Icon, the cast
                    // throws and a default gear image is used.
                    try
                    { menuItem.Image = ((Icon)fr.Tag).ToBitmap(); }
                    catch
                    { menuItem.Image = Properties.Resources.bluegear; }
                    menuItem.Tag = fr;
                    menuItem.Click += new EventHandler(MenuItem_Click);
                    menu.DropDownItems.Add(menuItem);                    
                }
                catch { }
            }            
        } 
        
        /// <summary>
        /// Tag holds the process panel's form, which is restored and brought to the front.
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            Form openedForm = (Form)((ToolStripMenuItem)sender).Tag;
            openedForm.WindowState = FormWindowState.Normal;
            openedForm.Activate();
        }

        /// <summary>
        /// Tag holds the original menu item, whose Click handler does the actual work.
        /// </summary>
        private void NewMenu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            ((ToolStripMenuItem)menuItem.Tag).PerformClick();
        }

        /// <summary>
        /// The label fills the whole panel, so this is the panel's click. A click that ends a drag
        /// only clears the flag.
        /// </summary>
        private void lbProcCount_Click(object sender, EventArgs e)
        {
            if (formMoved)
            {
                formMoved = false;
                return;
            }
            // Click is raised for the right button too, whose menu is the form's context menu;
            // opening both made each close the other.
            MouseEventArgs me = e as MouseEventArgs;
            if (me != null && me.Button != MouseButtons.Left)
                return;
            leftClickEvent(sender);
        }

        /// <summary>
        /// Normally reuses the hidden history form created in Form1_Shown, making it visible and
        /// giving it a taskbar button; a new one is created only if none is open.
        /// </summary>
        private void processHistoryMenu_Click(object sender, EventArgs e)
        {
            HistoryForm historyForm = (HistoryForm)Application.OpenForms["HistoryForm"];       
            if (historyForm == null)
            {
                historyForm = new HistoryForm();
                historyForm.WindowState = FormWindowState.Normal;
                historyForm.Show();
            }
            else
            {
                historyForm.ShowInTaskbar = true;
                historyForm.Opacity = 100;
                historyForm.Show();
                historyForm.WindowState = FormWindowState.Normal;
                historyForm.Activate();
            }
        }

        /// <summary>
        /// Only flips and saves the setting; timer1_Tick sees that it differs from the cached value
        /// and applies the theme on its next tick.
        /// </summary>
        private void changeThemeCtxMenu_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.darkTheme = !Properties.Settings.Default.darkTheme;
            Properties.Settings.Default.Save();
        }
        #region Universal menu scroller
        /// <summary>
        /// Application-wide message filter that scrolls whichever ToolStripDropDown is under the
        /// pointer when the wheel turns, using ToolStrip's non-public ScrollInternal method.
        /// </summary>
        public class DropDownMenuScrollWheelHandler : IMessageFilter
        {
            
            /// <summary>
            /// The single filter instance; Enable adds it at most once and removes it again on
            /// false.
            /// </summary>
            static DropDownMenuScrollWheelHandler Instance;
            /// <summary>
            /// Bound once through reflection to the non-public method that scrolls a ToolStrip's
            /// items by a pixel amount.
            /// </summary>
            static readonly Action<ToolStrip, int> ScrollInternal = (Action<ToolStrip, int>)Delegate.CreateDelegate(typeof(Action<ToolStrip, int>), typeof(ToolStrip).GetMethod("ScrollInternal", BindingFlags.Instance | BindingFlags.NonPublic));            

            /// <summary>
            /// Window last seen under the pointer and the drop-down it belongs to, or null when
            /// that window is not a drop-down.
            /// </summary>
            IntPtr activeHwnd;
            ToolStripDropDown activeMenu;            

            public static void Enable(Boolean enabled)
            {
                if (enabled)
                {
                    if (Instance == null)
                    {
                        Instance = new DropDownMenuScrollWheelHandler();
                        Application.AddMessageFilter(Instance);
                    }
                }
                else
                {
                    if (Instance != null)
                    {
                        Application.RemoveMessageFilter(Instance);
                        Instance = null;
                    }
                }
            }

            /// <summary>
            /// Mouse moves only update the tracked window when the pointer enters a new window. A
            /// wheel message over a tracked drop-down is used for scrolling and returns true, so no
            /// other control receives it; every other message passes on.
            /// </summary>
            public Boolean PreFilterMessage(ref Message m)
            {
                if (m.Msg == 0x200 /*WM_MOUSEMOVE*/ && activeHwnd != m.HWnd)                
                {
                    activeHwnd = m.HWnd;
                    activeMenu = Control.FromHandle(m.HWnd) as ToolStripDropDown;                    
                }
                else if (m.Msg == 0x20A /*WM_MOUSEWHEEL*/ && activeMenu != null)
                {
                    // The wheel delta is the signed high 16 bits of WParam: positive when the
                    // wheel turns away from the user, normally 120 per notch.
                    int scroll = (short)((uint)m.WParam.ToInt64() >> 16);                    
                    handleDelta(activeMenu, scroll);                    
                    return true;
                }
                return false;
            }            

            /// <summary>
            /// Scrolls a drop-down by a quarter of the wheel delta, stopping so the first or last
            /// item ends up 9 pixels inside the edge.
            /// </summary>
            void handleDelta(ToolStripDropDown ts, int delta)
            {
                if (ts.Items.Count == 0)
                    return;
                ToolStripItem topItem = ts.Items[0];
                ToolStripItem bottomItem = ts.Items[ts.Items.Count - 1];

                // When the first and last items are both fully visible, there is nothing to
                // scroll.
                if (bottomItem.Bounds.Bottom < ts.Height && topItem.Bounds.Top > 0)                
                    return;                

                // One notch of +120 becomes -30: a negative value scrolls the items down to show
                // the top, a positive one scrolls toward the bottom.
                delta /= -4;

                // Clamps the scroll toward the top; for example, with the top item at -20 and a
                // delta of -30, -20 + 30 = 10 is over 9, so the delta becomes -29 and the top item
                // stops at 9.
                if (delta < 0 && topItem.Bounds.Top - delta > 9)
                {
                    delta = topItem.Bounds.Top - 9;
                }
                else if (delta > 0 && delta > bottomItem.Bounds.Bottom - ts.Height + 9)
                {
                    // Clamps the scroll toward the bottom in the same way, so the last item stops
                    // 9 pixels above the lower edge.
                    delta = bottomItem.Bounds.Bottom - ts.Height + 9;
                }                

                if (delta != 0)
                    ScrollInternal(ts, delta);
            }
        }
        #endregion
    }
}
