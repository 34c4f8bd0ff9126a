/*
 * Tests the main tray form: its tray text and initial menus, loading and saving the settings
 * dialog, the theme switch, the Tools menu, the left-click action of the count panel, and the
 * process bomb. All tests share one main form and Settings.Default, so changed settings are
 * restored in finally blocks and opened windows are closed or disposed before the next test.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using myprocesses.Properties;
using Xunit;

namespace myprocesses.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartShowsModeInTrayTextAndEmptiesMenus()
        {
            Form1 form = Ui.Main;
            // The tray tooltip is the product name and, on a second line, the user-or-admin text.
            Assert.Equal(Application.ProductName + Environment.NewLine + Form1.userOrAdminText, Form1.nfIcon.Text);
            // From the start the CPU totals queue already holds 10 entries.
            Assert.Equal(10, ProcessForm.cpuTotal.Count);
            // The closing handler is called with null arguments; afterwards each of the three
            // process menus holds only the "Empty" placeholder.
            Ui.Call(form, "contextMenuStrip1_Closing", form, null);
            foreach (string name in new[] { "allCtxMenu", "customPathCtxMenu", "groupCtxMenu" })
                Assert.Equal("Empty", Ui.Field<ToolStripMenuItem>(form, name).DropDownItems[0].Text);
        }

        [Fact]
        public void SettingsAreLoadedIntoTheDialogAndSavedBack()
        {
            Form1 form = Ui.Main;
            string path = Settings.Default.customPath;
            try
            {
                Settings.Default.customPath = "/usr/bin";
                using (SettingsForm settings = new SettingsForm(settingsTabEnum.contextMenu))
                {
                    settings.Show();
                    // While the settings dialog is shown, the tray icon has no context menu; after
                    // saving, cmStrip is attached again.
                    Assert.Null(Form1.nfIcon.ContextMenuStrip);
                    TextBox tbCustomPath = Ui.Field<TextBox>(settings, "tbCustomPath");
                    Assert.Equal("/usr/bin", tbCustomPath.Text);
                    // The timer interval is stored as a string and shown as a decimal in the
                    // NumericUpDown.
                    Assert.Equal(Convert.ToDecimal(Settings.Default.customTimerInt[2]), Ui.Field<NumericUpDown>(settings, "nudTimerC").Value);
                    tbCustomPath.Text = "/USR/Local";
                    Ui.Field<NumericUpDown>(settings, "nudTimerC").Value = 7;
                    Ui.Call(settings, "btnSave_Click", settings, EventArgs.Empty);
                }
                // What was saved is what the next start reads.
                Settings.Default.Reload();
                // The path is saved in lower case, so "/USR/Local" becomes "/usr/local"; Reload
                // proves it reached the saved settings, not just memory.
                Assert.Equal("/usr/local", Settings.Default.customPath);
                Assert.Equal("7", Settings.Default.customTimerInt[2]);
                Assert.Same(Form1.cmStrip, Form1.nfIcon.ContextMenuStrip);
                // The dialog is opened on another tab, and the values still load there.
                using (SettingsForm settings = new SettingsForm(settingsTabEnum.others))
                {
                    settings.Show();
                    Assert.Equal("/usr/local", Ui.Field<TextBox>(settings, "tbCustomPath").Text);
                    Assert.Equal(7, Ui.Field<NumericUpDown>(settings, "nudTimerC").Value);
                    settings.Close();
                }
            }
            finally
            {
                Settings.Default.customPath = path;
                Settings.Default.customTimerInt[2] = "10";
            }
        }

        [Fact]
        public void ChangeThemeIsAppliedOnTheNextTick()
        {
            Form1 form = Ui.Main;
            bool dark = Settings.Default.darkTheme;
            try
            {
                Ui.Field<ToolStripMenuItem>(form, "changeThemeCtxMenu").PerformClick();
                // The click flips the setting at once, but the colours change only on the next
                // timer tick.
                Assert.Equal(!dark, Settings.Default.darkTheme);
                Ui.Call(form, "timer1_Tick", form, EventArgs.Empty);
                // If the theme was dark it is now light, so the expected colour is
                // SystemColors.Control; otherwise it is Theme.backColorDark.
                Color expected = dark ? SystemColors.Control : Theme.backColorDark;
                Assert.Equal(expected, form.BackColor);
                Assert.Equal(expected, Form1.cmStrip.BackColor);
                Assert.Equal(expected, Ui.Field<ToolStripMenuItem>(form, "othersCtxMenu").DropDown.BackColor);
            }
            finally
            {
                Settings.Default.darkTheme = dark;
                // Another tick after restoring brings the form's colours back in line with the
                // restored setting for later tests.
                Ui.Call(form, "timer1_Tick", form, EventArgs.Empty);
            }
        }

        [Fact]
        public void ToolsMenuListsItsEighteenToolsByName()
        {
            ToolStripItemCollection tools = Ui.Field<ToolStripMenuItem>(Ui.Main, "toolsCtxMenu").DropDownItems;
            Assert.Equal(18, tools.Count);
            // The items must already be in the order OrderBy gives, which compares with the
            // current culture.
            Assert.Equal(tools.Cast<ToolStripItem>().Select(x => x.Text).OrderBy(x => x), tools.Cast<ToolStripItem>().Select(x => x.Text));
        }

        [Fact]
        public void PanelLeftClickRunsTheChosenActionAndRightClickDoesNot()
        {
            Form1 form = Ui.Main;
            int leftClick = Settings.Default.leftClickPanel;
            try
            {
                Settings.Default.leftClickPanel = (int)LeftClickEnum.processList;
                Ui.Call(form, "lbProcCount_Click", form, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                // OpenForms looks the form up by its Name; a right click must not open it.
                Assert.Null(Application.OpenForms["ProcListForm"]);
                Ui.Call(form, "lbProcCount_Click", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.NotNull(Application.OpenForms["ProcListForm"]);
            }
            finally
            {
                Settings.Default.leftClickPanel = leftClick;
                // The list form is disposed so later tests cannot find it still open.
                Form list = Application.OpenForms["ProcListForm"];
                if (list != null)
                    list.Dispose();
            }
        }

        // Under Mono every copy is named mono-sgen, so they are found by their command line.
        static Process[] bombs()
        {
            // Processes whose cmdline cannot be read, for example because they have exited or
            // access is denied, count as not copies.
            return Process.GetProcesses().Where(p =>
            {
                try { return System.IO.File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("processBomb.exe"); }
                catch { return false; }
            }).ToArray();
        }

        [Fact]
        public void ProcessBombStartsFiveCopies()
        {
            Form1 form = Ui.Main;
            ToolStripMenuItem bomb = Ui.Field<ToolStripMenuItem>(form, "processBombMenu");
            try
            {
                Ui.Call(form, "processBombMenu_DropDownItemClicked", bomb, new ToolStripItemClickedEventArgs(Ui.Field<ToolStripMenuItem>(form, "pb5Menu")));
                // Up to 100 waits of 100 ms, ten seconds in all, for five copies to appear.
                for (int i = 0; i < 100 && bombs().Length < 5; i++)
                    Thread.Sleep(100);
                // The extra 300 ms gives any sixth copy time to appear before the exact count is
                // checked.
                Thread.Sleep(300);
                Assert.Equal(5, bombs().Length);
            }
            finally
            {
                // All copies found are killed, whether or not the test passed.
                foreach (Process p in bombs())
                    p.Kill();
            }
        }
    }
}
