/*
 * Shows the processes Form1 recorded as started and as ended, in two lists with the newest entry
 * on top. A refresh trims Form1's shared history lists to historyMaxItems and copies them under
 * GuardForm.guardItemsList's lock. It then rebuilds both list views from the copies and shows
 * their counts. Theme and font are applied at load, and the timer reapplies them whenever the
 * matching setting changes. The Start drop-down is rebuilt by Form1 each time it opens.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace myprocesses
{
    public partial class HistoryForm : Form
    {
        /// <summary>
        /// These hold the settings values last applied; timer1_Tick compares them with the current
        /// settings, so theme and font are reapplied only when one has changed.
        /// </summary>
        bool classicFontStatus = false;
        bool darkThemeStatus = false;
        //---------------------------
        // Settings says a new value takes a restart: it is read once, when Form1 creates this form
        // at start.
        int historyMaxItems = Properties.Settings.Default.historyMaxItems;
        //---------------------------

        public HistoryForm()
        {
            InitializeComponent();
        }
        //---------------------------
        //---------------
        // Local methods
        //---------------
        void HistoryForm_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.iconmulti;
            Text = "Process History";
            fontSettings();
            setTheme();
            // Runs refreshMenu_Click, so both lists are filled before the form is first shown.
            refreshMenu.PerformClick();
            //-----------------------
            toolStripStartMenu.Text = Form1.startMenuText;
            timer1.Start();
        }
        void setTheme()
        {
            darkThemeStatus = Properties.Settings.Default.darkTheme;
            Theme.setForm(this);
            Theme.setMenuTheme(menuStrip1);
            Theme.setMenuTheme(statusStrip1);
            ProcListForm.setHeaderTheme(lvAdded);
            ProcListForm.setHeaderTheme(lvRemoved);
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
            // If no open form is named Form1, or the call fails, the exception is dropped and the
            // drop-down stays empty.
            try { ((Form1)Application.OpenForms["Form1"]).buildStartMenu(toolStripStartMenu, Name); }
            catch { }
        }
        /// <summary>
        /// Trims in place, so the shared list itself shrinks: with 120 entries and a cap of 100,
        /// RemoveRange(0, 20) drops the 20 oldest.
        /// </summary>
        void capList(List<string> historyList)
        {
            // Form1 appends, so the oldest entries are at the start.
            if (historyList.Count > historyMaxItems)
                historyList.RemoveRange(0, historyList.Count - historyMaxItems);
        }
        void fillList(ListView listView, List<string> historyList)
        {
            listView.BeginUpdate();
            listView.Items.Clear();
            // Newest first.
            for (int i = historyList.Count - 1; i >= 0; i--)
            {
                // "name - pid": the pid follows the last " - ".
                int pos = historyList[i].LastIndexOf(" - ");
                // The name is everything before the separator and the PID everything after it:
                // "notepad - 1234" gives pos 7, then "notepad" and "1234".
                ListViewItem item = new ListViewItem(historyList[i].Remove(pos));
                item.SubItems.Add(historyList[i].Substring(pos + 3));
                listView.Items.Add(item);
            }
            listView.EndUpdate();
            // In the dark theme this refits the last column to the list's width.
            ProcListForm.trimHeader(listView);
        }
        //------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (darkThemeStatus != Properties.Settings.Default.darkTheme)
                setTheme();
            if (classicFontStatus != Properties.Settings.Default.classicFontStyle)
                fontSettings();
        }

        private void refreshMenu_Click(object sender, EventArgs e)
        {
            var addedList = new List<string>();
            var removedList = new List<string>();
            //-----------------
            Thread newThread = new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                // Form1.processCount adds to the history lists under this lock.
                lock (GuardForm.guardItemsList)
                {
                    capList(Form1.addedForHistoryList);
                    capList(Form1.removedForHistoryList);
                    addedList.AddRange(Form1.addedForHistoryList);
                    removedList.AddRange(Form1.removedForHistoryList);
                }
            });
            // Join blocks the UI thread until the copy is done, so the lists below are complete
            // when filled; the copies let the list views be built outside the lock.
            newThread.Start();
            newThread.Join();
            //-----------------
            fillList(lvAdded, addedList);
            fillList(lvRemoved, removedList);
            slCount.Text = "Added: " + addedList.Count.ToString() + "   Removed: " + removedList.Count.ToString();
        }

        private void lvAdded_ItemActivate(object sender, EventArgs e)
        {
            // A process that has ended is not in BuildMenu's list, so nothing opens for it.
            if (lvAdded.SelectedItems.Count > 0)
            {
                // The PID is read back from the second column's text, which is the part fillList
                // cut after " - ".
                int pid = Convert.ToInt32(lvAdded.SelectedItems[0].SubItems[1].Text);
                BuildMenu.openProcessByPid(pid);
            }
        }

        private void listView_Resize(object sender, EventArgs e)
        {
            ProcListForm.trimHeader((ListView)sender);
        }

        private void listView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            ProcListForm.drawColumnHeader(e);
        }

        private void listView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Rows and cells draw as default; only the headers are custom drawn when
            // setHeaderTheme turns OwnerDraw on.
            e.DrawDefault = true;
        }

        private void listView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void toolStripStartMenu_DropDownOpening(object sender, EventArgs e)
        {
            // Cleared first so the items setStartMenu builds don't pile up on each opening.
            toolStripStartMenu.DropDownItems.Clear();
            setStartMenu();
        }

        private void HistoryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the form: Form1 creates it once at start and finds it by name to
            // refresh it, so the same window comes back from the menu.
            e.Cancel = true;
            Hide();
        }
    }
}
