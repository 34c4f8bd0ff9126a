/*
 * Tests the graph window, which plots one CPU series per process held in DataClass.itemList, plus
 * optional CPU and RAM totals taken from ProcessForm's queues. Open() empties the list, adds the
 * given pids, shows the window from the tray menu, stops its timer, clears it and samples once, so
 * every test starts from one sample and then calls Tick by hand. Child() starts shell loops that
 * Dispose kills. The restore actions put back the static queues, totals and saved settings that a
 * test changed, after the children are killed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace myprocesses.Tests
{
    // GraphForm only hides when closed: the tests share one instance, its timer ticked by hand.
    public class GraphFormTests : IDisposable
    {
        static readonly int self = Process.GetCurrentProcess().Id;
        readonly List<Process> children = new List<Process>();
        readonly List<Action> restore = new List<Action>();
        /// <summary>
        /// The shell loops until it is killed, so its pid stays valid for the test; UseShellExecute
        /// is off so sh is started directly.
        /// </summary>
        Process Child()
        {
            children.Add(Process.Start(new ProcessStartInfo("sh", "-c \"while :; do sleep 1; done\"") { UseShellExecute = false }));
            return children.Last();
        }
        public void Dispose()
        {
            foreach (Process p in children)
                try { p.Kill(); } catch { }
            // The restore actions run last, after the children are killed, in the order they were
            // added.
            restore.ForEach(undo => undo());
        }
        static ToolStripMenuItem M(object form, string name) => Ui.Field<ToolStripMenuItem>(form, name);
        static Chart ChartOf(GraphForm form) => Ui.Field<Chart>(form, "chart1");
        static string Status(GraphForm form, string name) => Ui.Field<ToolStripStatusLabel>(form, name).Text;
        static void Tick(GraphForm form) => Ui.Call(form, "timer1_Tick", form, EventArgs.Empty);
        static void Opening(object form, string menu) => Ui.Call(form, menu + "_DropDownOpening", M(form, menu), EventArgs.Empty);
        /// <summary>
        /// The item's OwnerItem is passed as the sender, the parent drop-down a real click would
        /// come from.
        /// </summary>
        static void Clicked(object form, string menu, ToolStripItem item) => Ui.Call(form, menu + "_DropDownItemClicked", item.OwnerItem, new ToolStripItemClickedEventArgs(item));
        static IEnumerable<string> Texts(ToolStripDropDownItem menu) => menu.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text);
        /// <summary>
        /// Each entry holds 61 samples; index 60 is the newest, every tick shifts them one place
        /// toward 0, and −1 marks a slot with no sample.
        /// </summary>
        static List<double> Samples(int index) => DataClass.itemList[index].cpuPercentList;
        /// <summary>
        /// Sets the baseline CPU time to the process's current CPU time plus hours, so the next
        /// tick sees a difference of about −hours. With −1, an hour of CPU time seems to pass in a
        /// fraction of a second and the sample clamps to 100; with +1 it goes below 0 and becomes
        /// 0.
        /// </summary>
        static void ShiftBaseline(int index, double hours)
        {
            itemStruct item = DataClass.itemList[index];
            item.lastTotalProcessorTime = item.process.TotalProcessorTime + TimeSpan.FromHours(hours);
            // The changed entry is stored back into the list so the next tick reads the shifted
            // baseline.
            DataClass.itemList[index] = item;
        }
        /// <summary>
        /// The values are copied before Clear, so a sequence read from the same queue is not
        /// emptied before it is enqueued.
        /// </summary>
        static void Fill(Queue<float> queue, IEnumerable<float> values) { var v = values.ToList(); queue.Clear(); v.ForEach(queue.Enqueue); }

        // Opens the graph from the tray menu holding these processes, cleared, sampled once.
        static GraphForm Open(params int[] pids)
        {
            // The list is cleared under its own lock.
            lock (DataClass.itemList)
                DataClass.itemList.Clear();
            foreach (int pid in pids)
                DataClass.addProcess(pid);
            // Opening the tray's Others menu first sets whether Show Graph is enabled, which
            // depends on an entry being held.
            Opening(Ui.Main, "othersCtxMenu");
            M(Ui.Main, "showGraphMenu").PerformClick();
            var form = (GraphForm)Application.OpenForms["GraphForm"];
            // With the timer stopped, samples are taken only when a test calls Tick.
            form.timer1.Stop();
            M(form, "clearMenu").PerformClick();
            // Clear sets every sample to −1 and turns the totals off, so this one tick leaves
            // exactly one real sample, at index 60.
            Tick(form);
            return form;
        }

        [Fact]
        public void TrayMenuOpensGraphOnceAProcessIsHeldAndClosingHidesIt()
        {
            lock (DataClass.itemList)
                DataClass.itemList.Clear();
            Opening(Ui.Main, "othersCtxMenu");
            Assert.False(M(Ui.Main, "showGraphMenu").Enabled);
            GraphForm form = Open(self);
            Assert.True(M(Ui.Main, "showGraphMenu").Enabled);
            Assert.True(form.Visible);
            Assert.Equal("Selected 8 Graph", form.Text);
            form.Close();
            Assert.False(form.Visible);
            // Closing only hid the window, so reopening returns the same instance.
            Assert.Same(form, Open(self));
            Assert.True(form.Visible);
        }

        [Fact]
        public void TickSamplesCpuShareOfEachProcessClampedAndMarksMissing()
        {
            Process busy = Child(), killed = Child();
            GraphForm form = Open(self, busy.Id, killed.Id);
            killed.Kill();
            killed.WaitForExit();
            // A baseline an hour back gives over 100 %, an hour ahead below 0 %.
            ShiftBaseline(1, -1);
            itemStruct before = DataClass.itemList[0];
            var watch = Stopwatch.StartNew();
            // A busy wait of 300 ms, so this process uses CPU time between the two ticks.
            while (watch.ElapsedMilliseconds < 300) { }
            Tick(form);
            itemStruct after = DataClass.itemList[0];
            // The expected share is the CPU time used divided by the wall time passed, split over
            // all cores: 300 ms of CPU in 300 ms on 4 cores gives 25 %.
            double expected = (after.lastTotalProcessorTime - before.lastTotalProcessorTime).TotalMilliseconds /
                (after.lastTime - before.lastTime).TotalMilliseconds / Environment.ProcessorCount * 100;
            Assert.Equal(Math.Min(expected, 100), Samples(0)[60], 6);
            Assert.Equal(100, Samples(1)[60]);
            // The killed process gives −1 and is marked killed instead of failing the tick.
            Assert.Equal(-1, Samples(2)[60]);
            Assert.True(DataClass.itemList[2].killed);
            ShiftBaseline(1, 1);
            Tick(form);
            // The 100 from the previous tick has moved to index 59, and the negative share is
            // stored as 0 at index 60.
            Assert.Equal(new double[] { 100, 0 }, Samples(1).Skip(59));
            // One series per process, "name - pid", holding its samples.
            Chart chart = ChartOf(form);
            Assert.Equal(3, chart.Series.Count);
            Assert.Equal(DataClass.itemList[1].processName + " - " + busy.Id, chart.Series[1].Name);
            Assert.Equal(Samples(1), chart.Series[1].Points.Select(p => p.YValue));
        }

        [Fact]
        public void TotalsStatusLineLegendPauseAndClear()
        {
            GraphForm form = Open(self);
            Chart chart = ChartOf(form);
            float[] cpu = ProcessForm.cpuTotal.ToArray(), ram = ProcessForm.memoryTotal.ToArray();
            double totalMemory = Form1.totalMemoryMB;
            // The queues and the total memory are static and shared, so their values are captured
            // now and put back in Dispose.
            restore.Add(() => { Fill(ProcessForm.cpuTotal, cpu); Fill(ProcessForm.memoryTotal, ram); Form1.totalMemoryMB = totalMemory; });
            Fill(ProcessForm.cpuTotal, Enumerable.Repeat(150f, 10));
            Fill(ProcessForm.memoryTotal, Enumerable.Repeat(4000f, 10));
            Form1.totalMemoryMB = 16000;
            M(form, "viewCPUTotalMenu").PerformClick();
            M(form, "viewRAMTotalMenu").PerformClick();
            Tick(form);
            // The CPU total of 150 is plotted as 99.5, just under the top of the chart.
            Assert.Equal(99.5, chart.Series["CPU Total"].Points[60].YValue);
            Assert.Equal(SequenceForm.seqFormCpuColor, chart.Series["CPU Total"].Color);
            // memoryTotal holds the free MB: 16000 − 4000 = 12000 MB used, which is 75 %.
            Assert.Equal(75, chart.Series["RAM Total"].Points[60].YValue);
            // The status line shows the unclamped 150, with no decimals.
            Assert.Equal("CPU: 150%", Status(form, "slCpu"));
            Assert.Equal("RAM: 75 % - " + 12000.ToString("n0") + " MB  ", Status(form, "slRam"));
            Fill(ProcessForm.cpuTotal, Enumerable.Repeat(3f, 10));
            Tick(form);
            // A CPU total of 3 is shown with one decimal, unlike 150.
            Assert.Equal("CPU: " + 3.ToString("n1") + "%", Status(form, "slCpu"));
            // Legend: the next tick applies it; while paused it applies at once.
            ToolStripMenuItem legend = M(form, "legendMenu"), pause = M(form, "pauseMenu");
            legend.PerformClick();
            Tick(form);
            // When running, a legend change shows on the series only after the next tick.
            Assert.All(chart.Series, s => Assert.Equal(legend.Checked, s.IsVisibleInLegend));
            pause.PerformClick();
            Assert.Equal("Resume", pause.Text);
            legend.PerformClick();
            Assert.All(chart.Series, s => Assert.Equal(legend.Checked, s.IsVisibleInLegend));
            // Paused: sampling goes on, the chart stays.
            double shown = chart.Series[0].Points[59].YValue;
            Tick(form);
            // While paused, the chart keeps its points although sampling goes on.
            Assert.Equal(shown, chart.Series[0].Points[59].YValue);
            // The sample list has shifted one place, so the value shown at 59 is now at 58.
            Assert.Equal(shown, Samples(0)[58]);
            // Clear: no data, totals off, running again.
            M(form, "clearMenu").PerformClick();
            Assert.Equal("Pause", pause.Text);
            Assert.False(M(form, "viewCPUTotalMenu").Checked || M(form, "viewRAMTotalMenu").Checked);
            Assert.All(Samples(0), v => Assert.Equal(-1, v));
            Tick(form);
            // After Clear and one tick, only the process's series is left; the totals are gone.
            Assert.Single(chart.Series);
        }

        [Fact]
        public void AxisMaxSetsChartMaximumAndLoadChecksTheItemWithItsNumber()
        {
            GraphForm form = Open(self);
            foreach (string name in new[] { "axis1Menu", "axis10Menu", "axis100Menu", "axis8Menu", "axis80Menu", "autoMenu" })
            {
                Clicked(form, "axisMaxMenu", M(form, name));
                // Exactly one item of the Axis Max menu is checked, the one just clicked.
                Assert.Equal(new[] { name }, M(form, "axisMaxMenu").DropDownItems.OfType<ToolStripMenuItem>().Where(m => m.Checked).Select(m => m.Name));
                Tick(form);
                // The Y maximum is the number in the item's text without " %", or NaN for Auto,
                // which lets the data set the range.
                Assert.Equal(name == "autoMenu" ? double.NaN : double.Parse(M(form, name).Text.Replace(" %", "")),
                    ChartOf(form).ChartAreas[0].AxisY.Maximum);
                M(form, name).Checked = false;
                // With the item unchecked by hand, setAxisMaxMenuChecked checks it again from the
                // stored maximum.
                Ui.Call(form, "setAxisMaxMenuChecked");
                Assert.True(M(form, name).Checked);
            }
        }

        [Fact]
        public void StatsListMinimumAverageMaximumHighestFirst()
        {
            Process a = Child(), b = Child(), c = Child();
            GraphForm form = Open(a.Id, b.Id, c.Id);
            // Negative samples are left out; none left counts as 0.
            double[][] samples = { new[] { 0.5, 30 }, new double[] { 5, 7 }, new double[0] };
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 61; j++)
                    Samples(i)[j] = j < samples[i].Length ? samples[i][j] : -1;
            // The killed entry is shown as "Missed - " and is listed last.
            DataClass.setItemKilled(2);
            Opening(form, "statsMenu");
            // Opening Stats alone leaves each list with only its placeholder; a list is filled
            // when it opens.
            Assert.Equal("Empty", Texts(M(form, "maximumMenu")).Single());
            string[] names = DataClass.itemList.Select(x => x.processName + " - " + x.pid).ToArray();
            // Each string holds the menu name, then two pairs of entry index and shown value,
            // highest first; entry 2 follows with 0.00. For example, the average of entry 0 is
            // (0.5 + 30) / 2 = 15.25, shown as 15. The values show fewer decimals as they grow:
            // 0.5 as 0.50, 7 as 7.0, 30 as 30.
            foreach (string[] stats in new[] { "maximumMenu 0 30 1 7.0 2 0.00", "averageMenu 0 15 1 6.0 2 0.00", "minimumMenu 1 5.0 0 0.50 2 0.00" }.Select(x => x.Split(' ')))
            {
                ToolStripMenuItem menu = M(form, stats[0]);
                Ui.Call(form, "statsItems_DropDownOpening", menu, EventArgs.Empty);
                int[] order = { int.Parse(stats[1]), int.Parse(stats[3]), 2 };
                // Each item's Tag is the entry's index in itemList.
                Assert.Equal(order, menu.DropDownItems.Cast<ToolStripItem>().Select(m => (int)m.Tag));
                Assert.Equal(order.Select((o, i) => (o == 2 ? "Missed - " : "") + names[o] + " - " + stats[2 * i + 2] + " %"), Texts(menu));
            }
        }

        [Fact]
        public void EnableOnlyRemoveAndOpenProcessActOnTheItemsIndex()
        {
            Process a = Child(), b = Child(), c = Child();
            GraphForm form = Open(a.Id, b.Id, c.Id);
            Chart chart = ChartOf(form);
            ToolStripMenuItem enable = M(form, "enableMenu");
            Func<string> enabled = () => string.Concat(DataClass.itemList.Select(x => x.enabled ? "+" : "-"));
            Opening(form, "enableMenu");
            // The menu holds one "+ name" per series, then a separator at 3, Enable All at 4 and
            // Only at 5.
            Assert.Equal(chart.Series.Select(s => "+ " + s.Name).Concat(new[] { "", "Enable All", "Only" }), Texts(enable));
            // Clicking the entry at 1 disables only that entry.
            Clicked(form, "enableMenu", enable.DropDownItems[1]);
            Assert.Equal("+-+", enabled());
            Tick(form);
            Assert.False(chart.Series[1].Enabled);
            var only = (ToolStripMenuItem)enable.DropDownItems[5];
            Ui.Call(form, "OnlyMenu_DropDownOpening", only, EventArgs.Empty);
            // Only with the third entry enables that entry and disables the others.
            Clicked(form, "OnlyMenu", only.DropDownItems[2]);
            Assert.Equal("--+", enabled());
            // An index no longer held changes nothing.
            only.DropDownItems[0].Tag = 3;
            Clicked(form, "OnlyMenu", only.DropDownItems[0]);
            Clicked(form, "enableMenu", only.DropDownItems[0]);
            Assert.Equal("--+", enabled());
            Clicked(form, "enableMenu", enable.DropDownItems[4]);
            Assert.Equal("+++", enabled());
            // Open Process opens the entry's process panel.
            Opening(form, "openProcessMenu");
            // The item at 1 is the second process, b.
            Clicked(form, "openProcessMenu", M(form, "openProcessMenu").DropDownItems[1]);
            Application.OpenForms.Cast<Form>().First(f => f is ProcessForm && f.Text.EndsWith(b.Id.ToString())).Close();
            // Remove drops the entry; a stale index does nothing.
            ToolStripMenuItem remove = M(form, "removeMenu");
            Opening(form, "removeMenu");
            Clicked(form, "removeMenu", remove.DropDownItems[0]);
            // After the first removal only two entries are left, so the item's stored index 2 no
            // longer matches one and nothing is removed.
            Clicked(form, "removeMenu", remove.DropDownItems[2]);
            Assert.Equal(new[] { b.Id, c.Id }, DataClass.itemList.Select(x => x.pid));
            // Paused, the chart still shows the removed entry; the menus list what is held, as
            // the chart does once running again.
            ToolStripMenuItem pause = M(form, "pauseMenu");
            pause.PerformClick();
            Tick(form);
            Opening(form, "removeMenu");
            Opening(form, "enableMenu");
            pause.PerformClick();
            Tick(form);
            // After resuming and one tick, both menus list the same entries as the chart.
            Assert.Equal(chart.Series.Select(s => s.Name), Texts(remove));
            Assert.Equal(chart.Series.Select(s => "+ " + s.Name).Concat(new[] { "", "Enable All", "Only" }), Texts(enable));
            Clicked(form, "removeMenu", remove.DropDownItems[0]);
            Tick(form);
            // With one entry there is no Enable All or Only.
            Opening(form, "enableMenu");
            // With one entry, the separator, Enable All and Only are all left out.
            Assert.Equal(new[] { "+ " + chart.Series[0].Name }, Texts(enable));
        }

        [Fact]
        public void TopSavePositionImageFolderAndStartMenu()
        {
            var settings = Properties.Settings.Default;
            string[] keys = { "graphFormWidth", "graphFormHeight", "graphFormPosx", "graphFormPosy", "imageFolder" };
            object[] kept = keys.Select(k => settings[k]).ToArray();
            GraphForm form = Open(self);
            var start = Ui.Field<ToolStripDropDownButton>(form, "toolStripStartMenu");
            // The size, position and image folder are saved settings, so the old values are
            // written back and saved after the test.
            restore.Add(() => { for (int i = 0; i < keys.Length; i++) settings[keys[i]] = kept[i]; settings.Save(); });
            M(form, "topMenu").PerformClick();
            Assert.True(form.TopMost);
            M(form, "topMenu").PerformClick();
            Assert.False(form.TopMost);
            // Moving or resizing enables Save Position; narrow hides Start.
            Ui.Call(form, "GraphForm_ResizeBegin", form, EventArgs.Empty);
            form.Width = 400;
            // At 400 px wide the Start button is hidden; at 620 it shows again.
            Assert.False(start.Available);
            M(form, "savePositionMenu").PerformClick();
            Assert.Equal(new object[] { form.Width, form.Height, form.Left, form.Top }, keys.Take(4).Select(k => settings[k]));
            // Saving the position disables the item until the next move or resize.
            Assert.False(M(form, "savePositionMenu").Enabled);
            form.Width = 620;
            Assert.True(start.Available);
            // Open Image Folder only for a folder that exists.
            settings.imageFolder = Path.GetTempPath();
            Opening(form, "othersMenu");
            Assert.True(M(form, "openImageFolderMenu").Enabled);
            settings.imageFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Opening(form, "othersMenu");
            // A folder that does not exist disables Open Image Folder.
            Assert.False(M(form, "openImageFolderMenu").Enabled);
            // Set Image Folder opens the settings dialog.
            Ui.Answer(DialogResult.Cancel);
            M(form, "setImageFolderMenu").PerformClick();
            // Start lists the tray's windows but not this one.
            Ui.Call(form, "toolStripStartMenu_DropDownOpening", start, EventArgs.Empty);
            Assert.Contains(M(Ui.Main, "showProcessListMenu").Text, Texts(start));
            // Start lists the tray's windows except the graph window itself.
            Assert.DoesNotContain(M(Ui.Main, "showGraphMenu").Text, Texts(start));
        }

        [Fact]
        public void LeftClickRunsTheActionChosenInTheContextMenu()
        {
            var settings = Properties.Settings.Default;
            int leftClick = settings.defaultGraphFormMenu;
            GraphForm form = Open(self);
            restore.Add(() => { settings.defaultGraphFormMenu = leftClick; settings.Save(); });
            ToolStripMenuItem select = M(form, "selectLeftClickCtxMenu"), pause = M(form, "pauseMenu");
            Opening(form, "selectLeftClickCtxMenu");
            // The items are numbered from 0, so Pause/Resume is 3, the value stored in
            // defaultGraphFormMenu.
            Assert.Equal(new[] { "View CPU Total", "View RAM Total", "Legend", "Pause/Resume" }, Texts(select));
            Clicked(form, "selectLeftClickCtxMenu", select.DropDownItems[3]);
            Assert.Equal(3, settings.defaultGraphFormMenu);
            // The right button opens the context menu only.
            Ui.Call(form, "chart1_Click", ChartOf(form), new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            // A right click leaves the chart running.
            Assert.Equal("Pause", pause.Text);
            Ui.Call(form, "chart1_Click", ChartOf(form), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // A left click runs the chosen action, here pausing.
            Assert.Equal("Resume", pause.Text);
            Opening(form, "selectLeftClickCtxMenu");
            Assert.True(((ToolStripMenuItem)select.DropDownItems[3]).Checked);
            // The context menu mirrors the main menu's items and clicks them.
            var context = Ui.Field<ContextMenuStrip>(form, "contextMenuStrip1");
            Ui.Call(form, "contextMenuStrip1_Opening", context, new System.ComponentModel.CancelEventArgs());
            // Opening the context menu copies the main menu's state, so its pause item reads
            // "Resume" too.
            Assert.Equal("Resume", M(form, "pauseCtxMenu").Text);
            Ui.Call(form, "contextMenuStrip1_ItemClicked", context, new ToolStripItemClickedEventArgs(M(form, "pauseCtxMenu")));
            // Clicking the context item clicks the main menu's pause item, which resumes.
            Assert.Equal("Pause", pause.Text);
        }
    }
}
