/*
 * Opens Process List and Process History from Form1's menu and checks their lists between calls to
 * Ui.Scan, with real sleep processes started and stopped in between. Rows are found by the pid
 * text in column 1. The checks cover row order, selection, the top row, activation and column
 * widths. Settings and Form1's static history lists are shared by all tests, so a test that
 * changes them saves them first and restores them in finally. Windows are closed or disposed so
 * that the next opening finds the state the next test expects.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace myprocesses.Tests
{
    // Process List and Process History, opened and refreshed the way Form1 does it.
    public class ListFormsTests
    {
        /// <summary>
        /// A shorter name for the shared settings object. Changes made through it are seen by every
        /// form and every test.
        /// </summary>
        static Properties.Settings settings = Properties.Settings.Default;

        static Process StartSleep()
        {
            // Runs sleep from PATH directly for 600 seconds, long enough to outlive any test.
            return Process.Start(new ProcessStartInfo("sleep", "600") { UseShellExecute = false });
        }

        static void Stop(Process p)
        {
            // Waiting for the exit means the process is gone before the next Ui.Scan. A process
            // that already ended, or was never started, only throws into the empty catch.
            try { p.Kill(); p.WaitForExit(); }
            catch { }
        }

        static ProcListForm OpenProcessList()
        {
            Ui.Field<ToolStripMenuItem>(Ui.Main, "showProcessListMenu").PerformClick();
            return (ProcListForm)Application.OpenForms["ProcListForm"];
        }

        static HistoryForm OpenHistory()
        {
            Ui.Field<ToolStripMenuItem>(Ui.Main, "processHistoryMenu").PerformClick();
            return (HistoryForm)Application.OpenForms["HistoryForm"];
        }

        // Row of the pid in the given column, or -1.
        static int Row(ListView list, int pid, int column)
        {
            // Compares the subitem text with the pid as text and returns the first matching row.
            // For example, pid 42 matches "42" but not "420".
            foreach (ListViewItem item in list.Items)
                if (item.SubItems[column].Text == pid.ToString())
                    return item.Index;
            return -1;
        }

        static Form Panel(int pid)
        {
            // Takes the first ProcessForm whose title ends with the pid, or null when no such
            // panel is open.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ProcessForm && f.Text.EndsWith(pid.ToString()));
        }

        [Fact]
        public void ProcessListFollowsScanAndKeepsSelectionUnlessRefreshedByUser()
        {
            ProcListForm form = OpenProcessList();
            ListView list = Ui.Field<ListView>(form, "listView1");
            // This test's own process stays in the list throughout, so its row is used for the
            // selection checks.
            int self = Process.GetCurrentProcess().Id;
            Ui.Scan();
            // A copy of sleep whose name sorts above every row, with a six-digit pid: the kernel
            // hands out the pid after ns_last_pid, once pid_max (32768 in a container) allows it.
            File.WriteAllText("/proc/sys/kernel/pid_max", "4194304");
            File.WriteAllText("/proc/sys/kernel/ns_last_pid", "199999");
            // The copy's folder is deleted in finally along with the copy.
            string first = Ui.Copy("/bin/sleep", "00first");
            Process p = Process.Start(new ProcessStartInfo(first, "600") { UseShellExecute = false });
            try
            {
                Ui.Scan();
                // The new row comes first. Its pid is in column 1, and its name is both the item
                // text and column 2.
                Assert.Equal(0, Row(list, p.Id, 1));
                Assert.Equal("00first", list.Items[0].Text);
                Assert.InRange(p.Id, 100000, 999999);
                Assert.Equal("00first", list.Items[0].SubItems[2].Text);
                // Before any scrolling, the first row is the top row.
                Assert.Same(list.Items[0], list.TopItem);
                list.Items[Row(list, self, 1)].Selected = true;
                // Scrolled down, the list keeps its top row through a scan's refresh.
                form.Height = 150;
                // A window 150 pixels high shows only a few rows, so row 2 can become the top row.
                list.TopItem = list.Items[2];
                Stop(p);
                Ui.Scan();
                // The ended process's row is gone after the refresh, yet the top row index and the
                // selection both survive it.
                Assert.Equal(-1, Row(list, p.Id, 1));
                Assert.Equal(2, list.TopItem.Index);
                // The scan's refresh (Tag 1) keeps the user's row; a click on Refresh starts afresh.
                Assert.Equal(self.ToString(), list.SelectedItems[0].SubItems[1].Text);
                // A click on Refresh drops the selection, while this process's own row remains.
                form.refreshMenu.PerformClick();
                Assert.True(Row(list, self, 1) >= 0);
                Assert.Empty(list.SelectedItems);
            }
            finally
            {
                Stop(p);
                form.Close();
                Directory.Delete(Path.GetDirectoryName(first), true);
            }
        }

        [Fact]
        public void HistoryShowsStartsAndEndsNewestFirstAndSurvivesClosing()
        {
            HistoryForm form = OpenHistory();
            ListView added = Ui.Field<ListView>(form, "lvAdded");
            ListView removed = Ui.Field<ListView>(form, "lvRemoved");
            // Calling Ui.Scan before starting a means a's appearance falls between two scans.
            Ui.Scan();
            Process a = StartSleep();
            Process b = null;
            try
            {
                Ui.Scan();
                b = StartSleep();
                // Each start and each stop falls between different calls to Ui.Scan, so b's start
                // and b's end both come after a's.
                Ui.Scan();
                Stop(a);
                Ui.Scan();
                Stop(b);
                Ui.Scan();
                // InRange(row of b, 0, row of a - 1) holds only when b's row lies above a's.
                Assert.InRange(Row(added, b.Id, 1), 0, Row(added, a.Id, 1) - 1);
                Assert.InRange(Row(removed, b.Id, 1), 0, Row(removed, a.Id, 1) - 1);
                Assert.Equal("sleep", added.Items[Row(added, a.Id, 1)].Text);
                // Closing hides the one window Form1 refreshes; the menu brings it back.
                form.Close();
                Assert.False(form.Visible);
                Assert.Same(form, Application.OpenForms["HistoryForm"]);
                Assert.Same(form, OpenHistory());
                Assert.True(form.Visible);
            }
            finally
            {
                Stop(a);
                if (b != null)
                    Stop(b);
            }
        }

        [Fact]
        public void HistoryCapDropsOldestEntriesAndIsReadWhenTheWindowIsCreated()
        {
            int savedMax = settings.historyMaxItems;
            // Copies rather than references, so finally can refill the static lists after they are
            // cleared.
            var savedAdded = new List<string>(Form1.addedForHistoryList);
            var savedRemoved = new List<string>(Form1.removedForHistoryList);
            HistoryForm old = OpenHistory();
            HistoryForm form = null;
            try
            {
                settings.historyMaxItems = 300;
                Form1.addedForHistoryList.Clear();
                Form1.removedForHistoryList.Clear();
                // 305 entries against a cap of 300, so five are expected to go once a window reads
                // the cap.
                for (int i = 1; i <= 305; i++)
                {
                    Form1.addedForHistoryList.Add("x - " + i);
                    Form1.removedForHistoryList.Add("y - " + i);
                }
                // The open window keeps the cap it read at its creation (default 1000).
                old.refreshMenu.PerformClick();
                // The old window's cap is above 305, so its refresh keeps every entry.
                Assert.Equal(305, Form1.addedForHistoryList.Count);
                // As after a restart: a new window reads the new cap.
                old.Dispose();
                form = OpenHistory();
                Assert.NotSame(old, form);
                Assert.Equal(300, Form1.addedForHistoryList.Count);
                // The five oldest entries, "x - 1" to "x - 5", are dropped from the front, which
                // leaves "x - 6" first in each list.
                Assert.Equal("x - 6", Form1.addedForHistoryList[0]);
                Assert.Equal("y - 6", Form1.removedForHistoryList[0]);
                ListView added = Ui.Field<ListView>(form, "lvAdded");
                Assert.Equal(300, added.Items.Count);
                // The window lists newest first and splits each "name - pid" entry. For example,
                // "x - 305" becomes item text "x" with "305" in column 1.
                Assert.Equal("x", added.Items[0].Text);
                Assert.Equal("305", added.Items[0].SubItems[1].Text);
            }
            finally
            {
                settings.historyMaxItems = savedMax;
                Form1.addedForHistoryList.Clear();
                Form1.addedForHistoryList.AddRange(savedAdded);
                Form1.removedForHistoryList.Clear();
                Form1.removedForHistoryList.AddRange(savedRemoved);
                // The next opening creates a window with the restored cap.
                if (form != null)
                    form.Dispose();
            }
        }

        [Fact]
        public void OpeningARunningEntryOpensItsPanelAndAnEndedOneNothing()
        {
            ProcListForm listForm = OpenProcessList();
            HistoryForm historyForm = OpenHistory();
            ListView list = Ui.Field<ListView>(listForm, "listView1");
            ListView added = Ui.Field<ListView>(historyForm, "lvAdded");
            Ui.Scan();
            Process p = StartSleep();
            try
            {
                Ui.Scan();
                list.Items[Row(list, p.Id, 1)].Selected = true;
                // The handler is called by hand while the pid's row is selected, standing in for
                // activating that row.
                Ui.Call(listForm, "listView1_ItemActivate", list, EventArgs.Empty);
                Form panel = Panel(p.Id);
                Assert.NotNull(panel);
                panel.Close();
                // Closed and disposed so that Panel finds no leftover window when the history list
                // is tried next.
                panel.Dispose();

                added.Items[Row(added, p.Id, 1)].Selected = true;
                Ui.Call(historyForm, "lvAdded_ItemActivate", added, EventArgs.Empty);
                panel = Panel(p.Id);
                Assert.NotNull(panel);
                panel.Close();
                panel.Dispose();

                Stop(p);
                Ui.Scan();
                // The ended process still has a row in the added list, but activating it opens no
                // panel.
                added.Items[Row(added, p.Id, 1)].Selected = true;
                Ui.Call(historyForm, "lvAdded_ItemActivate", added, EventArgs.Empty);
                Assert.Null(Panel(p.Id));
            }
            finally
            {
                Stop(p);
                listForm.Close();
            }
        }

        [Fact]
        public void DarkHeaderIsOwnerDrawnAndTrimFollowsSettings()
        {
            bool savedDark = settings.darkTheme;
            bool savedDisable = settings.disableHeaderTrim;
            int savedOffset = settings.headerOffset;
            ProcListForm form = OpenProcessList();
            ListView list = Ui.Field<ListView>(form, "listView1");
            // Both lambdas are read again after each resize, since column widths change without a
            // tick.
            Func<int> total = () => list.Columns.Cast<ColumnHeader>().Sum(c => c.Width);
            Func<int> last = () => list.Columns[list.Columns.Count - 1].Width;
            // Each settings change is followed by a tick; the asserts after each tick show the new
            // settings in effect.
            Action tick = () => Ui.Call(form, "timer1_Tick", form, EventArgs.Empty);
            try
            {
                settings.darkTheme = false;
                tick();
                Assert.False(list.OwnerDraw);

                settings.disableHeaderTrim = false;
                settings.headerOffset = 10;
                settings.darkTheme = true;
                tick();
                Assert.True(list.OwnerDraw);
                // With trim on, the columns fill the client width less headerOffset. A client area
                // 600 pixels wide gives columns that sum to 590.
                Assert.Equal(list.ClientSize.Width - 10, total());
                form.Width += 60;
                Assert.Equal(list.ClientSize.Width - 10, total());
                // Columns already wider than the list are left alone.
                int width = last();
                // At 200 pixels the columns are already wider than the list, so the last column
                // keeps its width.
                form.Width = 200;
                Assert.Equal(width, last());

                settings.darkTheme = false;
                tick();
                // With the light theme set, widening the window leaves the last column as it was.
                form.Width = 700;
                Assert.Equal(width, last());
                settings.disableHeaderTrim = true;
                settings.darkTheme = true;
                tick();
                // Dark again, but with disableHeaderTrim set: the header is owner drawn, yet the
                // column widths are not adjusted.
                form.Width = 900;
                Assert.True(list.OwnerDraw);
                Assert.Equal(width, last());
            }
            finally
            {
                settings.darkTheme = savedDark;
                settings.disableHeaderTrim = savedDisable;
                settings.headerOffset = savedOffset;
                form.Close();
            }
        }
    }
}
