/*
 * Loads the processor on purpose and charts the effect. The user picks a thread count, Start
 * launches that many spinning background threads, and Stop sets a shared volatile flag and joins
 * them. A one-second timer samples this process's processor time and the total CPU figure into two
 * fixed-length sliding lists, then redraws both series and the status text from them. The thread
 * list doubles as the running state, so setMenuStatus enables Threads and Start only while it is
 * empty and Stop only while it is not.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myprocesses
{
    public partial class CpuStressForm : Form
    {
        /// <summary>
        /// Public and static, read once when the class is first used; viewChart assigns them to the
        /// series on every tick, so a change to either field shows at the next redraw.
        /// </summary>
        public static Color currentColor = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuProcess);
        public static Color totalColor = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuAll);
        //-------------------
        const string currentSeriesName = "This Program";
        /// <summary>
        /// Both names must match the Series names set in the designer, because viewChart indexes
        /// chart1.Series by them and also uses them to label the status bar.
        /// </summary>
        const string totalSeriesName = "CPU Total";
        //-------------------
        bool classicFontStatus = false;
        /// <summary>
        /// These record the settings last applied by fontSettings and setTheme, so timer1_Tick can
        /// tell when another form has changed them.
        /// </summary>
        bool darkThemeStatus = false;
        //-------------------
        int threadCount = 1;
        // Read by the busy threads on every turn; volatile, so they see the change at once.
        volatile bool stopThreads = false;
        /// <summary>
        /// Holds the busy threads started by startThreads. It is empty exactly when no load is
        /// running.
        /// </summary>
        List<Thread> threadList = new List<Thread>();
        //-------------------
        Process currentProcess = Process.GetCurrentProcess();
        /// <summary>
        /// Baseline for refreshLists: each tick measures the processor time used since these were
        /// stored, then replaces them. The first delta is taken from the moment the form loaded.
        /// </summary>
        DateTime lastTime;
        TimeSpan lastTotalProcessorTime;
        /// <summary>
        /// Sliding windows of percentages, oldest first, each DataClass.dataPoint long after load.
        /// Each tick appends one value and drops index 0.
        /// </summary>
        List<double> currentCpuList = new List<double>();
        List<double> totalCpuList = new List<double>();
        //---------------------------

        public CpuStressForm()
        {
            InitializeComponent();
        }
        //---------------
        // Local methods
        //---------------
        void CpuStressForm_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.iconmulti;
            Text = "CPU Stress";
            slPlaceholder.Text = "";
            toolStripStartMenu.Text = "Start";
            // 61 samples slide as in GraphForm; -1 marks a sample with no data.
            for (int i = 0; i < DataClass.dataPoint; i++)
            {
                currentCpuList.Add(-1);
                totalCpuList.Add(-1);
            }
            lastTime = DateTime.Now;
            lastTotalProcessorTime = currentProcess.TotalProcessorTime;
            buildThreadsMenu();
            setMenuStatus();
            setChart();
            fontSettings();
            setTheme();
            // Started last, so the first tick finds the lists filled and the baseline set.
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
            chart1.ChartAreas[0].AxisX.LabelStyle.Font = myfont;
            chart1.ChartAreas[0].AxisY.LabelStyle.Font = myfont;
            chart1.Legends[0].Font = myfont;
        }
        void setStartMenu()
        {
            // If Form1 is not open, the lookup yields null and the resulting exception is
            // swallowed.
            try { ((Form1)Application.OpenForms["Form1"]).buildStartMenu(toolStripStartMenu, Name); }
            catch { }
        }
        void setChart()
        {
            // The fixed 0 to 100 range matches the clamping in refreshLists, so every sample falls
            // inside the plot.
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisY.Maximum = 100;
            chart1.ChartAreas[0].AxisX.Interval = 20;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisX.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisY.LineColor = Color.Gray;
            // "MyAxisX" and "MyAxisY" are tokens that chart1_FormatNumber recognises, not format
            // strings.
            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "MyAxisX";
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "MyAxisY";
            chart1.Legends[0].Docking = Docking.Top;
        }
        void buildThreadsMenu()
        {
            threadsMenu.DropDownItems.Clear();
            // One entry per logical processor, 1 to Environment.ProcessorCount, with the current
            // threadCount checked. Each Tag holds the count as a boxed int for
            // threadsMenu_DropDownItemClicked. On an 8-processor machine this gives items 1
            // through 8.
            for (int i = 1; i <= Environment.ProcessorCount; i++)
            {
                var menu = new ToolStripMenuItem();
                menu.Text = i.ToString();
                menu.Tag = i;
                menu.Checked = i == threadCount;
                threadsMenu.DropDownItems.Add(menu);
            }
        }
        void setMenuStatus()
        {
            threadsMenu.Text = "Threads: " + threadCount.ToString();
            // The thread count is chosen while stopped.
            threadsMenu.Enabled = !threadList.Any();
            startMenu.Enabled = !threadList.Any();
            stopMenu.Enabled = threadList.Any();
        }
        void startThreads()
        {
            // stopThreadList leaves the flag true, so it must be cleared before new threads start;
            // otherwise they would exit at once.
            stopThreads = false;
            for (int i = 0; i < threadCount; i++)
            {
                // Each thread keeps one core busy until stopThreads is set.
                Thread newThread = new Thread(delegate ()
                {
                    // The volatile read on each turn is the only work, so each thread occupies a
                    // whole core until the flag turns true.
                    while (!stopThreads) { }
                });
                // Background threads do not keep the process alive if it ends without
                // stopThreadList.
                newThread.IsBackground = true;
                newThread.Start();
                threadList.Add(newThread);
            }
        }
        void stopThreadList()
        {
            // Join on the UI thread returns as soon as each loop sees the flag. Clearing the list
            // afterwards is what makes setMenuStatus treat the load as stopped.
            stopThreads = true;
            foreach (var thread in threadList)
                thread.Join();
            threadList.Clear();
        }
        void refreshLists()
        {
            // This program's share of all cores since the last tick, as in GraphForm.
            DateTime time = DateTime.Now;
            TimeSpan totalProcessorTime = currentProcess.TotalProcessorTime;
            // Processor time used is divided by the wall time elapsed and by the core count.
            // Example: 1500 ms of processor time over 1000 ms on 4 cores gives 1500 / 1000 / 4 =
            // 0.375, which becomes 37.5 after the multiply.
            double value = (totalProcessorTime.TotalMilliseconds -
                lastTotalProcessorTime.TotalMilliseconds) /
                time.Subtract(lastTime).TotalMilliseconds /
                Environment.ProcessorCount;
            value *= 100;
            if (value < 0)
                value = 0;
            if (value > 100)
                value = 100;
            lastTime = time;
            lastTotalProcessorTime = totalProcessorTime;
            // Add followed by RemoveAt(0) keeps the length constant, so viewChart can index every
            // position.
            currentCpuList.Add(value);
            currentCpuList.RemoveAt(0);
            //--------------------
            // Form1 keeps the last samples of the total CPU %.
            value = ProcessForm.cpuTotal.Average();
            // If ProcessForm.cpuTotal is empty, Average throws, and the catch in timer1_Tick skips
            // the total and the redraw for that tick; the program's own list has already shifted
            // by then.
            if (value < 0)
                value = 0;
            if (value > 100)
                value = 100;
            totalCpuList.Add(value);
            totalCpuList.RemoveAt(0);
        }
        /// <summary>
        /// Rebuilds both series from scratch each tick, with point i taken from list index i, so
        /// the newest sample is the rightmost point. The status text reads index 60, the last slot
        /// when the lists hold 61 samples.
        /// </summary>
        void viewChart()
        {
            chart1.Series[currentSeriesName].Color = currentColor;
            chart1.Series[totalSeriesName].Color = totalColor;
            chart1.Series[currentSeriesName].Points.Clear();
            chart1.Series[totalSeriesName].Points.Clear();
            for (int i = 0; i < DataClass.dataPoint; i++)
            {
                chart1.Series[currentSeriesName].Points.Add(currentCpuList[i]);
                chart1.Series[totalSeriesName].Points.Add(totalCpuList[i]);
            }
            //--------
            slCpu.Text = currentSeriesName + ": " + currentCpuList[60].ToString("n0") + "% - " +
                totalSeriesName + ": " + totalCpuList[60].ToString("n0") + "%";
        }
        //-------------------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Theme and font settings can be changed from other forms.
            if (darkThemeStatus != Properties.Settings.Default.darkTheme)
                setTheme();
            if (classicFontStatus != Properties.Settings.Default.classicFontStyle)
                fontSettings();
            // A failure in sampling or drawing skips only this redraw. The timer keeps running and
            // the next tick tries again.
            try
            {
                refreshLists();
                viewChart();
            }
            catch { }
        }

        /// <summary>
        /// Replaces the axis label text for the two token formats set in setChart. Other formats
        /// and elements keep the chart's default text.
        /// </summary>
        private void chart1_FormatNumber(object sender, FormatNumberEventArgs e)
        {
            // With 61 points, a label value of 41 becomes -20s and 61 becomes Now. Each step reads
            // as one second because the timer ticks every 1000 ms.
            if (e.Format == "MyAxisX" &&
                e.ElementType == ChartElementType.AxisLabels)
            {
                // Points have no X values, so X is the 1-based point number and 61 is the newest.
                if (e.Value == DataClass.dataPoint)
                    e.LocalizedValue = "Now";
                else
                    e.LocalizedValue = "-" + (DataClass.dataPoint - e.Value).ToString() + "s";
            }
            if (e.Format == "MyAxisY" &&
                e.ElementType == ChartElementType.AxisLabels)
            {
                e.LocalizedValue = e.Value.ToString() + "%";
            }
        }

        private void threadsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // If the clicked item's Tag is not an int, threadCount stays unchanged and the method
            // returns before any check mark moves.
            try { threadCount = (int)e.ClickedItem.Tag; }
            catch { return; }
            foreach (ToolStripMenuItem item in threadsMenu.DropDownItems)
                item.Checked = item == e.ClickedItem;
            setMenuStatus();
        }

        private void startMenu_Click(object sender, EventArgs e)
        {
            startThreads();
            setMenuStatus();
        }

        private void stopMenu_Click(object sender, EventArgs e)
        {
            stopThreadList();
            setMenuStatus();
        }

        private void toolStripStartMenu_DropDownOpening(object sender, EventArgs e)
        {
            toolStripStartMenu.DropDownItems.Clear();
            setStartMenu();
        }

        private void CpuStressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is disposed after closing, so its threads must not outlive it.
            timer1.Stop();
            stopThreadList();
        }
    }
}
