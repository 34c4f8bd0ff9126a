/*
 * Shows a live panel for one process. A one-second timer samples the process's CPU share and
 * working set, and can chart them against system totals that Form1 keeps in shared static queues.
 * The constructor fills in a missing path and name, picks the window icon and calls setProcess.
 * Load seeds every sample list with -1 placeholders, sets up the charts and only then starts
 * timer1. Each tick re-applies changed theme or font settings, samples the process, redraws the
 * charts and counts down the alarm and timed-kill timers. Kill, group kill and restart read child
 * processes and the command line from WMI, and restart points the panel at the new process through
 * setProcess.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myprocesses
{
    public partial class ProcessForm : Form
    {
        // Form1 keeps the last ten samples of the total CPU % and the available memory (MB) here.
        public static Queue<float> cpuTotal = new Queue<float>();
        public static Queue<float> memoryTotal = new Queue<float>();
        // SettingsForm sets these again when the colours are saved.
        public static Color colorCpuProcess = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuProcess);
        public static Color colorCpuAll = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuAll);
        public static Color colorRamProcess = ColorTranslator.FromHtml(Properties.Settings.Default.colorRamProcess);
        public static Color colorRamAll = ColorTranslator.FromHtml(Properties.Settings.Default.colorRamAll);
        //-------------------
        bool classicFontStatus = false;
        /// <summary>
        /// Holds the setting values last applied, so timer1_Tick can spot a change made elsewhere
        /// and re-apply it while the panel stays open.
        /// </summary>
        bool darkThemeStatus = false;
        //-------------------
        ProcessStruct ps;
        /// <summary>
        /// Once true, refreshValues stops reading the process and records -1 samples; only
        /// setProcess clears it.
        /// </summary>
        bool ended = false;
        /// <summary>
        /// This and lastTotalProcessorTime hold the previous sample, which the next CPU reading is
        /// measured against; setProcess resets both.
        /// </summary>
        DateTime lastTime;
        TimeSpan lastTotalProcessorTime;
        //-------------------
        // Seconds left; 0 means the timer is not running.
        int timerSeconds = 0;
        int timedKillSeconds = 0;
        //-------------------
        // One sample a second, the newest last; -1 marks a sample with no data.
        List<double> cpuList = new List<double>();
        List<double> cpuTotalList = new List<double>();
        List<double> memoryList = new List<double>();
        List<double> memoryTotalList = new List<double>();
        //---------------------------

        public ProcessForm(ProcessStruct ps)
        {
            // Must run before setProcess, which writes lbPid.Text.
            InitializeComponent();
            this.ps = ps;
            // GraphForm opens a panel with only the process set, so the path and the name are
            // read here when missing.
            if (this.ps.path == null)
            {
                // Any failure leaves path null; restartMenu_Click reads the path again with its
                // real letter case.
                try { this.ps.path = BuildMenu.GetExecutablePathAboveVista(ps.process.Id).ToLower(); }
                catch { }
            }
            if (String.IsNullOrEmpty(this.ps.appName))
            {
                // ProcessName throws once the process has exited, so the name falls back to empty.
                try { this.ps.appName = ps.process.ProcessName; }
                catch { this.ps.appName = ""; }
            }
            // Form1 lists the open panels by Text with the Icon in Tag, and finds one by the pid at
            // the end of Text.
            Icon icon = Properties.Resources.iconmulti;
            if (Properties.Settings.Default.enableAppIcon)
            {
                // A null or unreadable path throws here, and the default icon stays.
                try { icon = Icon.ExtractAssociatedIcon(this.ps.path); }
                catch { }
            }
            Icon = icon;
            Tag = icon;
            setProcess(ps.process);
        }
        //---------------------------
        //---------------
        // Local methods
        //---------------
        void ProcessForm_Load(object sender, EventArgs e)
        {
            lbPath.Text = "Path: " + ps.path;
            slStatus.Text = "";
            // Each list then holds dataPoint samples and addSample keeps that length, so the chart
            // spans its full width from the first tick; an unseeded list would stay empty, since
            // each Add is followed by RemoveAt(0).
            for (int i = 0; i < DataClass.dataPoint; i++)
            {
                cpuList.Add(-1);
                cpuTotalList.Add(-1);
                memoryList.Add(-1);
                memoryTotalList.Add(-1);
            }
            setTimerTexts(timerMenu);
            setTimerTexts(timedKillMenu);
            setAdvancedMenus();
            // Without the graph the window is only the menu, the labels and the status bar.
            if (!Properties.Settings.Default.enableGraph)
            {
                tableLayoutPanel1.Visible = false;
                // Shrinks the window to the sum of the heights of the parts still shown.
                ClientSize = new Size(ClientSize.Width, menuStrip1.Height + panel1.Height + statusStrip1.Height);
            }
            setChart(chartCpu, "MyAxisY");
            setChart(chartRam, "MyAxisYMB");
            fontSettings();
            setTheme();
            //-----------------------
            toolStripStartMenu.Text = Form1.startMenuText;
            // Started last, so the lists are seeded before the first tick calls addSample.
            timer1.Start();
        }
        void setTheme()
        {
            darkThemeStatus = Properties.Settings.Default.darkTheme;
            Theme.setForm(this);
            Theme.setMenuTheme(menuStrip1);
            Theme.setMenuTheme(statusStrip1);
        }
        void fontSettings()
        {
            classicFontStatus = Properties.Settings.Default.classicFontStyle;
            Theme.setFontSize(this);
            menuStrip1.Font = Theme.getFont(menuStrip1);
            statusStrip1.Font = Theme.getFont(statusStrip1);
            //------------------------
            Font myfont = Theme.getFont(new Button());
            foreach (Chart chart in new Chart[] { chartCpu, chartRam })
            {
                chart.ChartAreas[0].AxisX.LabelStyle.Font = myfont;
                chart.ChartAreas[0].AxisY.LabelStyle.Font = myfont;
                chart.Legends[0].Font = myfont;
            }
        }
        void setStartMenu()
        {
            // Form1 fills the menu; if Form1 is not open or the call fails, the menu stays empty.
            try { ((Form1)Application.OpenForms["Form1"]).buildStartMenu(toolStripStartMenu, Name); }
            catch { }
        }
        void setChart(Chart chart, string axisYFormat)
        {
            chart.ChartAreas[0].AxisY.Minimum = 0;
            // One axis label every 20 points, which is every 20 seconds at one sample a tick.
            chart.ChartAreas[0].AxisX.Interval = 20;
            chart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gray;
            chart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gray;
            // Tokens that chart_FormatNumber turns into its own labels.
            chart.ChartAreas[0].AxisX.LabelStyle.Format = "MyAxisX";
            chart.ChartAreas[0].AxisY.LabelStyle.Format = axisYFormat;
        }
        /// <summary>
        /// Points the panel at a process: the one it opened with, or the one Restart started.
        /// </summary>
        void setProcess(Process process)
        {
            ps.process = process;
            ended = false;
            // Text ends with the pid, which is how Form1 finds this panel.
            Text = ps.appName + " - " + process.Id.ToString();
            lbPid.Text = "PID: " + process.Id.ToString();
            // Resets the CPU baseline, so the first sample of a new process is measured from now.
            lastTime = DateTime.Now;
            // Reading TotalProcessorTime can fail for a process that can't be opened; the old
            // baseline is then kept.
            try { lastTotalProcessorTime = process.TotalProcessorTime; }
            catch { }
        }
        void setAdvancedMenus()
        {
            // The actions that end processes are there only in Advanced Mode.
            killMenu.Visible = Properties.Settings.Default.advancedMode;
            killGroupMenu.Visible = Properties.Settings.Default.advancedMode;
            timedKillMenu.Visible = Properties.Settings.Default.advancedMode;
            restartMenu.Visible = Properties.Settings.Default.advancedMode &&
                Properties.Settings.Default.enableRestart;
        }
        void setTimerTexts(ToolStripMenuItem rootMenu)
        {
            // customTimerInt holds the minutes of timers A to E.
            for (int i = 0; i < 5; i++)
                rootMenu.DropDownItems[i].Text = "Timer " + (char)('A' + i) + " - " +
                    Properties.Settings.Default.customTimerInt[i] + " min";
        }
        //-------------------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (darkThemeStatus != Properties.Settings.Default.darkTheme)
                setTheme();
            if (classicFontStatus != Properties.Settings.Default.classicFontStyle)
                fontSettings();
            // Runs every tick, so switching Advanced Mode shows or hides the kill actions at once.
            setAdvancedMenus();
            refreshValues();
            if (Properties.Settings.Default.enableGraph)
                viewChart();
            countDown();
        }
        void refreshValues()
        {
            // -1 is the no-data marker that ends up in the sample lists.
            double cpu = -1;
            double memory = -1;
            if (!ended)
            {
                try
                {
                    // Refresh drops the values Process caches, so WorkingSet64 and HasExited are
                    // current.
                    ps.process.Refresh();
                    DateTime time = DateTime.Now;
                    TimeSpan totalProcessorTime = ps.process.TotalProcessorTime;
                    // As GraphForm: the processor-time delta over the wall-time delta, divided by
                    // the core count.
                    cpu = (totalProcessorTime.TotalMilliseconds - lastTotalProcessorTime.TotalMilliseconds) /
                        time.Subtract(lastTime).TotalMilliseconds /
                        Environment.ProcessorCount;
                    // For example, 500 ms of processor time over 1000 ms of wall time on 4 cores
                    // gives 500 / 1000 / 4 = 0.125, which becomes 12.5 %; the result is then
                    // clamped to 0–100.
                    cpu *= 100;
                    if (cpu < 0)
                        cpu = 0;
                    if (cpu > 100)
                        cpu = 100;
                    lastTime = time;
                    lastTotalProcessorTime = totalProcessorTime;
                    // Bytes to MB: 52428800 / 1048576 gives 50.0.
                    memory = ps.process.WorkingSet64 / 1048576.0;
                    // When the exit is seen here, the block below replaces this tick's readings
                    // with -1 too.
                    if (ps.process.HasExited)
                        ended = true;
                }
                catch { ended = true; }
            }
            if (ended)
            {
                cpu = -1;
                memory = -1;
                lbCpu.Text = "CPU: -";
                lbMemory.Text = "Memory: -";
            }
            else
            {
                lbCpu.Text = "CPU: " + cpu.ToString("n1") + " %";
                lbMemory.Text = "Memory: " + memory.ToString("n1") + " MB";
            }
            addSample(cpuList, cpu);
            addSample(memoryList, memory);
            // The totals are averages of Form1's last ten samples; with 8192 MB total and 3072 MB
            // available on average, the used memory recorded is 5120.
            addSample(cpuTotalList, cpuTotal.Average());
            // Used memory is the total minus the available average.
            addSample(memoryTotalList, Form1.totalMemoryMB - memoryTotal.Average());
        }
        void addSample(List<double> list, double value)
        {
            // The newest sample goes to the end and the oldest is dropped from index 0, so the
            // count never changes.
            list.Add(value);
            list.RemoveAt(0);
        }
        void viewChart()
        {
            if (Properties.Settings.Default.cpuAutoscale)
                chartCpu.ChartAreas[0].AxisY.Maximum = Double.NaN;
            else chartCpu.ChartAreas[0].AxisY.Maximum = 100;
            if (Properties.Settings.Default.memoryAutoscale)
                chartRam.ChartAreas[0].AxisY.Maximum = Double.NaN;
            else chartRam.ChartAreas[0].AxisY.Maximum = Form1.totalMemoryMB;
            //-------------------
            chartCpu.Series.Clear();
            addSeries(chartCpu, "CPU", colorCpuProcess, cpuList);
            if (Properties.Settings.Default.cpuTotal)
                addSeries(chartCpu, "CPU Total", colorCpuAll, cpuTotalList);
            //-------------------
            chartRam.Series.Clear();
            addSeries(chartRam, "Memory", colorRamProcess, memoryList);
            if (Properties.Settings.Default.memoryTotal)
                addSeries(chartRam, "Memory Total", colorRamAll, memoryTotalList);
        }
        void addSeries(Chart chart, string name, Color color, List<double> list)
        {
            Series series = chart.Series.Add(name);
            series.ChartType = SeriesChartType.FastLine;
            series.Color = color;
            series.BorderWidth = 2;
            foreach (double item in list)
                series.Points.Add(item);
        }
        void countDown()
        {
            // The pre-decrement fires only on the step from 1 to 0, so the alert plays once and a
            // stopped timer at 0 stays idle; a 120-second timer fires on its 120th tick.
            if (timerSeconds > 0 && --timerSeconds == 0)
            {
                uncheckItems(timerMenu);
                if (Properties.Settings.Default.timerAlert)
                {
                    SoundPlayer player = new SoundPlayer(Properties.Resources.alertonly);
                    player.Play();
                }
            }
            if (timedKillSeconds > 0 && --timedKillSeconds == 0)
            {
                uncheckItems(timedKillMenu);
                // Uses the single-process child setting, the same one as the Kill menu.
                killProcessTree(ps.process.Id, Properties.Settings.Default.processKillWithChild);
                if (Properties.Settings.Default.timedKillAlert)
                {
                    SoundPlayer player = new SoundPlayer(Properties.Resources.killprocess);
                    player.Play();
                }
            }
            //--------
            slStatus.Text = "";
            // The status text is rebuilt from scratch every tick.
            if (ended)
                slStatus.Text = "Ended  ";
            if (timerSeconds > 0)
                slStatus.Text += "Timer: " + getTimeText(timerSeconds) + "  ";
            if (timedKillSeconds > 0)
                slStatus.Text += "Timed Kill: " + getTimeText(timedKillSeconds);
        }
        string getTimeText(int seconds)
        {
            // For example, 125 seconds gives "2:" plus "05", that is "2:05".
            return (seconds / 60).ToString() + ":" + (seconds % 60).ToString("00");
        }
        void uncheckItems(ToolStripMenuItem rootMenu)
        {
            foreach (ToolStripMenuItem item in rootMenu.DropDownItems)
                item.Checked = false;
        }
        /// <summary>
        /// Starts the timer of the clicked item and returns its length in seconds, or stops it and
        /// returns 0 when it was already running.
        /// </summary>
        int startTimer(ToolStripMenuItem item)
        {
            // OwnerItem is the parent timer menu, whose first five items map to the customTimerInt
            // entries by index.
            ToolStripMenuItem rootMenu = (ToolStripMenuItem)item.OwnerItem;
            bool running = item.Checked;
            // Clears every item, so only one timer per menu runs. Clicking the running item stops
            // it, and clicking another one switches to it.
            uncheckItems(rootMenu);
            if (running)
                return 0;
            item.Checked = true;
            int index = rootMenu.DropDownItems.IndexOf(item);
            // For example, a third item set to 10 minutes gives 600 seconds.
            return Convert.ToInt32(Properties.Settings.Default.customTimerInt[index]) * 60;
        }
        //-------------------------------------
        // Kill
        //-------------------------------------
        /// <summary>
        /// Kills the process, and with withChild its children and theirs. The whole tree is read
        /// first, since a child whose parent has ended no longer shows under it, and is ended from
        /// the last found back to pid, so the children go before their parents.
        /// </summary>
        void killProcessTree(int pid, bool withChild)
        {
            // pidList grows while the loop walks it, so the search goes breadth-first: if 100 has
            // children 200 and 300, and 200 has child 400, the list is 100, 200, 300, 400, and the
            // kill order is 400, 300, 200, 100.
            List<int> pidList = new List<int>() { pid };
            if (withChild)
                for (int i = 0; i < pidList.Count; i++)
                    pidList.AddRange(getChildren(pidList[i]));
            pidList.Reverse();
            foreach (int item in pidList)
            {
                try
                {
                    // The watched process is killed through its own Process object; the others are
                    // looked up by id. A failure on one pid, for example a process that has
                    // already exited, skips only that pid.
                    if (item == ps.process.Id)
                        ps.process.Kill();
                    else Process.GetProcessById(item).Kill();
                }
                catch { }
            }
        }
        List<int> getChildren(int pid)
        {
            List<int> children = new List<int>();
            try
            {
                // Win32_Process is queried through WMI; pid is an int, so the query holds only
                // digits. Any WMI error returns the list as found so far.
                using (var searcher = new ManagementObjectSearcher(
                    "SELECT ProcessId FROM Win32_Process WHERE ParentProcessId=" + pid.ToString()))
                {
                    foreach (ManagementObject item in searcher.Get())
                        children.Add(Convert.ToInt32(item["ProcessId"]));
                }
            }
            catch { }
            return children;
        }
        string getArguments(int pid)
        {
            string commandLine = null;
            try
            {
                using (var searcher = new ManagementObjectSearcher(
                    "SELECT CommandLine FROM Win32_Process WHERE ProcessId=" + pid.ToString()))
                {
                    // The last row read wins; a pid matches at most one running process.
                    foreach (ManagementObject item in searcher.Get())
                        commandLine = (string)item["CommandLine"];
                }
            }
            catch { }
            if (String.IsNullOrEmpty(commandLine))
                return "";
            // The command line starts with the program, quoted when it holds spaces; the rest are
            // the arguments.
            commandLine = commandLine.Trim();
            int end;
            // "\"C:\\Program Files\\app.exe\" -x" ends just after the closing quote and gives
            // "-x"; "app.exe -x" splits at the first space and also gives "-x".
            if (commandLine.StartsWith("\""))
                end = commandLine.IndexOf('"', 1) + 1;
            else end = commandLine.IndexOf(' ');
            // No space, or a quote that never closes (IndexOf gives -1, so end is 0), means there
            // are no arguments.
            if (end <= 0)
                return "";
            return commandLine.Substring(end).Trim();
        }

        private void killMenu_Click(object sender, EventArgs e)
        {
            // Nothing is killed unless the user confirms.
            if (!SettingsForm.areYouSure("Kill " + Text))
                return;
            killProcessTree(ps.process.Id, Properties.Settings.Default.processKillWithChild);
        }

        private void killGroupMenu_Click(object sender, EventArgs e)
        {
            if (!SettingsForm.areYouSure("Kill Group " + ps.appName))
                return;
            // The group is every process started from the same executable.
            foreach (ProcessStruct item in BuildMenu.getProcessStructList(menuTypeEnum.publicall))
            {
                // Plain string equality on the stored paths decides the group.
                if (item.path == ps.path)
                    killProcessTree(item.process.Id, Properties.Settings.Default.groupKillWithChild);
            }
        }

        private void restartMenu_Click(object sender, EventArgs e)
        {
            if (!SettingsForm.areYouSure("Restart " + Text))
                return;
            // The arguments and the real path must be read while the process still runs; ps.path
            // is lower case, which a case-sensitive file system doesn't find.
            string arguments = getArguments(ps.process.Id);
            string path = ps.path;
            try { path = BuildMenu.GetExecutablePathAboveVista(ps.process.Id); }
            catch { }
            try
            {
                ps.process.Kill();
                // Waits up to one second for the old instance to exit; the new one is started even
                // if the wait runs out.
                ps.process.WaitForExit(1000);
            }
            catch { }
            // The panel follows the new process.
            try { setProcess(Process.Start(new ProcessStartInfo(path, arguments) { UseShellExecute = false })); }
            catch { }
        }
        //-------------------------------------
        private void addGraphMenu_Click(object sender, EventArgs e)
        {
            int pid = ps.process.Id;
            // Changes DataClass.itemList under its lock on a background thread; Join keeps the
            // click handler waiting until the change is done.
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (DataClass.itemList)
                {
                    // A process already on the graph is moved to the newest place instead.
                    if (DataClass.findPid(pid))
                        DataClass.existItemMoveFirst(pid);
                    else DataClass.addProcess(pid);
                }
            });
            newThread.Start();
            newThread.Join();
            // Form1 disables the menu while the graph list is empty, and a disabled item ignores
            // PerformClick.
            Form1.showGraph.Enabled = true;
            Form1.showGraph.PerformClick();
        }

        private void timerMenus_DropDownOpening(object sender, EventArgs e)
        {
            setTimerTexts((ToolStripMenuItem)sender);
        }
        private void timerItems_Click(object sender, EventArgs e)
        {
            timerSeconds = startTimer((ToolStripMenuItem)sender);
        }
        private void timedKillItems_Click(object sender, EventArgs e)
        {
            timedKillSeconds = startTimer((ToolStripMenuItem)sender);
        }

        private void chart_FormatNumber(object sender, FormatNumberEventArgs e)
        {
            // Only axis labels are rewritten; other numbers keep the chart's own formatting.
            if (e.ElementType != ChartElementType.AxisLabels)
                return;
            // Points are added without X values, so X is the 1-based point number and 61 is the
            // newest sample.
            if (e.Format == "MyAxisX")
            {
                // With dataPoint 61, point 41 is labelled "-20s" and point 61 is labelled "Now".
                if (e.Value == DataClass.dataPoint)
                    e.LocalizedValue = "Now";
                else
                    e.LocalizedValue = "-" + (DataClass.dataPoint - e.Value).ToString() + "s";
            }
            if (e.Format == "MyAxisY")
                e.LocalizedValue = e.Value.ToString() + "%";
            if (e.Format == "MyAxisYMB")
                e.LocalizedValue = e.Value.ToString("n0") + " MB";
        }

        private void toolStripStartMenu_DropDownOpening(object sender, EventArgs e)
        {
            // Cleared first, so each opening rebuilds the menu from Form1 instead of adding
            // duplicates.
            toolStripStartMenu.DropDownItems.Clear();
            setStartMenu();
        }
    }
}
