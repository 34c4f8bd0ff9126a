/*
 * Drives the Process Guard window through its own controls and checks what Form1 then does to a
 * process started from a private copy of sleep. Each test opens the window from Form1's menu and
 * calls Ui.Scan once before guarding, so the process has already been seen. It then adds the name
 * with a status, calls Ui.Scan again, and checks whether the process exited and what the Removed
 * drop-down lists. GuardForm.guardItemsList and GuardForm.paused are static, so every test takes
 * its entry out and undoes any pause or setting change in finally.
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
    // Process Guard as Form1's scan uses it. The guarded program is a copy of sleep with a name
    // only these tests use, so no other sleep on the machine is killed.
    public class GuardFormTests : IDisposable
    {
        const string name = "guardtestsleep";
        /// <summary>
        /// Each test gets a folder of its own, because xUnit builds a new instance for each test.
        /// Dispose deletes the folder with everything in it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "guardtest-" + Guid.NewGuid().ToString("N"));

        public GuardFormTests()
        {
            Directory.CreateDirectory(dir);
            // The guard matches on this file name, so only processes started from this copy can be
            // hit.
            File.Copy("/bin/sleep", Path.Combine(dir, name));
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        Process Start(string seconds)
        {
            // UseShellExecute false runs the copied file directly. The returned Process lets a
            // test wait on it and kill it.
            return Process.Start(new ProcessStartInfo(Path.Combine(dir, name), seconds) { UseShellExecute = false });
        }

        static GuardForm Open()
        {
            Ui.Field<ToolStripMenuItem>(Ui.Main, "processGuardMenu").PerformClick();
            // Clicking Form1's menu item opens the window, which is then looked up by its form
            // name.
            return (GuardForm)Application.OpenForms["GuardForm"];
        }

        // Adds the name through the text box and sets the new (selected) entry's status.
        static void Guard(GuardForm f, string statusMenu)
        {
            Ui.Field<TextBox>(f, "tbProcessName").Text = name;
            Ui.Field<Button>(f, "btnAdd").PerformClick();
            Click(f, statusMenu);
        }

        static void Click(GuardForm f, string menu)
        {
            Ui.Field<ToolStripMenuItem>(f, menu).PerformClick();
        }

        static void Unguard(GuardForm f, params Process[] ps)
        {
            // Selects exactly the rows that show the test name and deselects the rest, so
            // removeMenu acts only on this test's entry.
            foreach (ListViewItem item in Ui.Field<ListView>(f, "listView1").Items)
                item.Selected = item.Text == name;
            Click(f, "removeMenu");
            // A process that already exited throws inside the try and is skipped. So does a null
            // entry, left when a test failed before starting one.
            foreach (Process p in ps)
                try { p.Kill(); } catch { }
        }

        // A kill (SIGKILL) ends the process within moments, so one still running after a short
        // wait was not killed.
        static bool RunsOn(Process p)
        {
            return !p.WaitForExit(300);
        }

        // Form1's Removed drop-down, newest first, as "name - pid - time".
        static int RemovedCount(Process p)
        {
            ToolStripMenuItem removed = Ui.Field<ToolStripMenuItem>(Ui.Main, "removedMenu");
            // The drop-down is filled by its opening handler, so that handler is raised by hand
            // before the items are read.
            Ui.Call(Ui.Main, "addedRemovedMenu_DropDownOpening", removed, EventArgs.Empty);
            // The trailing " - " stops one pid from matching another that starts with the same
            // digits. For pid 123 the prefix is "guardtestsleep - 123 - ", which "guardtestsleep -
            // 1234 - ..." does not start with.
            string entry = name + " - " + p.Id + " - ";
            return removed.DropDownItems.Cast<ToolStripItem>().Count(i => i.Text.StartsWith(entry));
        }

        [Fact]
        public void KillEntryKillsRunningProcessAtNextScanAndListsItRemoved()
        {
            GuardForm f = Open();
            Process p = Start("600");
            // The setting is saved and forced on for this test, then put back in finally so other
            // tests see the old value.
            bool guardKilled = Properties.Settings.Default.guardKilled;
            Properties.Settings.Default.guardKilled = true;
            try
            {
                Ui.Scan();
                Guard(f, "killMenu");
                Assert.Contains(GuardForm.guardItemsList, g => g.processName == name && g.status == statusEnum.enableKill);
                Ui.Scan();
                // Allows up to five seconds for the kill to land. A false result means the second
                // Ui.Scan did not end the process.
                Assert.True(p.WaitForExit(5000));
                // Listed by the killing scan itself, so it came from procGuard's returned text.
                Assert.Equal(1, RemovedCount(p));
            }
            finally
            {
                Properties.Settings.Default.guardKilled = guardKilled;
                Unguard(f, p);
            }
            // Checked after finally, so the test also proves that Unguard took the entry out of
            // the static list.
            Assert.DoesNotContain(GuardForm.guardItemsList, g => g.processName == name);
        }

        [Fact]
        public void KilledTextIsTakenOutOfScanListSoItIsNotReportedAgain()
        {
            GuardForm f = Open();
            Process p = Start("600");
            try
            {
                Ui.Scan();
                Guard(f, "killMenu");
                Ui.Scan();
                // The killed process's "name - pid" text must already be gone from
                // prevProcNameList after the killing Ui.Scan.
                Assert.DoesNotContain(name + " - " + p.Id, Ui.Field<List<string>>(Ui.Main, "prevProcNameList"));
                Ui.Scan();
                // A third Ui.Scan still shows only one Removed entry, so the process is not listed
                // a second time.
                Assert.Equal(1, RemovedCount(p));
            }
            finally { Unguard(f, p); }
        }

        [Fact]
        public void AlertOnlyAndDisabledEntriesLeaveProcessRunning()
        {
            GuardForm f = Open();
            bool guardAlert = Properties.Settings.Default.guardAlert;
            Properties.Settings.Default.guardAlert = true;
            Process p = null;
            try
            {
                Ui.Scan();
                Guard(f, "alertMenu");
                // Started after the entry is set to alert, so the process first meets the guard
                // with the entry already in place.
                p = Start("600");
                Ui.Scan();
                Assert.True(RunsOn(p));
                // disabledMenu acts on the entry that is still selected from Guard.
                Click(f, "disabledMenu");
                Assert.Contains(GuardForm.guardItemsList, g => g.processName == name && g.status == statusEnum.disabled);
                Ui.Scan();
                Assert.True(RunsOn(p));
                // Neither status put an entry in Removed for this pid.
                Assert.Equal(0, RemovedCount(p));
            }
            finally
            {
                Properties.Settings.Default.guardAlert = guardAlert;
                Unguard(f, p);
            }
        }

        [Fact]
        public void PausedGuardKillsNothingUntilResumed()
        {
            GuardForm f = Open();
            ToolStripMenuItem pause = Ui.Field<ToolStripMenuItem>(f, "pauseMenu");
            Process p = Start("600");
            try
            {
                Ui.Scan();
                pause.PerformClick();
                Assert.True(GuardForm.paused);
                Assert.Equal("Resume", pause.Text);
                Guard(f, "killMenu");
                Ui.Scan();
                Assert.True(RunsOn(p));
                pause.PerformClick();
                Assert.False(GuardForm.paused);
                Assert.Equal("Pause", pause.Text);
                Ui.Scan();
                Assert.True(p.WaitForExit(5000));
            }
            finally
            {
                // Undoes a pause that a failed assertion left on. paused is static and would
                // otherwise stop the guard in later tests.
                if (pause.Checked)
                    pause.PerformClick();
                Unguard(f, p);
            }
        }

        [Fact]
        public void ProcessEndedBeforeKillIsNotReturnedWhileOtherIsKilled()
        {
            GuardForm f = Open();
            // Sleeps half a second, so it ends by itself after the first Ui.Scan and before the
            // guard entry exists.
            Process ended = Start("0.5");
            Process running = Start("600");
            try
            {
                Ui.Scan();
                Assert.True(ended.WaitForExit(5000));
                Guard(f, "killMenu");
                Ui.Scan();
                Assert.True(running.WaitForExit(5000));
                // The running process is listed once by the same Ui.Scan that killed it.
                Assert.Equal(1, RemovedCount(running));
                Ui.Scan();
                // The process that ended on its own shows up once, but only by the following
                // Ui.Scan.
                Assert.Equal(1, RemovedCount(ended));
            }
            finally { Unguard(f, ended, running); }
        }
    }
}
