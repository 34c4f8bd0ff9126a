namespace myprocesses
{
    partial class HistoryForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lvAdded = new System.Windows.Forms.ListView();
            this.chAddedName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chAddedPid = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvRemoved = new System.Windows.Forms.ListView();
            this.chRemovedName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chRemovedPid = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.refreshMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStartMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 29);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lvAdded);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvRemoved);
            this.splitContainer1.Size = new System.Drawing.Size(560, 324);
            this.splitContainer1.SplitterDistance = 278;
            this.splitContainer1.TabIndex = 0;
            // 
            // lvAdded
            // 
            this.lvAdded.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAddedName,
            this.chAddedPid});
            this.lvAdded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAdded.FullRowSelect = true;
            this.lvAdded.Location = new System.Drawing.Point(0, 0);
            this.lvAdded.MultiSelect = false;
            this.lvAdded.Name = "lvAdded";
            this.lvAdded.Size = new System.Drawing.Size(278, 324);
            this.lvAdded.TabIndex = 0;
            this.lvAdded.UseCompatibleStateImageBehavior = false;
            this.lvAdded.View = System.Windows.Forms.View.Details;
            this.lvAdded.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listView_DrawColumnHeader);
            this.lvAdded.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listView_DrawItem);
            this.lvAdded.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listView_DrawSubItem);
            this.lvAdded.ItemActivate += new System.EventHandler(this.lvAdded_ItemActivate);
            this.lvAdded.Resize += new System.EventHandler(this.listView_Resize);
            // 
            // chAddedName
            // 
            this.chAddedName.Text = "Added";
            this.chAddedName.Width = 180;
            // 
            // chAddedPid
            // 
            this.chAddedPid.Text = "PID";
            this.chAddedPid.Width = 70;
            // 
            // lvRemoved
            // 
            this.lvRemoved.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRemovedName,
            this.chRemovedPid});
            this.lvRemoved.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRemoved.FullRowSelect = true;
            this.lvRemoved.Location = new System.Drawing.Point(0, 0);
            this.lvRemoved.MultiSelect = false;
            this.lvRemoved.Name = "lvRemoved";
            this.lvRemoved.Size = new System.Drawing.Size(278, 324);
            this.lvRemoved.TabIndex = 0;
            this.lvRemoved.UseCompatibleStateImageBehavior = false;
            this.lvRemoved.View = System.Windows.Forms.View.Details;
            this.lvRemoved.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listView_DrawColumnHeader);
            this.lvRemoved.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listView_DrawItem);
            this.lvRemoved.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listView_DrawSubItem);
            this.lvRemoved.Resize += new System.EventHandler(this.listView_Resize);
            // 
            // chRemovedName
            // 
            this.chRemovedName.Text = "Removed";
            this.chRemovedName.Width = 180;
            // 
            // chRemovedPid
            // 
            this.chRemovedPid.Text = "PID";
            this.chRemovedPid.Width = 70;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(560, 29);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // refreshMenu
            // 
            this.refreshMenu.Name = "refreshMenu";
            this.refreshMenu.Size = new System.Drawing.Size(75, 25);
            this.refreshMenu.Text = "Refresh";
            this.refreshMenu.Click += new System.EventHandler(this.refreshMenu_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slCount,
            this.toolStripStartMenu});
            this.statusStrip1.Location = new System.Drawing.Point(0, 353);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(560, 27);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // slCount
            // 
            this.slCount.Name = "slCount";
            this.slCount.Size = new System.Drawing.Size(470, 22);
            this.slCount.Spring = true;
            this.slCount.Text = "Added";
            this.slCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStartMenu
            // 
            this.toolStripStartMenu.Image = global::myprocesses.Properties.Resources.green_arrow;
            this.toolStripStartMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStartMenu.Name = "toolStripStartMenu";
            this.toolStripStartMenu.Size = new System.Drawing.Size(75, 25);
            this.toolStripStartMenu.Text = "Start";
            this.toolStripStartMenu.DropDownOpening += new System.EventHandler(this.toolStripStartMenu_DropDownOpening);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // HistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "HistoryForm";
            this.Text = "HistoryForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HistoryForm_FormClosing);
            this.Load += new System.EventHandler(this.HistoryForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView lvAdded;
        private System.Windows.Forms.ColumnHeader chAddedName;
        private System.Windows.Forms.ColumnHeader chAddedPid;
        private System.Windows.Forms.ListView lvRemoved;
        private System.Windows.Forms.ColumnHeader chRemovedName;
        private System.Windows.Forms.ColumnHeader chRemovedPid;
        private System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem refreshMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slCount;
        private System.Windows.Forms.ToolStripDropDownButton toolStripStartMenu;
        private System.Windows.Forms.Timer timer1;
    }
}
