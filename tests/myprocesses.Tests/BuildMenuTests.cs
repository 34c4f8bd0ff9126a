/*
 * Tests that the tray menus group running processes by executable and fill a group by pid when it
 * opens, and that a custom path keeps only processes under it. They also cover the Added and
 * Removed scan lists, the signed process counter and the autostart value in the registry. Each
 * test runs copies of sleep under a path no other process uses; start() records every copy so
 * Dispose can kill it. Settings.Default and the main form are shared with the other test classes,
 * so every setting a test changes is put back in a finally block.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using myprocesses.Properties;
using Xunit;

namespace myprocesses.Tests
{
    public class BuildMenuTests : IDisposable
    {
        // A copy of sleep under a name and folder of its own, so no other process shares them.
        static readonly string dir = Path.Combine(Path.GetTempPath(), "bmtest" + Process.GetCurrentProcess().Id);
        /// <summary>
        /// The menus store executable paths in lower case, so find() compares against
        /// exe.ToLower(), not exe.
        /// </summary>
        static readonly string exe = Path.Combine(dir, "bm-sleep");
        readonly System.Collections.Generic.List<Process> started = new System.Collections.Generic.List<Process>();

        public BuildMenuTests()
        {
            Directory.CreateDirectory(dir);
            // The copy is made once per test process, because dir carries this process's id; later
            // tests reuse it.
            if (!File.Exists(exe))
            {
                File.Copy("/bin/sleep", exe);
                // start() runs the copy directly, so it needs the execute bit; WaitForExit makes
                // sure chmod has finished before the first start.
                Process.Start("chmod", "+x " + exe).WaitForExit();
            }
        }

        public void Dispose()
        {
            // Kill throws for a child that has already exited, such as one a test killed itself;
            // that error is ignored so the remaining children are still killed.
            foreach (Process p in started)
                try { p.Kill(); p.WaitForExit(); } catch { }
        }

        Process start()
        {
            // "600" keeps the copy asleep for ten minutes, far longer than any test.
            Process p = Process.Start(exe, "600");
            started.Add(p);
            // Until it has exec'd, the child is still a copy of mono.
            for (int i = 0; i < 100 && BuildMenu.GetExecutablePathAboveVista(p.Id) != exe; i++)
                System.Threading.Thread.Sleep(20);
            return p;
        }

        static ToolStripMenuItem menu(string name)
        {
            return Ui.Field<ToolStripMenuItem>(Ui.Main, name);
        }

        static ToolStripMenuItem find(ToolStripMenuItem parent)
        {
            // Single throws unless exactly one item's tag path equals the copy's lower-cased path,
            // so both running copies must fall into one group.
            return parent.DropDownItems.OfType<ToolStripMenuItem>().Single(x => x.Tag is ProcessStruct && ((ProcessStruct)x.Tag).path == exe.ToLower());
        }

        static void openGroup(ToolStripMenuItem group)
        {
            // The private static handler is called directly, as opening the group's drop-down
            // would call it; if the method is renamed, GetMethod returns null and the Invoke call
            // throws.
            typeof(BuildMenu).GetMethod("MenuItem_DropDownOpening", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { group, EventArgs.Empty });
        }

        [Fact]
        public void AllMenuGroupsOneExecutableAndFillsTheGroupByPid()
        {
            // The setting is saved here and restored in finally, because the other tests read the
            // same Settings.Default.
            bool onlyPid = Settings.Default.OnlyProcessID;
            try
            {
                Process first = start(), second = start();
                ToolStripMenuItem all = menu("allCtxMenu");
                BuildMenu.build(all, menuTypeEnum.publicall);
                ToolStripMenuItem group = find(all);
                Assert.Equal("bm-sleep", group.Text);
                // Right after build, a group holds only the "Empty" placeholder; its pids are
                // filled in when it opens.
                Assert.Equal("Empty", group.DropDownItems[0].Text);
                Settings.Default.OnlyProcessID = false;
                openGroup(group);
                // Items are expected in ascending pid order: pids 4021 and 4019 give "bm-sleep -
                // 4019", then "bm-sleep - 4021".
                int[] pids = new[] { first.Id, second.Id }.OrderBy(x => x).ToArray();
                Assert.Equal(pids.Select(x => "bm-sleep - " + x), group.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));
                Settings.Default.OnlyProcessID = true;
                openGroup(group);
                // With OnlyProcessID on, the same items show the bare pid with no name.
                Assert.Equal(pids.Select(x => x.ToString()), group.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));
                group.DropDownItems[0].PerformClick();
                // The panel's title ends with the pid, and Single fails if no open form or more
                // than one matches; it is closed so later lookups by pid find only their own
                // panel.
                Form panel = Application.OpenForms.Cast<Form>().Single(x => x.Text.EndsWith(pids[0].ToString()));
                panel.Close();
            }
            finally
            {
                Settings.Default.OnlyProcessID = onlyPid;
            }
        }

        [Fact]
        public void CustomPathKeepsOnlyProcessesUnderIt()
        {
            string path = Settings.Default.customPath;
            try
            {
                Process p = start();
                // customPath is compared in lower case, and dir holds only this test's copy, so
                // exactly one item is expected.
                Settings.Default.customPath = dir.ToLower();
                ToolStripMenuItem custom = menu("customPathCtxMenu");
                BuildMenu.build(custom, menuTypeEnum.customPath);
                // In the custom-path menu each process is its own item, "name - pid", not a group.
                Assert.Equal(new[] { "bm-sleep - " + p.Id }, custom.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));
            }
            finally
            {
                Settings.Default.customPath = path;
            }
        }

        [Fact]
        public void AddedAndRemovedListTheScansNewestFirst()
        {
            Form1 form = Ui.Main;
            Ui.Scan();
            // Each start is followed by its own Scan call, so the two copies first appear at
            // different scans.
            Process older = start(), newer;
            Ui.Scan();
            newer = start();
            Ui.Scan();
            ToolStripMenuItem added = menu("addedMenu");
            Ui.Call(form, "addedRemovedMenu_DropDownOpening", added, EventArgs.Empty);
            string[] texts = added.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text).ToArray();
            // Added items read "bm-sleep - <pid> - " followed by more text; the newer copy must be
            // listed above the older one.
            Assert.True(Array.FindIndex(texts, x => x.StartsWith("bm-sleep - " + newer.Id + " - ")) < Array.FindIndex(texts, x => x.StartsWith("bm-sleep - " + older.Id + " - ")));
            ToolStripItem item = added.DropDownItems.Cast<ToolStripItem>().First(x => x.Text.StartsWith("bm-sleep - " + newer.Id));
            // The item's Tag must be the pid as an int; Assert.Equal compares the boxed value.
            Assert.Equal(newer.Id, item.Tag);
            Ui.Call(form, "addedMenu_DropDownItemClicked", added, new ToolStripItemClickedEventArgs(item));
            Application.OpenForms.Cast<Form>().Single(x => x.Text.EndsWith(newer.Id.ToString())).Close();

            // WaitForExit makes sure the process is gone before the next Scan call, so it can be
            // listed as removed.
            newer.Kill();
            newer.WaitForExit();
            Ui.Scan();
            ToolStripMenuItem removed = menu("removedMenu");
            Ui.Call(form, "addedRemovedMenu_DropDownOpening", removed, EventArgs.Empty);
            Assert.Contains(removed.DropDownItems.Cast<ToolStripItem>(), x => x.Text.StartsWith("bm-sleep - " + newer.Id + " - "));
        }

        [Fact]
        public void CounterShowsTheSignedChangeSinceTheLastScan()
        {
            Form1 form = Ui.Main;
            Label counter = Ui.Field<Label>(form, "lbProcCount");
            // prevProcCount is the count the counter subtracts from; setting it by reflection
            // fixes the expected sign.
            FieldInfo prev = typeof(Form1).GetField("prevProcCount", BindingFlags.Instance | BindingFlags.NonPublic);
            Ui.Scan();
            prev.SetValue(form, 1);
            Ui.Scan();
            // After Scan, prevProcCount holds the new count, so with a previous count of 1 and 180
            // processes the label reads "+179".
            Assert.Equal("+" + ((int)prev.GetValue(form) - 1), counter.Text);
            prev.SetValue(form, 100000);
            Ui.Scan();
            // A previous count of 100000 gives a negative difference, such as 180 − 100000 =
            // −99820, which must parse back to the same number.
            Assert.Equal((int)prev.GetValue(form) - 100000, int.Parse(counter.Text));
            start();
            prev.SetValue(form, 0);
            Ui.Scan();
            // With a previous count of 0 the label must begin with "±" rather than "+".
            Assert.StartsWith("±", counter.Text);
        }

        [Fact]
        public void AddedMenuKeepsTheNewestFifty()
        {
            Ui.Scan();
            // The shell starts 55 copies in the background, and wait keeps the shell alive until
            // they end.
            Process shell = Process.Start("sh", "-c \"for i in $(seq 55); do " + exe + " 600 & done; wait\"");
            try
            {
                System.Threading.Thread.Sleep(1000);
                Ui.Scan();
                // Even with 55 new processes in one scan, addedItemsList holds at most 50.
                Assert.Equal(50, Ui.Field<IList>(Ui.Main, "addedItemsList").Count);
            }
            finally
            {
                // pkill -f matches the copy's full path in each command line, so it stops all 55
                // copies; the shell's wait then returns.
                Process.Start("pkill", "-f " + exe).WaitForExit();
                shell.WaitForExit();
            }
        }

        [Fact]
        public void AutostartIsWrittenAndRemovedAndAStaleValueIsDropped()
        {
            Form1 form = Ui.Main;
            // Under Mono a key sees no change made through a key opened and closed after it, so each
            // step opens the key anew.
            Func<RegistryKey> run = () => Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            using (SettingsForm settings = new SettingsForm(settingsTabEnum.others))
            {
                settings.Show();
                Ui.Field<CheckBox>(settings, "cbAutostart").Checked = true;
                Ui.Call(settings, "btnSave_Click", settings, EventArgs.Empty);
            }
            // Saving with Autostart checked writes the executable path under a value named after
            // the product.
            Assert.Equal(Application.ExecutablePath, run().GetValue(Application.ProductName));
            using (SettingsForm settings = new SettingsForm(settingsTabEnum.others))
            {
                settings.Show();
                // A newly opened dialog reads the box's state back from that registry value.
                Assert.True(Ui.Field<CheckBox>(settings, "cbAutostart").Checked);
                Ui.Field<CheckBox>(settings, "cbAutostart").Checked = false;
                Ui.Call(settings, "btnSave_Click", settings, EventArgs.Empty);
            }
            Assert.Null(run().GetValue(Application.ProductName));
            run().SetValue(Application.ProductName, "/elsewhere/myprocesses.exe");
            // A value that points to another path makes getAutostartInit return false and deletes
            // the value.
            Assert.False(ClassAutostart.getAutostartInit());
            Assert.Null(run().GetValue(Application.ProductName));
        }
    }
}
