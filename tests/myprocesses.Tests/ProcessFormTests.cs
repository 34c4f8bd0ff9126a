/*
 * Opens the per-process panel for processes these tests start and drives it through its menus and
 * through direct timer1_Tick calls. Helpers read /proc to find child pids and to tell when a
 * process has ended, polling in 20 ms steps for up to two seconds. Every started pid and its
 * children, every opened panel and every setting changed through Set is recorded. Dispose then
 * closes the panels, kills the pids, restores the settings and deletes a copied program's folder.
 * A test that fails part-way therefore leaves no processes or changed settings behind.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace myprocesses.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so these lists only ever hold what one test
    /// created.
    /// </summary>
    public class ProcessFormTests : IDisposable
    {
        /// <summary>
        /// The kill list for Dispose: every started pid, plus the children found right after each
        /// start.
        /// </summary>
        readonly List<int> pids = new List<int>();
        readonly List<ProcessForm> panels = new List<ProcessForm>();
        /// <summary>
        /// The value each setting had before the first Set of that name in this test.
        /// </summary>
        readonly Dictionary<string, object> saved = new Dictionary<string, object>();
        /// <summary>
        /// customTimerInt[0] is changed in place rather than through Set, so its first element is
        /// kept here and put back by Dispose.
        /// </summary>
        readonly string timerA = Properties.Settings.Default.customTimerInt[0];
        string tempDir;

        public void Dispose()
        {
            foreach (ProcessForm panel in panels)
                if (!panel.IsDisposed)
                    panel.Close();
            foreach (int pid in pids)
                try { Process.GetProcessById(pid).Kill(); } catch { }
            foreach (var item in saved)
                Properties.Settings.Default[item.Key] = item.Value;
            Properties.Settings.Default.customTimerInt[0] = timerA;
            if (tempDir != null)
                try { Directory.Delete(tempDir, true); } catch { }
        }

        void Set(string name, object value)
        {
            // Only the first Set of a name records the old value, so two changes to one setting
            // still restore the original.
            if (!saved.ContainsKey(name))
                saved[name] = Properties.Settings.Default[name];
            Properties.Settings.Default[name] = value;
        }

        int Start(string file, string args, int children = 0)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
            pids.Add(p.Id);
            // Waits up to 100 × 20 ms = 2 s for at least the requested number of children. With
            // children = 0 there is no wait.
            for (int i = 0; i < 100 && Children(p.Id).Count < children; i++)
                Thread.Sleep(20);
            // Children are recorded too, so processes orphaned by a kill are still ended in
            // Dispose.
            pids.AddRange(Children(p.Id));
            return p.Id;
        }

        static List<int> Children(int pid)
        {
            try
            {
                // The children file lists the main thread's child pids, separated by spaces. A
                // failed read, as after the process ended, gives an empty list.
                return File.ReadAllText("/proc/" + pid + "/task/" + pid + "/children")
                    .Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
            }
            catch { return new List<int>(); }
        }

        // Ended: gone, or a zombie nobody reaps (orphans here go to a PID 1 that doesn't reap).
        static bool Ended(int pid)
        {
            try
            {
                string stat = File.ReadAllText("/proc/" + pid + "/stat");
                // In the stat line the state follows ") ", after the command name in parentheses.
                // The name may itself contain ")", so the last one marks the real end. 'Z' is a
                // zombie.
                return stat[stat.LastIndexOf(')') + 2] == 'Z';
            }
            catch { return true; }
        }

        static bool Gone(int pid)
        {
            // Polls for up to two seconds, then reports the final state.
            for (int i = 0; i < 100 && !Ended(pid); i++)
                Thread.Sleep(20);
            return Ended(pid);
        }

        // A copy of the program in a folder of this test's own, deleted by Dispose.
        string Copy(string file, string name)
        {
            string copy = Ui.Copy(file, name);
            // Remembered so that Dispose deletes the copy's folder.
            tempDir = Path.GetDirectoryName(copy);
            return copy;
        }

        // Opens the panel as the tray menu does, once the process runs its own executable.
        ProcessForm Open(int pid)
        {
            Assert.NotNull(Ui.Main);
            ProcessStruct ps = new ProcessStruct();
            // Re-reads the ordered list every 20 ms, up to 100 times, until the pid appears with a
            // path that does not contain "mono".
            for (int i = 0; i < 100 && ps.process == null; i++)
            {
                foreach (ProcessStruct item in BuildMenu.getOrderedProcessStructList())
                    if (item.process.Id == pid && !item.path.Contains("mono"))
                        ps = item;
                if (ps.process == null)
                    Thread.Sleep(20);
            }
            BuildMenu.openProcessForm(ps);
            // Single needs exactly one open panel titled "... - pid". This is how a second open of
            // the same pid is shown to add no new panel.
            ProcessForm panel = Application.OpenForms.OfType<ProcessForm>().Single(f => f.Text.EndsWith(" - " + pid));
            panels.Add(panel);
            return panel;
        }

        static void Tick(ProcessForm panel, int times = 1)
        {
            for (int i = 0; i < times; i++)
                Ui.Call(panel, "timer1_Tick", panel, EventArgs.Empty);
        }

        static ToolStripMenuItem Menu(ProcessForm panel, string name)
        {
            return Ui.Field<ToolStripMenuItem>(panel, name);
        }

        static void Click(ProcessForm panel, string name)
        {
            Ui.Answer(DialogResult.Yes);
            Menu(panel, name).PerformClick();
        }

        [Fact]
        public void PanelShowsCpuAndMemoryThenEnded()
        {
            Set("enableGraph", true);
            Set("enableAppIcon", false);
            // Mono reads no processor time of its own children, so the busy loop runs one below.
            int pid = Children(Start("sh", "-c \"sh -c 'while :; do :; done' & wait\"", 1))[0];
            // Start waited for the outer shell's one child, the inner shell, and [0] above is that
            // inner shell's pid.
            ProcessForm panel = Open(pid);
            Assert.Equal("ProcessForm", panel.Name);
            Assert.Equal(Process.GetProcessById(pid).ProcessName + " - " + pid, panel.Text);
            Assert.IsType<System.Drawing.Icon>(panel.Tag);
            Assert.Same(panel.Tag, panel.Icon);
            // A second open of the same pid brings the first to front (Open checks there is one).
            Assert.Same(panel, Open(pid));
            // Half a second of spinning gives the tick some CPU time to measure.
            Thread.Sleep(500);
            Tick(panel);
            Chart chartCpu = Ui.Field<Chart>(panel, "chartCpu");
            Chart chartRam = Ui.Field<Chart>(panel, "chartRam");
            double cpu = chartCpu.Series["CPU"].Points.Last().YValue;
            Assert.InRange(cpu, 0.1, 100);
            Assert.True(chartRam.Series["Memory"].Points.Last().YValue > 0);
            // The label shows the last chart value to one decimal. For example, 37.46 is shown as
            // "CPU: 37.5".
            Assert.StartsWith("CPU: " + cpu.ToString("n1"), Ui.Field<Label>(panel, "lbCpu").Text);
            Assert.EndsWith(" MB", Ui.Field<Label>(panel, "lbMemory").Text);
            Assert.DoesNotContain("Ended", Ui.Field<StatusStrip>(panel, "statusStrip1").Items[0].Text);

            Process.GetProcessById(pid).Kill();
            // Its shell reaps it; Mono takes a zombie for running.
            for (int i = 0; i < 100 && Directory.Exists("/proc/" + pid); i++)
                Thread.Sleep(20);
            // Once /proc/pid is gone, the tick reports Ended and adds -1 as the CPU point.
            Tick(panel);
            Assert.StartsWith("Ended", Ui.Field<StatusStrip>(panel, "statusStrip1").Items[0].Text);
            Assert.Equal(-1, chartCpu.Series["CPU"].Points.Last().YValue);
        }

        [Fact]
        public void GraphSeriesAndAxisFollowSettings()
        {
            Set("enableGraph", true);
            Set("cpuTotal", false);
            Set("memoryTotal", true);
            Set("cpuAutoscale", false);
            Set("memoryAutoscale", true);
            int pid = Start("sleep", "600");
            ProcessForm panel = Open(pid);
            Chart chartCpu = Ui.Field<Chart>(panel, "chartCpu");
            Chart chartRam = Ui.Field<Chart>(panel, "chartRam");
            Tick(panel);
            Assert.Equal(new[] { "CPU" }, chartCpu.Series.Select(s => s.Name));
            Assert.Equal(new[] { "Memory", "Memory Total" }, chartRam.Series.Select(s => s.Name));
            Assert.Equal(ProcessForm.colorCpuProcess, chartCpu.Series["CPU"].Color);
            Assert.Equal(ProcessForm.colorRamAll, chartRam.Series["Memory Total"].Color);
            // Compared exactly with total memory in MB minus the average of
            // ProcessForm.memoryTotal.
            Assert.Equal(Form1.totalMemoryMB - ProcessForm.memoryTotal.Average(), chartRam.Series["Memory Total"].Points.Last().YValue);
            // A fixed axis tops out at 100 for CPU, while an autoscaled axis leaves Maximum as
            // NaN.
            Assert.Equal(100, chartCpu.ChartAreas[0].AxisY.Maximum);
            Assert.True(double.IsNaN(chartRam.ChartAreas[0].AxisY.Maximum));

            Set("cpuTotal", true);
            Set("memoryTotal", false);
            Set("cpuAutoscale", true);
            Set("memoryAutoscale", false);
            // Flipping all four settings and ticking swaps which total series is shown and which
            // axis is fixed. The fixed memory axis tops out at Form1.totalMemoryMB.
            Tick(panel);
            Assert.Equal(new[] { "CPU", "CPU Total" }, chartCpu.Series.Select(s => s.Name));
            Assert.Equal(ProcessForm.colorCpuAll, chartCpu.Series["CPU Total"].Color);
            Assert.Equal(ProcessForm.cpuTotal.Average(), chartCpu.Series["CPU Total"].Points.Last().YValue, 3);
            Assert.Equal(new[] { "Memory" }, chartRam.Series.Select(s => s.Name));
            Assert.True(double.IsNaN(chartCpu.ChartAreas[0].AxisY.Maximum));
            Assert.Equal(Form1.totalMemoryMB, chartRam.ChartAreas[0].AxisY.Maximum);
            int height = panel.ClientSize.Height;
            // The graph-off case is checked on a new panel opened after the setting changes.
            panel.Close();

            Set("enableGraph", false);
            panel = Open(pid);
            Tick(panel);
            Assert.False(Ui.Field<TableLayoutPanel>(panel, "tableLayoutPanel1").Visible);
            // With the chart layout hidden, the window is shorter than it was with charts.
            Assert.True(panel.ClientSize.Height < height);
            Assert.Empty(Ui.Field<Chart>(panel, "chartCpu").Series);
        }

        [Fact]
        public void AddToGraphAddsNewAndMovesHeldToNewest()
        {
            List<itemStruct> before;
            // The shared list is locked while it is read or changed. Its old entries are kept so
            // that finally can put them back.
            lock (DataClass.itemList)
            {
                before = DataClass.itemList.ToList();
                DataClass.itemList.Clear();
            }
            try
            {
                int pidA = Start("sleep", "600");
                int pidB = Start("sleep", "600");
                ProcessForm panel = Open(pidA);
                Menu(panel, "addGraphMenu").PerformClick();
                Assert.Equal(new[] { pidA }, DataClass.itemList.Select(i => i.pid));
                Assert.True(Application.OpenForms["GraphForm"].Visible);
                Assert.True(Form1.showGraph.Enabled);

                lock (DataClass.itemList)
                    DataClass.addProcess(pidB);
                // With pidB added directly, a second click on pidA's panel moves pidA to the end,
                // giving [pidB, pidA] with the newest last.
                Menu(panel, "addGraphMenu").PerformClick();
                Assert.Equal(new[] { pidB, pidA }, DataClass.itemList.Select(i => i.pid));
            }
            finally
            {
                if (Application.OpenForms["GraphForm"] != null)
                    Application.OpenForms["GraphForm"].Hide();
                lock (DataClass.itemList)
                {
                    DataClass.itemList.Clear();
                    DataClass.itemList.AddRange(before);
                }
            }
        }

        [Fact]
        public void KillEndsTheTreeOnlyWithProcessKillWithTree()
        {
            Set("advancedMode", true);
            Set("processKillWithChild", false);
            int shell = Start("sh", "-c \"sleep 600 & sleep 600 & wait\"", 2);
            List<int> children = Children(shell);
            // With processKillWithChild off, only the shell ends. Its two sleeps keep running as
            // orphans until Dispose kills them.
            Click(Open(shell), "killMenu");
            Assert.True(Gone(shell));
            Assert.DoesNotContain(children, Ended);

            Set("processKillWithChild", true);
            shell = Start("sh", "-c \"sleep 600 & sleep 600 & wait\"", 2);
            children = Children(shell);
            // Both children must be found; otherwise the tree check below would prove nothing.
            Assert.Equal(2, children.Count);
            Click(Open(shell), "killMenu");
            Assert.True(Gone(shell));
            Assert.All(children, c => Assert.True(Gone(c)));
        }

        [Fact]
        public void KillGroupEndsEveryProcessOfTheSameExecutable()
        {
            Set("advancedMode", true);
            Set("groupKillWithChild", true);
            // A copy of sh of our own, so the group holds only processes this test starts.
            string group = Copy("/bin/sh", "grp");
            int first = Start(group, "-c \"sleep 600 & wait\"", 1);
            int second = Start(group, "-c \"sleep 600 & wait\"", 1);
            // Each copy runs one sleep child, and all four processes must end, while the plain
            // sleep in other keeps running.
            List<int> children = Children(first).Concat(Children(second)).ToList();
            int other = Start("sleep", "600");
            Click(Open(first), "killGroupMenu");
            Assert.True(Gone(first));
            Assert.True(Gone(second));
            Assert.All(children, c => Assert.True(Gone(c)));
            Assert.False(Ended(other));
        }

        [Fact]
        public void RestartStartsTheSameCommandAndPanelFollowsIt()
        {
            Set("advancedMode", true);
            Set("enableRestart", true);
            // The menus keep paths in lower case; the file system doesn't.
            string file = Copy("/bin/sleep", "Sleep");
            int pid = Start(file, "600");
            ProcessForm panel = Open(pid);
            Click(panel, "restartMenu");
            Assert.True(Gone(pid));
            // The panel's title now ends with the new pid, after the last space.
            int newPid = int.Parse(panel.Text.Substring(panel.Text.LastIndexOf(' ') + 1));
            // Added so that Dispose kills the restarted process too.
            pids.Add(newPid);
            Assert.NotEqual(pid, newPid);
            Assert.Equal("Sleep - " + newPid, panel.Text);
            string[] args = null;
            // cmdline holds NUL-separated arguments with a trailing NUL. It is re-read every 20
            // ms, up to 100 times, until the first argument is the copied path, because a
            // just-forked process still shows its parent's arguments.
            for (int i = 0; i < 100 && (args == null || args[0] != file); i++, Thread.Sleep(20))
                args = File.ReadAllText("/proc/" + newPid + "/cmdline").TrimEnd('\0').Split('\0');
            Assert.Equal(file, args[0]);
            Assert.Equal(new[] { "600" }, args.Skip(1));
        }

        [Fact]
        public void TimersRunOutAfterTheirMinutesAndTimedKillKills()
        {
            Set("advancedMode", true);
            Set("timerAlert", true);
            Set("timedKillAlert", true);
            // Timer A is set to one minute, and both timer A and timed kill A are then started on
            // the panel.
            Properties.Settings.Default.customTimerInt[0] = "1";
            int pid = Start("sleep", "600");
            ProcessForm panel = Open(pid);
            Menu(panel, "timerAMenu").PerformClick();
            Menu(panel, "timedKillAMenu").PerformClick();
            Assert.True(Menu(panel, "timerAMenu").Checked);
            // 59 ticks leave one second on both, shown as 0:01, so the process still runs. The
            // 60th tick ends it and unchecks both menus.
            Tick(panel, 59);
            Assert.False(Ended(pid));
            Assert.True(Menu(panel, "timedKillAMenu").Checked);
            Assert.Equal("Timer: 0:01  Timed Kill: 0:01", Ui.Field<StatusStrip>(panel, "statusStrip1").Items[0].Text);
            Tick(panel);
            Assert.True(Gone(pid));
            Assert.False(Menu(panel, "timerAMenu").Checked);
            Assert.False(Menu(panel, "timedKillAMenu").Checked);

            // Clicking a running timer again stops it.
            Menu(panel, "timerBMenu").PerformClick();
            Menu(panel, "timerBMenu").PerformClick();
            Assert.False(Menu(panel, "timerBMenu").Checked);
            Tick(panel);
            // A stopped timer leaves no "Timer:" text after the next tick.
            Assert.DoesNotContain("Timer:", Ui.Field<StatusStrip>(panel, "statusStrip1").Items[0].Text);
        }

        [Fact]
        public void AdvancedModeOffHidesTheEndingActions()
        {
            Set("advancedMode", false);
            Set("enableRestart", true);
            ProcessForm panel = Open(Start("sleep", "600"));
            foreach (string name in new[] { "killMenu", "killGroupMenu", "restartMenu", "timedKillMenu" })
                Assert.False(Menu(panel, name).Available, name);
            Assert.True(Menu(panel, "timerMenu").Available);
            Assert.True(Menu(panel, "addGraphMenu").Available);

            Set("advancedMode", true);
            Set("enableRestart", false);
            // After the tick the ending actions come back, while restartMenu stays hidden because
            // enableRestart is off.
            Tick(panel);
            foreach (string name in new[] { "killMenu", "killGroupMenu", "timedKillMenu" })
                Assert.True(Menu(panel, name).Available, name);
            Assert.False(Menu(panel, "restartMenu").Available);
        }
    }
}
