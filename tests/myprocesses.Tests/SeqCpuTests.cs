/*
 * Exercises three windows of the main program: the fifteen-process sequence chart, its
 * save-to-image menu, and the CPU stress form. Private controls and handlers are reached by name,
 * and each timer tick is driven by hand at a known moment rather than by a running timer. Each
 * test undoes what it changes in a finally block: it kills the spawned processes, restores the
 * image folder setting and closes the form.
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
    public class SeqCpuTests
    {
        /// <summary>
        /// Opens the chart form through the main window's menu, then looks it up in
        /// Application.OpenForms by name, so it returns null if no form called SequenceForm is
        /// open.
        /// </summary>
        static Form openF15Graph()
        {
            Ui.Field<ToolStripMenuItem>(Ui.Main, "showF15GraphMenu").PerformClick();
            return Application.OpenForms["SequenceForm"];
        }

        [Fact]
        public void First15PutsBusyProcessFirst()
        {
            Form form = openF15Graph();
            Chart chart = Ui.Field<Chart>(form, "chart1");
            // Mono reads no processor time for the processes it starts itself, so the busy loop
            // runs in a grandchild, whose pid the child prints. Raised priority (where allowed)
            // keeps it ahead of other programs busy on this machine.
            Process child = Process.Start(new ProcessStartInfo("sh", "-c \"nice -n -20 sh -c 'while :; do :; done' & echo $!; wait\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // The child's first output line is the pid printed by echo $!, which is the
            // backgrounded loop; parsing fails if anything else is printed first.
            Process busy = Process.GetProcessById(int.Parse(child.StandardOutput.ReadLine()));
            // The test run's own process may be busier for a while (its start-up); it is passed over.
            string self = Process.GetCurrentProcess().ProcessName;
            // Takes the first point not named after this test process; First throws if a series
            // holds no other point.
            Func<Series, DataPoint> top = s => s.Points.First(p => (string)p.XValue != self);
            try
            {
                // One tick is taken before any wait, then up to four more one second apart,
                // stopping early once the busy process leads the CPU series.
                Ui.Call(form, "timer1_Tick", form, EventArgs.Empty);
                // Other programs on this machine may briefly use more; a few more seconds at most.
                for (int i = 0; i < 4; i++)
                {
                    Thread.Sleep(1000);
                    Ui.Call(form, "timer1_Tick", form, EventArgs.Empty);
                    if ((string)top(chart.Series["CPU"]).XValue == busy.ProcessName)
                        break;
                }
                Series cpu = chart.Series["CPU"];
                Series ram = chart.Series["RAM"];
                Assert.Equal(15, cpu.Points.Count);
                Assert.Equal(15, ram.Points.Count);
                Assert.Equal(busy.ProcessName, top(cpu).XValue);
                Assert.Equal(busy.ProcessName, top(ram).XValue);
                // Part of one core (others share it), as a percent of all cores.
                Assert.InRange(top(cpu).YValue, 10.0 / Environment.ProcessorCount, 105.0 / Environment.ProcessorCount);
                // Compares the series with a descending-sorted copy of itself, so it passes only
                // if the points already run from highest to lowest; ties pass.
                Assert.Equal(cpu.Points.Select(p => p.YValue).OrderByDescending(y => y), cpu.Points.Select(p => p.YValue));
                busy.Refresh();
                // Bytes divided by 1048576 give MB. For example, 10 MB out of 8000 MB gives 0.125,
                // and the chart value must lie within 10 % of that.
                double ramShare = busy.WorkingSet64 / 1048576.0 * 100 / Form1.totalMemoryMB;
                Assert.InRange(top(ram).YValue, ramShare * 0.9, ramShare * 1.1);
            }
            finally
            {
                // Killing the grandchild is what ends the child's wait, so WaitForExit returns;
                // the order matters.
                busy.Kill();
                child.WaitForExit();
                busy.Dispose();
                child.Dispose();
            }
        }

        [Fact]
        public void SaveWritesPngIntoImageFolderAndRefusesMissingFolder()
        {
            // The setting is saved here so the finally block can restore it, and the GUID keeps
            // the temp folder unique for each run.
            string savedFolder = Properties.Settings.Default.imageFolder;
            string folder = Path.Combine(Path.GetTempPath(), "seqcpu-" + Guid.NewGuid().ToString("N"));
            string missing = Path.Combine(folder, "missing");
            Directory.CreateDirectory(folder);
            try
            {
                ToolStripMenuItem save = Ui.Field<ToolStripMenuItem>(openF15Graph(), "saveMenu");
                Properties.Settings.Default.imageFolder = folder;
                save.PerformClick();
                string file = Assert.Single(Directory.GetFiles(folder));
                Assert.Matches(@"^graph15_\d{4}-\d\d-\d\d_\d\d-\d\d-\d\d\.png$", Path.GetFileName(file));
                // The first eight bytes must equal the standard PNG file signature.
                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, File.ReadAllBytes(file).Take(8));

                Properties.Settings.Default.imageFolder = missing;
                Ui.Answer(DialogResult.No);
                save.PerformClick();
                // The refused save must not create the missing folder or write a second file, so
                // the temp folder still holds only the first image.
                Assert.False(Directory.Exists(missing));
                Assert.Single(Directory.GetFiles(folder));
            }
            finally
            {
                Properties.Settings.Default.imageFolder = savedFolder;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void CpuStressLoadsCpuAndEndsThreadsOnStopAndClose()
        {
            Ui.Field<ToolStripMenuItem>(Ui.Main, "cpuStressMenu").PerformClick();
            Form form = Application.OpenForms["CpuStressForm"];
            try
            {
                ToolStripMenuItem threads = Ui.Field<ToolStripMenuItem>(form, "threadsMenu");
                ToolStripMenuItem start = Ui.Field<ToolStripMenuItem>(form, "startMenu");
                ToolStripMenuItem stop = Ui.Field<ToolStripMenuItem>(form, "stopMenu");
                // The last drop-down item is chosen, and the thread count asserted below must
                // equal the processor count.
                ToolStripItem all = threads.DropDownItems[threads.DropDownItems.Count - 1];
                Ui.Call(form, "threadsMenu_DropDownItemClicked", threads, new ToolStripItemClickedEventArgs(all));
                Ui.Call(form, "timer1_Tick", form, EventArgs.Empty);

                start.PerformClick();
                // The threads are copied now so that the later checks look at these threads,
                // whatever the form later does to its own list.
                var running = new List<Thread>(Ui.Field<List<Thread>>(form, "threadList"));
                Assert.Equal(Environment.ProcessorCount, running.Count);
                Thread.Sleep(1000);
                Ui.Call(form, "timer1_Tick", form, EventArgs.Empty);
                // An idle test run reads about 0 %; the busy threads share the cores with others.
                Assert.InRange(Ui.Field<Chart>(form, "chart1").Series["This Program"].Points[60].YValue, 5, 100);

                stop.PerformClick();
                // Every thread must already be finished when stop returns, not just some time
                // later.
                Assert.All(running, t => Assert.False(t.IsAlive));

                start.PerformClick();
                running = new List<Thread>(Ui.Field<List<Thread>>(form, "threadList"));
                // Closing while threads run must end them, dispose the form and remove it from
                // OpenForms.
                form.Close();
                Assert.All(running, t => Assert.False(t.IsAlive));
                Assert.True(form.IsDisposed);
                Assert.Null(Application.OpenForms["CpuStressForm"]);
            }
            finally
            {
                // This only acts when an assertion failed before the form was closed.
                if (!form.IsDisposed)
                    form.Close();
            }
        }
    }
}
