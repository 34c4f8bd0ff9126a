/*
 * Shows a column chart of the running processes with the highest CPU use, at most maxProcess of
 * them, each with a CPU column and a RAM column in percent, redrawn on each timer tick while the
 * form is visible. getProcessList samples every process's total processor time and turns the
 * change since the sample kept in lastSampleList into a CPU share, and its working set into a
 * share of all memory. viewChart then rebuilds both series from that sorted list. The load handler
 * takes a first sample as the baseline, each tick re-applies theme and font when their settings
 * have changed, and closing only hides the form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myprocesses
{
    public partial class SequenceForm : Form
    {
        /// <summary>
        /// Parsed from HTML colour strings in the settings; viewChart assigns them to the series on
        /// every redraw, so a new value shows from the next tick on.
        /// </summary>
        public static Color seqFormCpuColor = ColorTranslator.FromHtml(Properties.Settings.Default.seqFormCpuColor);
        public static Color seqFormRamColor = ColorTranslator.FromHtml(Properties.Settings.Default.seqFormRamColor);
        //-------------------
        const int maxProcess = 15;
        /// <summary>
        /// Keys into chart1.Series; viewChart looks up both series by these names.
        /// </summary>
        const string cpuSeriesName = "CPU";
        const string ramSeriesName = "RAM";
        //-------------------
        bool classicFontStatus = false;
        /// <summary>
        /// These flags hold the setting values last applied, so timer1_Tick can tell when another
        /// form has changed them.
        /// </summary>
        bool darkThemeStatus = false;
        //-------------------
        // The previous sample of every running process by pid. CPU use is the change since then,
        // so a process seen for the first time shows 0 %.
        Dictionary<int, sampleStruct> lastSampleList = new Dictionary<int, sampleStruct>();
        //---------------------------

        public SequenceForm()
        {
            InitializeComponent();
        }
        //---------------------------
        //---------------------------
        // Called by GraphForm too
        //---------------------------
        public static void saveChartAsImage(Chart chart, string name)
        {
            // If the folder is missing, the user is asked once, can set it on the settings tab,
            // and the folder is checked again; on No, or if it still doesn't exist, nothing is
            // saved.
            if (!Directory.Exists(Properties.Settings.Default.imageFolder))
            {
                if (MessageBox.Show("The image folder does not exist: \"" +
                    Properties.Settings.Default.imageFolder + "\"" + Environment.NewLine +
                    "Do you want to set it?", "Save Image",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                using (var f = new SettingsForm(settingsTabEnum.others))
                    f.ShowDialog();
                if (!Directory.Exists(Properties.Settings.Default.imageFolder))
                    return;
            }
            // E.g. graph8_2026-12-14_11-30-05.png
            string fileName = name + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".png";
            // The timestamp goes down to the second, so the file name is unique per second for
            // each name.
            chart.SaveImage(Path.Combine(Properties.Settings.Default.imageFolder, fileName), ChartImageFormat.Png);
        }
        //---------------
        // Local methods
        //---------------
        void SequenceForm_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.lineiconmulti;
            Text = "First 15 Graph";
            slPlaceholder.Text = "";
            toolStripStartMenu.Text = "Start";
            setChart();
            fontSettings();
            setTheme();
            // The first sample is the baseline, so the first tick already shows real values.
            getProcessList();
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
            // If Form1 isn't open, the cast yields null and the call throws; the exception is
            // swallowed and the drop-down stays empty.
            try { ((Form1)Application.OpenForms["Form1"]).buildStartMenu(toolStripStartMenu, Name); }
            catch { }
        }
        void setChart()
        {
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            // Every column pair gets its process name under it.
            chart1.ChartAreas[0].AxisX.Interval = 1;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisX.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisY.LineColor = Color.Gray;
            // "MyAxisY" is a token that chart1_FormatNumber recognises, not a format string.
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "MyAxisY";
            chart1.Legends[0].Docking = Docking.Top;
        }
        List<seqItemStruct> getProcessList()
        {
            var newSampleList = new Dictionary<int, sampleStruct>();
            var processList = new List<seqItemStruct>();
            foreach (Process process in Process.GetProcesses())
            {
                // Processes that can't be read (access denied, or exited meanwhile) are left out.
                try
                {
                    // The time is read per process, so each CPU value divides by that process's
                    // own interval between samples.
                    var sample = new sampleStruct();
                    sample.time = DateTime.Now;
                    sample.totalProcessorTime = process.TotalProcessorTime;
                    var item = new seqItemStruct();
                    item.processName = process.ProcessName;
                    sampleStruct lastSample;
                    // E.g. 200 ms more processor time over 1000 ms of wall time on 4 cores: 200 /
                    // 1000 / 4 = 0.05, times 100 gives 5 %. The result is then clamped to the
                    // range 0 to 100.
                    if (lastSampleList.TryGetValue(process.Id, out lastSample))
                    {
                        // As in GraphForm: the processor-time delta over the wall-time delta,
                        // divided by the core count.
                        item.cpu = (sample.totalProcessorTime.TotalMilliseconds -
                            lastSample.totalProcessorTime.TotalMilliseconds) /
                            sample.time.Subtract(lastSample.time).TotalMilliseconds /
                            Environment.ProcessorCount;
                        item.cpu *= 100;
                        if (item.cpu < 0)
                            item.cpu = 0;
                        if (item.cpu > 100)
                            item.cpu = 100;
                    }
                    // Working set as a share of all memory.
                    item.ram = process.WorkingSet64 / 1048576.0 * 100 / Form1.totalMemoryMB;
                    // A process that threw before this line gets no sample, so on its next
                    // successful read it again shows 0 % CPU.
                    newSampleList[process.Id] = sample;
                    processList.Add(item);
                }
                catch { }
                // Reached whether or not the reads above threw, because the catch is empty.
                process.Dispose();
            }
            // Exited processes drop out of the samples here.
            lastSampleList = newSampleList;
            // Equal CPU use (mostly 0 %) is ordered by memory.
            return processList.OrderByDescending(x => x.cpu).
                ThenByDescending(x => x.ram).Take(maxProcess).ToList();
        }
        void viewChart(List<seqItemStruct> processList)
        {
            chart1.Series[cpuSeriesName].Color = seqFormCpuColor;
            chart1.Series[ramSeriesName].Color = seqFormRamColor;
            // The points are cleared first so the chart holds only the current list, in its
            // CPU-then-RAM order from left to right.
            chart1.Series[cpuSeriesName].Points.Clear();
            chart1.Series[ramSeriesName].Points.Clear();
            foreach (var item in processList)
            {
                string processName = item.processName;
                // Cut as in GraphForm: over 15 characters, 15 plus "...".
                if (processName.Length > 15)
                    processName = processName.Remove(15) + "...";
                chart1.Series[cpuSeriesName].Points.AddXY(processName, item.cpu);
                chart1.Series[ramSeriesName].Points.AddXY(processName, item.ram);
            }
        }
        //-------------------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Theme and font settings can be changed from other forms.
            if (darkThemeStatus != Properties.Settings.Default.darkTheme)
                setTheme();
            if (classicFontStatus != Properties.Settings.Default.classicFontStyle)
                fontSettings();
            // Any exception skips this redraw and leaves the previous points on the chart.
            try { viewChart(getProcessList()); }
            catch { }
        }

        private void chart1_FormatNumber(object sender, FormatNumberEventArgs e)
        {
            if (e.Format == "MyAxisY" &&
                e.ElementType == ChartElementType.AxisLabels)
            {
                // Only Y-axis labels carry the token, so e.g. a label value of 25 becomes "25%"
                // for both the CPU and the RAM scale.
                e.LocalizedValue = e.Value.ToString() + "%";
            }
        }

        private void saveMenu_Click(object sender, EventArgs e)
        {
            saveChartAsImage(chart1, "graph15");
        }

        private void toolStripStartMenu_DropDownOpening(object sender, EventArgs e)
        {
            toolStripStartMenu.DropDownItems.Clear();
            setStartMenu();
        }

        /// <summary>
        /// The timer also stops when the close handler hides the form, and it starts again when
        /// Form1 shows the form.
        /// </summary>
        private void SequenceForm_VisibleChanged(object sender, EventArgs e)
        {
            // Samples are taken only while the form is shown.
            timer1.Enabled = Visible;
        }

        private void SequenceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the form: Form1's showF15GraphMenu_Click finds this instance in
            // Application.OpenForms and shows it again.
            e.Cancel = true;
            Hide();
        }
        //------------------------
        private struct sampleStruct
        {
            public DateTime time;
            public TimeSpan totalProcessorTime;
        }
        /// <summary>
        /// One column pair on the chart; cpu keeps its default 0 when the process has no earlier
        /// sample.
        /// </summary>
        private struct seqItemStruct
        {
            public string processName;
            public double cpu;
            public double ram;
        }
    }
}
