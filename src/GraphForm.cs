/*
 * Plots a rolling CPU-usage history for every entry in the shared DataClass.itemList, with
 * optional CPU and RAM total lines, refreshed by a one-second timer. On each tick it first
 * re-applies theme or font if those settings changed. Then, under a lock on the list, it appends a
 * new sample to each entry's history and to the total lists, and rebuilds the chart unless paused.
 * Menus that list entries (Remove, Enable, Only, Stats, Open Process) read or change the list on a
 * short background thread that takes the same lock; the UI thread joins that thread before
 * touching any controls. Static fields carry the axis maximum, topmost and total-view choices over
 * to later instances. Closing only hides the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myprocesses
{
    public partial class GraphForm : Form
    {
        /// <summary>
        /// Used as item texts when the Enable menu is built, and compared again in the click
        /// handlers to tell these two special items apart from entry items.
        /// </summary>
        const string enableAllText = "Enable All";
        const string onlyText = "Only";
        //-------------------
        const double totalMaxPercent = 99.5; // %
        //-------------------
        bool classicFontStatus = false;
        /// <summary>
        /// Holds the dark-theme setting as it was last applied; the classic-font field above works
        /// the same way. Each timer tick compares both with the live settings and re-applies only
        /// on a change.
        /// </summary>
        bool darkThemeStatus = false;
        //-------------------
        static double axisMax = Double.NaN;
        //---------------------------
        static bool topmost = false;
        /// <summary>
        /// Static, so a later instance restores these check states in Load; clearMenu_Click and
        /// viewTotalMenu_Click keep them in step with the menu checks.
        /// </summary>
        static bool viewCpuTotal = false;
        static bool viewRamTotal = false;
        //---------------------------------------------------
        public enum defaultGraphFormMenuEnum
        {
            /// <summary>
            /// Values are stored as an int setting. selectLeftClickCtxMenu_DropDownOpening numbers
            /// the context items by position, skipping Top, the separator and the selector itself,
            /// so this order must match the order of those items: View CPU Total 0, View RAM Total
            /// 1, Legend 2, Pause 3.
            /// </summary>
            viewCPUTotal,
            viewRAMTotal,
            legend,
            pause,
        }
        //---------------------------

        public GraphForm()
        {
            InitializeComponent();
        }
        //---------------------------
        //---------------
        // Local methods
        //---------------
        void GraphForm_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.lineiconmulti;
            Text = "Selected 8 Graph";
            slPlaceholder.Text = "";
            pauseMenu.Text = "Pause";
            BuildMenu.menuSetEmpty(openProcessMenu);
            // Must come before the timer starts, because refreshTotalList removes index 0 on every
            // tick and viewGraphList reads indexes 0 to dataPoint-1 of both total lists.
            initTotalLists();
            chart1.Series.Clear();
            // Restores the choices kept in static fields from any earlier instance.
            TopMost = topmost;
            topMenu.Checked = topmost;
            viewCPUTotalMenu.Checked = viewCpuTotal;
            viewRAMTotalMenu.Checked = viewRamTotal;
            // Size and position come from the values savePositionMenu_Click stored.
            Size = new Size(Properties.Settings.Default.graphFormWidth, Properties.Settings.Default.graphFormHeight);
            Location = new Point(Properties.Settings.Default.graphFormPosx, Properties.Settings.Default.graphFormPosy);
            setAxisMaxMenuChecked();
            setChart();
            fontSettings();
            setTheme();
            // Sets every history point of every entry, and both total lists, to -1, so the graph
            // starts with no readings.
            clearChart();
            // Stays off until the user starts resizing, so there is nothing to save until then.
            savePositionMenu.Enabled = false;
            //-----------------------
            toolStripStartMenu.Text = "Start";
            // Sampling begins only here, after the total lists have their full length.
            timer1.Start();
        }
        void setTheme()
        {
            darkThemeStatus = Properties.Settings.Default.darkTheme;
            Theme.setForm(this);
            Theme.setMenuTheme(contextMenuStrip1);
            Theme.setMenuTheme(menuStrip1);
            Theme.setMenuTheme(statusStrip1);
        }
        /// <summary>
        /// Menus and status bar get fonts for their own control types, while all chart text gets
        /// the font Theme returns for a throwaway Button.
        /// </summary>
        void fontSettings()
        {
            classicFontStatus = Properties.Settings.Default.classicFontStyle;
            Theme.setFontSize(this);
            menuStrip1.Font = Theme.getFont(menuStrip1);
            contextMenuStrip1.Font = Theme.getFont(contextMenuStrip1);
            statusStrip1.Font = Theme.getFont(statusStrip1);
            //------------------------
            Font myfont = Theme.getFont(new Button());
            chart1.ChartAreas[0].AxisX.LabelStyle.Font = myfont;
            chart1.ChartAreas[0].AxisY.LabelStyle.Font = myfont;
            chart1.Legends[0].Font = myfont;
        }
        void setStartMenu()
        {
            // Application.OpenForms returns null when no form named Form1 is open. The call on
            // null then throws, and the empty catch leaves the Start menu empty, as
            // toolStripStartMenu_DropDownOpening cleared it.
            try { ((Form1)Application.OpenForms["Form1"]).buildStartMenu(toolStripStartMenu, Name); }
            catch { }
        }
        void setAxisMaxMenuChecked()
        {
            // NaN stands for automatic scaling, set by the Auto item.
            if (Double.IsNaN(axisMax))
            {
                autoMenu.Checked = true;
                return;
            }
            foreach (var item in axisMaxMenu.DropDownItems)
            {
                if (item is ToolStripSeparator)
                    continue;
                var menu = (ToolStripMenuItem)item;
                // Matches on a substring, so it depends on the ascending item order: for axisMax 5
                // the item "5 %" is found and the loop returns before "50 %"; for 8, "8 %" comes
                // before "80 %".
                if (menu.Text.Contains(((int)axisMax).ToString()))
                {
                    menu.Checked = true;
                    return;
                }
            }
        }
        void setChart()
        {
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisX.IsMarginVisible = false;
            chart1.ChartAreas[0].AxisX.Interval = 20;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisX.LineColor = Color.Gray;
            chart1.ChartAreas[0].AxisY.LineColor = Color.Gray;
            // These are not real format strings. They are markers that chart1_FormatNumber
            // recognises so it can write its own axis labels.
            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "MyAxisX";
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "MyAxisY";
            // Leaves a 2% strip on the right of the chart area.
            chart1.ChartAreas[0].Position = new ElementPosition(0f, 0f, 98f, 100f);
            chart1.Legends[0].BorderColor = Color.Gray;
            chart1.Legends[0].BorderWidth = 5;
            chart1.Legends[0].Docking = Docking.Left;
        }
        void refreshGraphList()
        {
            // Each entry's history list keeps a constant length: one value is appended and the
            // oldest is removed on every tick. A value of -1 marks a tick with no reading.
            for (int i = 0; i < DataClass.itemList.Count; i++)
            {
                // Killed
                if (DataClass.itemList[i].killed)
                {
                    // Killed entries are no longer read, but they still advance, so their line
                    // stays aligned with the others in time.
                    DataClass.itemList[i].cpuPercentList.Add(-1);
                    DataClass.itemList[i].cpuPercentList.RemoveAt(0);
                    continue;
                }
                //------------
                try
                {
                    // The wall-clock time is taken just before the processor time, so the pair
                    // describes the same moment for the next tick's difference.
                    DateTime lastTime = DateTime.Now;
                    TimeSpan lastTotalProcessorTime = DataClass.itemList[i].process.TotalProcessorTime;
                    // Mono reads an ended process's time as 0 where Windows throws.
                    if (DataClass.itemList[i].process.HasExited)
                        throw new InvalidOperationException();
                    // CPU share since the previous sample, spread over all cores. For example,
                    // with 2000 ms processor time before, 2500 ms now, 1000 ms of wall time and 4
                    // processors: 500 / 1000 / 4 = 0.125, which becomes 12.5% after the next line.
                    Double value = (lastTotalProcessorTime.TotalMilliseconds -
                        DataClass.itemList[i].lastTotalProcessorTime.TotalMilliseconds) /
                        lastTime.Subtract(DataClass.itemList[i].lastTime).TotalMilliseconds /
                        Environment.ProcessorCount;

                    value *= 100;

                    // Clamped to 0..100, so timing jitter cannot put a point outside the axis
                    // range.
                    if (value < 0)
                        value = 0;
                    if (value > 100)
                        value = 100;

                    DataClass.itemList[i].cpuPercentList.Add(value);
                    DataClass.itemList[i].cpuPercentList.RemoveAt(0);

                    // The entry is copied out, updated and stored back, so the new baseline
                    // persists in the list for the next tick.
                    var myItemStruct = DataClass.itemList[i];
                    myItemStruct.lastTime = lastTime;
                    myItemStruct.lastTotalProcessorTime = lastTotalProcessorTime;
                    DataClass.itemList[i] = myItemStruct;
                }
                catch
                {
                    // Any failure to read the process, including the HasExited throw above, marks
                    // the entry killed from now on and records -1 for this tick.
                    DataClass.setItemKilled(i);
                    DataClass.itemList[i].cpuPercentList.Add(-1);
                    DataClass.itemList[i].cpuPercentList.RemoveAt(0);
                }
            }
        }

        void viewGraphList()
        {
            // The chart is rebuilt from scratch each time. Series are added in list order, so
            // series index i matches itemList index i, which setSeries relies on.
            chart1.Series.Clear();
            //-------------------
            for (int i = 0; i < DataClass.itemList.Count; i++)
            {
                chart1.Series.Add(getSeriesName(DataClass.itemList[i]));
                //------------
                setSeries(i, DataClass.itemList[i]);
                foreach (var item in DataClass.itemList[i].cpuPercentList)
                    chart1.Series[i].Points.Add(item);
                // Disabled entries keep their series and data but are not drawn.
                chart1.Series[i].Enabled = DataClass.itemList[i].enabled;
            }
            //-------------------
            // CPU - RAM Total
            //-------------------
            if (viewCPUTotalMenu.Checked)
            {
                string title = "CPU Total";
                chart1.Series.Add(title);
                setTotalSeries(title, SequenceForm.seqFormCpuColor);
                // The total series are looked up by title rather than index, because they come
                // after a variable number of entry series.
                for (int i = 0; i < DataClass.dataPoint; i++)
                    chart1.Series[title].Points.Add(DataClass.totalCpuList[i]);
            }
            //-------------------
            if (viewRAMTotalMenu.Checked)
            {
                string title = "RAM Total";
                chart1.Series.Add(title);
                setTotalSeries(title, SequenceForm.seqFormRamColor);
                for (int i = 0; i < DataClass.dataPoint; i++)
                    chart1.Series[title].Points.Add(DataClass.totalRamList[i]);
            }
        }
        void setTotalSeries(string seriesName, Color color)
        {
            // Totals use FastLine, while entries use Spline in setSeries.
            chart1.Series[seriesName].ChartType = SeriesChartType.FastLine;
            chart1.Series[seriesName].Color = color;
            // Follows the Legend menu check on every rebuild, so toggling the legend takes effect
            // at the next tick.
            chart1.Series[seriesName].IsVisibleInLegend = legendMenu.Checked;
            chart1.Series[seriesName].ToolTip = seriesName;
            setSeriesLine(seriesName);
        }
        string getSeriesName(itemStruct itemStruct)
        {
            string processName = itemStruct.processName;
            // Long names are cut to 15 characters plus an ellipsis: a 21-character name
            // "averyveryverylongname" with pid 42 becomes "averyveryverylo... - 42". The tooltip
            // in setSeries keeps the full name.
            if (processName.Length > 15)
                processName = processName.Remove(15) + "...";
            return processName + " - " + itemStruct.pid.ToString();
        }
        void setSeries(int index, itemStruct itemStruct)
        {
            chart1.Series[index].ChartType = SeriesChartType.Spline;
            chart1.Series[index].Color = itemStruct.color;
            chart1.Series[index].IsVisibleInLegend = legendMenu.Checked;
            chart1.Series[index].ToolTip = itemStruct.processName +
                " - " + itemStruct.pid.ToString();
            setSeriesLine(chart1.Series[index].Name);
        }
        void setSeriesLine(string seriesName)
        {
            // Lines are 4 pixels wide once the chart is larger than 600 by 360, otherwise 3.
            // Because series are rebuilt each tick, a resize shows its effect at the next redraw.
            if (chart1.ClientSize.Width > 600 &&
                chart1.ClientSize.Height > 360)
                chart1.Series[seriesName].BorderWidth = 4;
            else
                chart1.Series[seriesName].BorderWidth = 3;
        }
        //-------------------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The settings may be changed by another form, so they are polled here instead of
            // being pushed to this one.
            if (darkThemeStatus != Properties.Settings.Default.darkTheme)
                setTheme();
            if (classicFontStatus != Properties.Settings.Default.classicFontStyle)
                fontSettings();
            // Every read or change of itemList in this form takes a lock on this same list object.
            lock (DataClass.itemList)
            {
                try
                {
                    // NaN leaves the Y maximum on automatic scaling.
                    chart1.ChartAreas[0].AxisY.Maximum = axisMax;
                    refreshGraphList();
                    refreshTotalList();
                    // While paused, sampling and the totals still advance and only the drawing
                    // stops, so resuming shows the latest window straight away.
                    if (!pauseMenu.Checked)
                        viewGraphList();
                    timerExtension();
                }
                catch { }
            }
        }
        //--------------
        void timerExtension()
        {
            // Under 10% the CPU figure gets one decimal, otherwise none: 7.24 shows "CPU: 7.2%",
            // 42.6 shows "CPU: 43%".
            double cpuAverage = ProcessForm.cpuTotal.Average();
            slCpu.Text = "CPU: ";
            if (cpuAverage < 10)
                slCpu.Text += cpuAverage.ToString("n1");
            else
                slCpu.Text += cpuAverage.ToString("n0");
            slCpu.Text += "%";
            //--------
            slRam.Text = "RAM: ";
            // The total minus the averaged ProcessForm.memoryTotal is shown as the used amount.
            // With 16000 MB total and an average of 4000, the label reads "RAM: 75 % - 12,000 MB"
            // (grouping follows the current culture).
            slRam.Text += ((Form1.totalMemoryMB -
                ProcessForm.memoryTotal.Average()) * 100 /
                Form1.totalMemoryMB).ToString("n0");
            slRam.Text += " % - ";
            slRam.Text += (Form1.totalMemoryMB -
                ProcessForm.memoryTotal.Average()).ToString("n0");
            slRam.Text += " MB  ";
        }
        //--------------
        void refreshTotalList()
        {
            // Both totals are clamped to 0..totalMaxPercent (99.5). Like the per-entry lists, each
            // total list appends one value and drops its oldest, so its length stays at dataPoint.
            double value = ProcessForm.cpuTotal.Average();
            if (value < 0)
                value = 0;
            if (value > totalMaxPercent)
                value = totalMaxPercent;
            DataClass.totalCpuList.Add(value);
            DataClass.totalCpuList.RemoveAt(0);
            //--------------------
            value = (Form1.totalMemoryMB - ProcessForm.memoryTotal.Average()) * 100 / Form1.totalMemoryMB;
            if (value < 0)
                value = 0;
            if (value > totalMaxPercent)
                value = totalMaxPercent;
            DataClass.totalRamList.Add(value);
            DataClass.totalRamList.RemoveAt(0);
        }
        //------------------------
        void clearMenu_Click(object sender, EventArgs e)
        {
            // The totals are unchecked, and their statics updated, instead of being cleared;
            // unlike clearChart, the total lists themselves keep their values.
            viewCPUTotalMenu.Checked = false;
            viewRAMTotalMenu.Checked = false;
            viewCpuTotal = viewCPUTotalMenu.Checked;
            viewRamTotal = viewRAMTotalMenu.Checked;
            //-----------------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (DataClass.itemList)
                {
                    foreach (itemStruct item in DataClass.itemList)
                        for (int i = 0; i < item.cpuPercentList.Count; i++)
                            item.cpuPercentList[i] = -1;
                }
            });
            // Join makes the UI thread wait until the histories are reset under the lock before it
            // continues.
            newThread.Start();
            newThread.Join();
            //-----------------
            if (pauseMenu.Checked)
                pauseMenu.PerformClick();
        }
        void clearChart()
        {
            // Runs without taking the lock; it is called from Load, before the timer starts.
            foreach (itemStruct item in DataClass.itemList)
                for (int i = 0; i < item.cpuPercentList.Count; i++)
                    item.cpuPercentList[i] = -1;
            for (int i = 0; i < DataClass.dataPoint; i++)
            {
                DataClass.totalCpuList[i] = -1;
                DataClass.totalRamList[i] = -1;
            }
        }
        void initTotalLists()
        {
            // The total lists live in DataClass, so each new instance resets the shared totals to
            // dataPoint entries of -1.
            DataClass.totalCpuList.Clear();
            DataClass.totalRamList.Clear();
            for (int i = 0; i < DataClass.dataPoint; i++)
            {
                DataClass.totalCpuList.Add(-1);
                DataClass.totalRamList.Add(-1);
            }
        }

        private void axisMaxMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Item texts carry the value: "20 %" becomes "20" and then 20.0, while "Auto" gives
            // NaN. The new value reaches the axis at the next tick.
            if (e.ClickedItem.Text == "Auto")
                axisMax = Double.NaN;
            else axisMax = Convert.ToDouble
                    (e.ClickedItem.Text.Replace(" %", ""));
            foreach (var item in axisMaxMenu.DropDownItems)
            {
                if (item is ToolStripSeparator)
                    continue;
                ((ToolStripMenuItem)item).Checked = false;
            }
            ((ToolStripMenuItem)e.ClickedItem).Checked = true;
        }

        private void chart1_FormatNumber(object sender, FormatNumberEventArgs e)
        {
            // The chart sends every axis label here. The newest point sits at X equal to dataPoint
            // and reads "Now"; other labels show seconds back, one point per one-second tick. With
            // dataPoint 100, the label at 80 reads "-20s".
            if (e.Format == "MyAxisX" &&
                e.ElementType == ChartElementType.AxisLabels)
            {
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
        // solid points
        private void chart1_CustomizeLegend(object sender, CustomizeLegendEventArgs e)
        {
            // Replaces the default line markers with filled rectangles for every legend item.
            foreach (var item in e.LegendItems)
                item.Cells[0].LegendItem.ImageStyle = LegendImageStyle.Rectangle;
        }

        private void chart1_Click(object sender, EventArgs e)
        {
            // Click is raised for the right button too, which opens the chart's context menu.
            MouseEventArgs me = e as MouseEventArgs;
            if (me != null && me.Button != MouseButtons.Left)
                return;
            // Runs whichever action the user picked in the Select Left Click submenu. A stored
            // value outside the enum matches no case and does nothing.
            switch ((defaultGraphFormMenuEnum)Properties.Settings.Default.defaultGraphFormMenu)
            {
                default: break;

                case defaultGraphFormMenuEnum.viewCPUTotal:
                    viewCPUTotalMenu.PerformClick();
                    break;

                case defaultGraphFormMenuEnum.viewRAMTotal:
                    viewRAMTotalMenu.PerformClick();
                    break;

                case defaultGraphFormMenuEnum.legend:
                    legendMenu.PerformClick();
                    break;

                case defaultGraphFormMenuEnum.pause:
                    pauseMenu.PerformClick();
                    break;
            }
        }

        private void removeMenu_DropDownOpening(object sender, EventArgs e)
        {
            buildItemsMenu((ToolStripMenuItem)sender);
        }
        /// <summary>
        /// Shared by the Remove, Only and Open Process submenus. Items are built on a worker thread
        /// under the list lock and added to the menu on the UI thread after Join. Each item's Tag
        /// is the entry's index at build time, and killed entries are prefixed "Missed - ".
        /// </summary>
        void buildItemsMenu(ToolStripMenuItem rootMenu)
        {
            var newMenuList = new List<ToolStripMenuItem>();
            //-------------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (DataClass.itemList)
                {
                    for (int i = 0; i < DataClass.itemList.Count; i++)
                    {
                        var menu = new ToolStripMenuItem();
                        // Named from the entry, not the chart: while paused the chart's series
                        // still show the list as it was at the last drawn tick.
                        menu.Name = getSeriesName(DataClass.itemList[i]);
                        menu.Text = menu.Name;
                        menu.Tag = i;
                        menu.Image = getColorImage(DataClass.itemList[i].color);
                        if (DataClass.itemList[i].killed)
                            menu.Text = "Missed - " + menu.Text;
                        newMenuList.Add(menu);
                    }
                }
            });
            newThread.Start();
            newThread.Join();
            //----------------
            if (newMenuList.Any())
            {
                // Existing items are replaced only when at least one entry exists; otherwise
                // menuSetEmpty handles the submenu.
                rootMenu.DropDownItems.Clear();
                foreach (var item in newMenuList)
                    rootMenu.DropDownItems.Add(item);
            }
            else BuildMenu.menuSetEmpty(rootMenu);
        }
        Image getColorImage(Color color)
        {
            // A 16x16 swatch filled with the entry's color, so menu items match the graph lines.
            var image = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(image))
                g.Clear(color);
            return image;
        }

        private void removeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Skips the "Empty" item, and any item whose Tag does not unbox to int.
            if (e.ClickedItem.Text == "Empty")
                return;
            int index = -1;
            try { index = (int)e.ClickedItem.Tag; }
            catch { return; }
            //----------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (DataClass.itemList)
                {
                    // The index comes from when the menu was built, so it is checked against the
                    // current list length inside the lock.
                    if (index < 0 ||
                        index >= DataClass.itemList.Count)
                        return;
                    try { DataClass.removeProcess(index); }
                    catch { }
                }
            });
            newThread.Start();
            newThread.Join();
        }

        private void saveMenu_Click(object sender, EventArgs e)
        {
            // Passes "graph8" as the name for the saved image.
            SequenceForm.saveChartAsImage(chart1, "graph8");
        }
        private void pauseMenu_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked when this runs, so Checked is the new
            // state.
            if (pauseMenu.Checked)
                pauseMenu.Text = "Resume";
            else pauseMenu.Text = "Pause";
        }
        private void topMenu_Click(object sender, EventArgs e)
        {
            // Kept static so a later instance opens with the same topmost state.
            topmost = topMenu.Checked;
            TopMost = topMenu.Checked;
        }
        private void savePositionMenu_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.graphFormWidth = Width;
            Properties.Settings.Default.graphFormHeight = Height;
            Properties.Settings.Default.graphFormPosx = Location.X;
            Properties.Settings.Default.graphFormPosy = Location.Y;
            Properties.Settings.Default.Save();
            // Disabled again until GraphForm_ResizeBegin turns it back on.
            savePositionMenu.Enabled = false;
        }
        private void viewTotalMenu_Click(object sender, EventArgs e)
        {
            viewCpuTotal = viewCPUTotalMenu.Checked;
            viewRamTotal = viewRAMTotalMenu.Checked;
            // A total line appears only when the chart is redrawn, so a paused chart is resumed to
            // show the change.
            if (pauseMenu.Checked)
                pauseMenu.PerformClick();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reset here so its submenu is rebuilt fresh each time it opens.
            BuildMenu.menuSetEmpty(selectLeftClickCtxMenu);
            // Context items copy the texts and checks of the main items so they can be matched by
            // text in contextMenuStrip1_ItemClicked. Pause copies only its text, which reads
            // "Pause" or "Resume".
            topCtxMenu.Text = topMenu.Text;
            viewCPUTotalCtxMenu.Text = viewCPUTotalMenu.Text;
            viewRAMTotalCtxMenu.Text = viewRAMTotalMenu.Text;
            legendCtxMenu.Text = legendMenu.Text;
            pauseCtxMenu.Text = pauseMenu.Text;
            //--------------
            topCtxMenu.Checked = topMenu.Checked;
            viewCPUTotalCtxMenu.Checked = viewCPUTotalMenu.Checked;
            viewRAMTotalCtxMenu.Checked = viewRAMTotalMenu.Checked;
            legendCtxMenu.Checked = legendMenu.Checked;
        }
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch is by text. PerformClick on the main item toggles its check-on-click state
            // and runs its handler, so both menus share one path. Items with no match, such as the
            // selector, do nothing here.
            if (e.ClickedItem.Text == topMenu.Text)
                topMenu.PerformClick();
            if (e.ClickedItem.Text == viewCPUTotalMenu.Text)
                viewCPUTotalMenu.PerformClick();
            if (e.ClickedItem.Text == viewRAMTotalMenu.Text)
                viewRAMTotalMenu.PerformClick();
            if (e.ClickedItem.Text == legendMenu.Text)
                legendMenu.PerformClick();
            if (e.ClickedItem.Text == pauseMenu.Text)
                pauseMenu.PerformClick();
        }
        private void selectLeftClickCtxMenu_DropDownOpening(object sender, EventArgs e)
        {
            selectLeftClickCtxMenu.DropDownItems.Clear();
            //--------------
            int indx = 0;
            foreach (var item in contextMenuStrip1.Items)
            {
                if (item is ToolStripSeparator)
                    continue;
                var menu = (ToolStripMenuItem)item;
                // Skipping Top and the selector itself leaves the four items whose positions,
                // counted by indx, match defaultGraphFormMenuEnum.
                if (menu.Text == topCtxMenu.Text ||
                    menu.Text == selectLeftClickCtxMenu.Text)
                    continue;
                //----------------
                var currentMenu = new ToolStripMenuItem();
                currentMenu.Text = menu.Text;
                // The pause item's text changes with state, so it gets a fixed label here.
                if (currentMenu.Text == "Pause" ||
                    currentMenu.Text == "Resume")
                    currentMenu.Text = "Pause/Resume";
                currentMenu.Tag = (defaultGraphFormMenuEnum)indx;
                // indx is compared before it is incremented, so the item at position n is checked
                // when the setting equals n.
                if (Properties.Settings.Default.defaultGraphFormMenu == indx++)
                    currentMenu.Checked = true;
                selectLeftClickCtxMenu.DropDownItems.Add(currentMenu);
            }
        }
        private void selectLeftClickCtxMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var myEnum = (defaultGraphFormMenuEnum)e.ClickedItem.Tag;
            // Saved at once; chart1_Click reads it on the next left click.
            Properties.Settings.Default.defaultGraphFormMenu = (int)myEnum;
            Properties.Settings.Default.Save();
        }

        private void setImageFolderMenu_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog on its others tab; openImageFolderMenu uses the folder set
            // there.
            using (var f = new SettingsForm(settingsTabEnum.others))
                f.ShowDialog();
        }
        private void openImageFolderMenu_Click(object sender, EventArgs e)
        {
            // Opens the folder through the shell. othersMenu_DropDownOpening disables this item
            // when the folder does not exist, and any other failure is ignored.
            try { Process.Start(Properties.Settings.Default.imageFolder); }
            catch { }
        }

        private void legendMenu_Click(object sender, EventArgs e)
        {
            // While running, the next tick rebuilds every series with the new legend flag; only a
            // paused chart needs updating here.
            if (pauseMenu.Checked)
            {
                foreach (Series series in chart1.Series)
                    series.IsVisibleInLegend = legendMenu.Checked;
            }
        }

        private void enableMenu_DropDownOpening(object sender, EventArgs e)
        {
            buildEnableTypeMenu(enableMenu);
            // With no entries or a single entry, the separator, Enable All and Only items are not
            // added.
            if (enableMenu.DropDownItems.Count < 2)
                return;
            //-----------
            enableMenu.DropDownItems.Add("-");
            //------------
            ToolStripMenuItem enableAllMenu = new ToolStripMenuItem();
            enableAllMenu.Text = enableAllText;
            enableAllMenu.Image = Properties.Resources.all;
            enableMenu.DropDownItems.Add(enableAllMenu);
            //------------
            ToolStripMenuItem onlyMenu = new ToolStripMenuItem();
            onlyMenu.Text = onlyText;
            onlyMenu.Image = Properties.Resources.number1;
            // The Only submenu is filled on opening through buildItemsMenu, so its Tags are item
            // indexes like those of the Remove menu.
            onlyMenu.DropDownOpening += OnlyMenu_DropDownOpening;
            onlyMenu.DropDownItemClicked += OnlyMenu_DropDownItemClicked;
            enableMenu.DropDownItems.Add(onlyMenu);

            //-----------------
            // Empty
            BuildMenu.menuSetEmpty(onlyMenu);
        }

        private void OnlyMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == "Empty")
                return;
            int index = -1;
            try { index = (int)e.ClickedItem.Tag; }
            catch { return; }
            //----------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (DataClass.itemList)
                {
                    if (index < 0 ||
                        index >= DataClass.itemList.Count)
                        return;
                    // Enables the chosen entry and disables every other one, copying each entry
                    // out and storing it back.
                    for (int i = 0; i < DataClass.itemList.Count; i++)
                    {
                        var myitemStruct = DataClass.itemList[i];
                        if (i == index)
                            myitemStruct.enabled = true;
                        else myitemStruct.enabled = false;
                        DataClass.itemList[i] = myitemStruct;
                    }
                }
            });
            newThread.Start();
            newThread.Join();
        }

        private void OnlyMenu_DropDownOpening(object sender, EventArgs e)
        {
            buildItemsMenu((ToolStripMenuItem)sender);
        }

        /// <summary>
        /// Same as buildItemsMenu, but each text also gets a "+ " or "- " prefix for the enabled
        /// state, for example "+ Missed - app - 12".
        /// </summary>
        void buildEnableTypeMenu(ToolStripMenuItem rootMenu)
        {
            var newMenuList = new List<ToolStripMenuItem>();
            //-------------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (DataClass.itemList)
                {
                    for (int i = 0; i < DataClass.itemList.Count; i++)
                    {
                        var menu = new ToolStripMenuItem();
                        // Named from the entry, not the chart: while paused the chart's series
                        // still show the list as it was at the last drawn tick.
                        menu.Name = getSeriesName(DataClass.itemList[i]);
                        menu.Text = menu.Name;
                        menu.Tag = i;
                        menu.Image = getColorImage(DataClass.itemList[i].color);
                        if (DataClass.itemList[i].killed)
                            menu.Text = "Missed - " + menu.Text;
                        //-------------------------
                        if (DataClass.itemList[i].enabled)
                            menu.Text = "+ " + menu.Text;
                        else menu.Text = "- " + menu.Text;
                        //-------------------------
                        newMenuList.Add(menu);
                    }
                }
            });
            newThread.Start();
            newThread.Join();
            //----------------
            if (newMenuList.Any())
            {
                rootMenu.DropDownItems.Clear();
                foreach (var item in newMenuList)
                    rootMenu.DropDownItems.Add(item);
            }
            else BuildMenu.menuSetEmpty(rootMenu);
        }

        private void enableMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == "Empty")
                return;
            // Clicking Only itself only opens its submenu; clicks on its children are handled by
            // OnlyMenu_DropDownItemClicked.
            if (e.ClickedItem.Text == onlyText)
                return;
            int index = -1;
            if (e.ClickedItem.Text != enableAllText)
            {
                try { index = (int)e.ClickedItem.Tag; }
                catch { return; }
            }
            //------------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (DataClass.itemList)
                {
                    // Any item other than Enable All toggles the one entry it names; Enable All
                    // turns every entry on.
                    if (e.ClickedItem.Text != enableAllText)
                    {
                        if (index < 0 ||
                            index >= DataClass.itemList.Count)
                            return;
                        try
                        {
                            var item = DataClass.itemList[index];
                            item.enabled = !item.enabled;
                            DataClass.itemList[index] = item;
                        }
                        catch { }
                        return;
                    }
                    try
                    {
                        for (int i = 0; i < DataClass.itemList.Count; i++)
                        {
                            var item = DataClass.itemList[i];
                            item.enabled = true;
                            DataClass.itemList[i] = item;
                        }
                    }
                    catch { }
                }
            });
            newThread.Start();
            newThread.Join();
        }

        private void statsMenu_DropDownOpening(object sender, EventArgs e)
        {
            // Each of the three stats submenus is reset here and filled when it opens in
            // statsItems_DropDownOpening.
            foreach (var item in statsMenu.DropDownItems)
                BuildMenu.menuSetEmpty((ToolStripMenuItem)item);
        }

        /// <summary>
        /// One handler serves Minimum, Average and Maximum, telling them apart by comparing the
        /// sender's text.
        /// </summary>
        private void statsItems_DropDownOpening(object sender, EventArgs e)
        {
            var senderMenu = (ToolStripMenuItem)sender;
            var cpuPercentList = new List<double>();
            var indexList = new List<indexStruct>();
            //-------------
            int origIndex = 0;
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (DataClass.itemList)
                {
                    // Negative samples (-1, no reading) are left out. An entry with no readings
                    // makes Min, Average or Max throw, and the catch shows it as 0. The temporary
                    // list is reused, so it is cleared for each entry.
                    foreach (var item in DataClass.itemList)
                    {
                        cpuPercentList.Clear();
                        foreach (var cpu in item.cpuPercentList)
                        {
                            if (cpu >= 0)
                                cpuPercentList.Add(cpu);
                        }
                        var myStruct = new indexStruct();
                        try
                        {
                            if (senderMenu.Text == minimumMenu.Text)
                                myStruct.value = cpuPercentList.Min();
                            else if (senderMenu.Text == averageMenu.Text)
                                myStruct.value = cpuPercentList.Average();
                            else myStruct.value = cpuPercentList.Max();
                        }
                        catch { myStruct.value = 0; }
                        myStruct.ItemStruct = item;
                        // Keeps the entry's position in itemList, because sorting reorders the
                        // menu and the click handler needs the list index in Tag.
                        myStruct.origIndex = origIndex++;
                        indexList.Add(myStruct);
                    }
                }
            });
            newThread.Start();
            newThread.Join();
            if (!indexList.Any())
            {
                BuildMenu.menuSetEmpty(senderMenu);
                return;
            }
            // Ascending sort then Reverse gives a highest-first order; equal values end up in
            // reverse list order.
            indexList = indexList.OrderBy(x => x.value).ToList();
            indexList.Reverse();
            senderMenu.DropDownItems.Clear();
            for (int i = 0; i < indexList.Count; i++)
            {
                var menu = new ToolStripMenuItem();
                menu.Name = indexList[i].ItemStruct.processName;

                menu.Text = indexList[i].ItemStruct.processName +
                    " - " + indexList[i].ItemStruct.pid.ToString();
                // The Designer wires these submenus to openProcessMenu_DropDownItemClicked, so
                // clicking a stats item opens that process.
                menu.Tag = indexList[i].origIndex;
                menu.Image = getColorImage(indexList[i].ItemStruct.color);
                if (indexList[i].ItemStruct.killed)
                    menu.Text = "Missed - " + menu.Text;
                menu.Text += " - ";
                //---------------------
                if (indexList[i].value < 1)
                    menu.Text += indexList[i].value.ToString("n2");
                else if (indexList[i].value < 10)
                    menu.Text += indexList[i].value.ToString("n1");
                else menu.Text += indexList[i].value.ToString("n0");
                menu.Text += " %";
                //---------------
                senderMenu.DropDownItems.Add(menu);
            }
        }

        private void openProcessMenu_DropDownOpening(object sender, EventArgs e)
        {
            buildItemsMenu((ToolStripMenuItem)sender);
        }

        private void openProcessMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == "Empty")
                return;
            int index = -1;
            try { index = (int)e.ClickedItem.Tag; }
            catch { return; }
            // Every field is assigned before use, as a struct local needs. Only process is filled
            // from the entry; BuildMenu.openProcessForm gets the rest as null, and its failures
            // are ignored.
            ProcessStruct ps;
            ps.process = null;
            ps.appName = null;
            ps.menuImage = null;
            ps.path = null;
            //------------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (DataClass.itemList)
                {
                    if (index < 0 ||
                        index >= DataClass.itemList.Count)
                        return;
                    try { ps.process = DataClass.itemList[index].process; }
                    catch { }
                }
            });
            newThread.Start();
            newThread.Join();
            //----------
            try { BuildMenu.openProcessForm(ps); }
            catch { }
        }

        private void GraphForm_ResizeBegin(object sender, EventArgs e)
        {
            // Turns Save Position back on once the user begins changing the window.
            savePositionMenu.Enabled = true;
        }

        private void othersMenu_DropDownOpening(object sender, EventArgs e)
        {
            if (Directory.Exists(Properties.Settings.Default.imageFolder))
                openImageFolderMenu.Enabled = true;
            else openImageFolderMenu.Enabled = false;
        }

        private void GraphForm_SizeChanged(object sender, EventArgs e)
        {
            // Under 450 pixels wide, the Start button is hidden so the status labels keep their
            // room.
            if (Width < 450)
                toolStripStartMenu.Visible = false;
            else toolStripStartMenu.Visible = true;
        }

        private void toolStripStartMenu_DropDownOpening(object sender, EventArgs e)
        {
            // Cleared first, so it stays empty if setStartMenu cannot reach Form1.
            toolStripStartMenu.DropDownItems.Clear();
            setStartMenu();
        }

        private void GraphForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled and the form hidden, so the instance and its settings remain.
            // timer1 is not stopped, so sampling goes on while hidden.
            e.Cancel = true;
            Hide();
        }
        //------------------------
        private struct indexStruct
        {
            /// <summary>
            /// The statistic computed for one entry, a copy of that entry for its menu text, and
            /// its original index in itemList.
            /// </summary>
            public double value;
            public itemStruct ItemStruct;
            public int origIndex;
        }
    }
}
