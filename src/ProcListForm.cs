using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace myprocesses
{
    public partial class ProcListForm : Form
    {
        bool classicFontStatus = false;
        bool darkThemeStatus = false;
        //---------------------------

        public ProcListForm()
        {
            InitializeComponent();
        }
        //---------------------------
        //---------------
        // Local methods
        //---------------
        void ProcListForm_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.iconmulti;
            Text = "Process List";
            fontSettings();
            setTheme();
            listViewRefresh();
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
            setHeaderTheme(listView1);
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
        //------------------------
        // Dark column headers, shared with HistoryForm
        //------------------------
        /// <summary>
        /// In the dark theme the column headers are drawn by drawColumnHeader; in the light theme
        /// they draw as default.
        /// </summary>
        public static void setHeaderTheme(ListView listView)
        {
            listView.OwnerDraw = Properties.Settings.Default.darkTheme;
            trimHeader(listView);
        }
        /// <summary>
        /// The header right of the last column is not drawn by drawColumnHeader, so in the dark
        /// theme the last column is widened to the list's width less headerOffset pixels, unless
        /// disableHeaderTrim is set. Columns already wider than the list are left as they are.
        /// </summary>
        public static void trimHeader(ListView listView)
        {
            if (!Properties.Settings.Default.darkTheme || Properties.Settings.Default.disableHeaderTrim)
                return;
            int width = listView.ClientSize.Width - Properties.Settings.Default.headerOffset;
            for (int i = 0; i < listView.Columns.Count - 1; i++)
                width -= listView.Columns[i].Width;
            if (width > 0)
                listView.Columns[listView.Columns.Count - 1].Width = width;
        }
        public static void drawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            using (Brush back = new SolidBrush(Theme.backColorDark))
                e.Graphics.FillRectangle(back, e.Bounds);
            e.Graphics.DrawLine(Pens.Gray, e.Bounds.Right - 1, e.Bounds.Top, e.Bounds.Right - 1, e.Bounds.Bottom);
            TextRenderer.DrawText(e.Graphics, e.Header.Text, e.Font, e.Bounds, Theme.foreColorDark,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
        //------------------------
        /// <summary>
        /// Tag 1 is set by Form1's scan when the process set changed: the list then keeps the
        /// selected process and the top row where the user left them. A click on Refresh leaves
        /// Tag empty and rebuilds the list from the top.
        /// </summary>
        public void listViewRefresh()
        {
            bool byScan = Equals(refreshMenu.Tag, 1);
            refreshMenu.Tag = null;
            object selectedPid = null;
            int topIndex = byScan && listView1.TopItem != null ? listView1.TopItem.Index : 0;
            if (byScan && listView1.SelectedItems.Count > 0)
                selectedPid = listView1.SelectedItems[0].Tag;
            //-------------
            List<ProcessStruct> processList = BuildMenu.getOrderedProcessStructList();
            ListViewItem selectedItem = null;
            listView1.BeginUpdate();
            listView1.Items.Clear();
            imageList1.Images.Clear();
            foreach (ProcessStruct ps in processList)
            {
                // A process that ended since the scan throws here and is left out.
                try
                {
                    ListViewItem item = new ListViewItem(ps.process.ProcessName, imageList1.Images.Count);
                    item.SubItems.Add(ps.process.Id.ToString());
                    item.SubItems.Add(ps.appName);
                    item.SubItems.Add(ps.path);
                    item.Tag = ps.process.Id;
                    imageList1.Images.Add(ps.menuImage);
                    listView1.Items.Add(item);
                    if (item.Tag.Equals(selectedPid))
                        selectedItem = item;
                }
                catch { }
            }
            listView1.EndUpdate();
            if (selectedItem != null)
                selectedItem.Selected = true;
            if (topIndex > 0 && listView1.Items.Count > 0)
                listView1.TopItem = listView1.Items[Math.Min(topIndex, listView1.Items.Count - 1)];
            trimHeader(listView1);
            slCount.Text = "Processes: " + listView1.Items.Count.ToString();
        }
        //------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Theme and font settings can be changed from other forms. The cached flags make each
            // tick re-apply them only when they differ.
            if (darkThemeStatus != Properties.Settings.Default.darkTheme)
                setTheme();
            if (classicFontStatus != Properties.Settings.Default.classicFontStyle)
                fontSettings();
        }

        private void refreshMenu_Click(object sender, EventArgs e)
        {
            listViewRefresh();
        }

        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                int pid = (int)listView1.SelectedItems[0].Tag;
                BuildMenu.openProcessByPid(pid);
            }
        }

        private void listView1_Resize(object sender, EventArgs e)
        {
            trimHeader(listView1);
        }

        private void listView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            drawColumnHeader(e);
        }

        private void listView1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void listView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void toolStripStartMenu_DropDownOpening(object sender, EventArgs e)
        {
            toolStripStartMenu.DropDownItems.Clear();
            setStartMenu();
        }
    }
}
