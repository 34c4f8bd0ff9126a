/*
 * Keeps a shared list of process names, each with a status, for another form's scan. procGuard
 * kills every running process whose entry is set to enableKill and reports what it killed. The
 * form adds names typed into the box or picked from a menu of running processes, and it can change
 * or remove the selected entry or pause the guard. Every read or change of the list happens inside
 * a lock on the list itself, taken on a short-lived thread that the UI thread starts and joins at
 * once. refreshListView then redraws from a copy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace myprocesses
{
    public partial class GuardForm : Form
    {
        bool classicFontStatus = false;
        bool darkThemeStatus = false;
        //-------------------
        Image plusImage = null;
        //---------------------------
        /// <summary>
        /// Lives while the program runs; no setting holds it. Form1's scan reads it and calls
        /// procGuard on its worker thread under lock on this list, so every change here takes the
        /// same lock.
        /// </summary>
        public static List<guardStruct> guardItemsList = new List<guardStruct>();
        /// <summary>
        /// Static, and read by procGuard without a lock. While it is true, procGuard returns an
        /// empty list and kills nothing.
        /// </summary>
        public static bool paused = false;

        /// <summary>
        /// A value type: a copy read from guardItemsList does not change the stored entry, so
        /// setSelectedStatus writes the changed copy back by index.
        /// </summary>
        public struct guardStruct
        {
            /// <summary>
            /// Compared exactly and case-sensitively against Process.ProcessName, which carries no
            /// file extension.
            /// </summary>
            public string processName;
            public statusEnum status;
        }
        //---------------------------

        public GuardForm()
        {
            InitializeComponent();
        }
        //---------------------------
        //---------------
        // Guard
        //---------------
        /// <summary>
        /// Kills every running process whose name has an enableKill entry, unless paused. Each
        /// killed one is returned as "name - pid", the text Form1's scan looks up in its own list,
        /// so a process that has already ended (Kill throws) is not returned.
        /// </summary>
        public static List<string> procGuard()
        {
            List<string> killedList = new List<string>();
            if (paused)
                return killedList;
            // Only entries with status enableKill are gathered. If there are none, the process
            // list is never enumerated.
            List<string> killNameList = (from item in guardItemsList
                                         where item.status == statusEnum.enableKill
                                         select item.processName).ToList();
            if (!killNameList.Any())
                return killedList;
            //-------------
            foreach (Process p in Process.GetProcesses())
            {
                try
                {
                    // Example: with an enableKill entry for notepad and two notepad processes with
                    // ids 100 and 200, both are killed and the result holds "notepad - 100" and
                    // "notepad - 200".
                    if (!killNameList.Contains(p.ProcessName))
                        continue;
                    // The text is built before Kill while the process can still be read, and it is
                    // added only after Kill returns.
                    string menuText = p.ProcessName + " - " + p.Id.ToString();
                    p.Kill();
                    killedList.Add(menuText);
                }
                catch { }
            }
            return killedList;
        }
        //---------------------------
        //---------------
        // Local methods
        //---------------
        void GuardForm_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.iconmulti;
            Text = "Process Guard";
            slPlaceholder.Text = "";
            setImages();
            // The running menu is filled in runningMenu_DropDownOpening each time it opens.
            BuildMenu.menuSetEmpty(runningMenu);
            // paused is static, so a reopened form shows the state left by the previous one.
            pauseMenu.Checked = paused;
            setPauseText();
            // This runs after setImages so that each row's ImageKey finds its image.
            refreshListView(null);
            fontSettings();
            setTheme();
            //-----------------------
            toolStripStartMenu.Text = "Start";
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
        }
        void setStartMenu()
        {
            // If Form1 is not open, the lookup yields null and the resulting exception is
            // swallowed.
            try { ((Form1)Application.OpenForms["Form1"]).buildStartMenu(toolStripStartMenu, Name); }
            catch { }
        }
        void setImages()
        {
            // The status images are keyed by the statusEnum name. A helper returns null if GDI+
            // fails, and that status then shows no image.
            Image disabledImage = ClassMyImages.getCheckbox(Color.Gray);
            Image killImage = ClassMyImages.getCross(Color.Red);
            Image alertImage = ClassMyImages.getCircle(Color.Orange);
            addStatusImage(statusEnum.disabled, disabledImage);
            addStatusImage(statusEnum.enableKill, killImage);
            addStatusImage(statusEnum.onlyAlert, alertImage);
            disabledMenu.Image = disabledImage;
            killMenu.Image = killImage;
            alertMenu.Image = alertImage;
            //-----------
            plusImage = ClassMyImages.getPlus(Color.Green);
            btnAdd.Image = plusImage;
        }
        void addStatusImage(statusEnum status, Image image)
        {
            if (image != null)
                imageList1.Images.Add(status.ToString(), image);
        }
        string getStatusText(statusEnum status)
        {
            switch (status)
            {
                case statusEnum.enableKill: return killMenu.Text;
                case statusEnum.onlyAlert: return alertMenu.Text;
                // Any value other than the two named ones shows as Disabled.
                default: return disabledMenu.Text;
            }
        }
        void setPauseText()
        {
            if (pauseMenu.Checked)
                pauseMenu.Text = "Resume";
            else pauseMenu.Text = "Pause";
        }
        /// <summary>
        /// Rebuilds the list view from a copy of the guard list, keeping the selected name
        /// selected, or selecting selectName when it is given.
        /// </summary>
        void refreshListView(string selectName)
        {
            // With no name given, the current selection is read before the items are cleared.
            // After a removal that name is gone, so no row ends up selected.
            if (selectName == null && listView1.SelectedItems.Count > 0)
                selectName = listView1.SelectedItems[0].Text;
            var copyList = new List<guardStruct>();
            //-------------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                // Only the copy is taken under the lock; the list view is filled after the lock is
                // released.
                lock (guardItemsList)
                {
                    copyList.AddRange(guardItemsList);
                }
            });
            newThread.Start();
            // Join makes the UI thread wait, so copyList is complete before it is read.
            newThread.Join();
            //----------------
            listView1.BeginUpdate();
            listView1.Items.Clear();
            foreach (guardStruct item in copyList)
            {
                ListViewItem lvItem = new ListViewItem(item.processName);
                lvItem.ImageKey = item.status.ToString();
                lvItem.SubItems.Add(getStatusText(item.status));
                listView1.Items.Add(lvItem);
                // Names are unique in the list, so at most one row is selected.
                if (item.processName == selectName)
                    lvItem.Selected = true;
            }
            listView1.EndUpdate();
        }
        void addItem(string processName)
        {
            // btnAdd_Click trims the text, so blank or all-space input arrives here as an empty
            // string and adds nothing.
            if (processName == "")
                return;
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (guardItemsList)
                {
                    // A name is listed once. New entries start disabled, the enum's default.
                    if (guardItemsList.Any(x => x.processName == processName))
                        return;
                    guardStruct item = new guardStruct();
                    item.processName = processName;
                    item.status = statusEnum.disabled;
                    guardItemsList.Add(item);
                }
            });
            // The return inside the lock leaves only the delegate. A duplicate name therefore
            // still reaches refreshListView, which selects the existing row.
            newThread.Start();
            newThread.Join();
            //----------
            refreshListView(processName);
        }
        void setSelectedStatus(statusEnum status)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            string processName = listView1.SelectedItems[0].Text;
            //----------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (guardItemsList)
                {
                    // The name is looked up again under the lock, since the list may have changed
                    // after the row was drawn. A missing name changes nothing.
                    int index = guardItemsList.FindIndex(x => x.processName == processName);
                    if (index < 0)
                        return;
                    // Read, modify and store back, because the indexer returns a copy of the
                    // guardStruct.
                    guardStruct item = guardItemsList[index];
                    item.status = status;
                    guardItemsList[index] = item;
                }
            });
            newThread.Start();
            newThread.Join();
            //----------
            refreshListView(processName);
        }
        //-------------------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Theme and font settings can be changed from other forms. The cached flags make each
            // tick re-apply them only when they differ.
            if (darkThemeStatus != Properties.Settings.Default.darkTheme)
                setTheme();
            if (classicFontStatus != Properties.Settings.Default.classicFontStyle)
                fontSettings();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            addItem(tbProcessName.Text.Trim());
            // The box is cleared whether or not the name was new.
            tbProcessName.Clear();
        }

        private void runningMenu_DropDownOpening(object sender, EventArgs e)
        {
            var nameList = new List<string>();
            foreach (Process p in Process.GetProcesses())
            {
                // A process that exits meanwhile throws and is skipped.
                try { nameList.Add(p.ProcessName); }
                catch { }
            }
            // Several processes can share a name, so duplicates are removed and the names sorted,
            // giving one menu item per name.
            nameList = nameList.Distinct().OrderBy(x => x).ToList();
            //----------------
            if (!nameList.Any())
            {
                BuildMenu.menuSetEmpty(runningMenu);
                return;
            }
            // A zero width leaves the width unlimited, while the height is capped by the
            // menuMaxHeight setting.
            runningMenu.DropDown.MaximumSize = new Size(0, Properties.Settings.Default.menuMaxHeight);
            runningMenu.DropDownItems.Clear();
            foreach (string name in nameList)
            {
                var menu = new ToolStripMenuItem();
                menu.Text = name;
                menu.Image = plusImage;
                runningMenu.DropDownItems.Add(menu);
            }
        }

        private void runningMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == "Empty")
                return;
            // Picking a name that is already listed only selects its row.
            addItem(e.ClickedItem.Text);
        }

        private void disabledMenu_Click(object sender, EventArgs e)
        {
            setSelectedStatus(statusEnum.disabled);
        }

        private void killMenu_Click(object sender, EventArgs e)
        {
            setSelectedStatus(statusEnum.enableKill);
        }

        private void alertMenu_Click(object sender, EventArgs e)
        {
            setSelectedStatus(statusEnum.onlyAlert);
        }

        private void removeMenu_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            string processName = listView1.SelectedItems[0].Text;
            //----------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (guardItemsList)
                {
                    // Names are unique, so at most one entry is removed.
                    guardItemsList.RemoveAll(x => x.processName == processName);
                }
            });
            newThread.Start();
            newThread.Join();
            //----------
            refreshListView(null);
        }

        /// <summary>
        /// CheckOnClick toggles Checked before Click is raised, so paused takes the new state and
        /// the label shows the action the next click will perform.
        /// </summary>
        private void pauseMenu_Click(object sender, EventArgs e)
        {
            // Form1's scan reads paused on the worker thread that the UI thread joins, so the two
            // never overlap.
            paused = pauseMenu.Checked;
            setPauseText();
        }

        private void toolStripStartMenu_DropDownOpening(object sender, EventArgs e)
        {
            toolStripStartMenu.DropDownItems.Clear();
            setStartMenu();
        }
    }
}
