namespace myprocesses
{
    partial class GuardForm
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
            this.listView1 = new System.Windows.Forms.ListView();
            this.chProcessName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chStatus = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.runningMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.disabledMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.killMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.alertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.removeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbProcessName = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slPlaceholder = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStartMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chProcessName,
            this.chStatus});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 58);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(384, 226);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // chProcessName
            // 
            this.chProcessName.Text = "Process Name";
            this.chProcessName.Width = 220;
            // 
            // chStatus
            // 
            this.chStatus.Text = "Status";
            this.chStatus.Width = 120;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runningMenu,
            this.statusMenu,
            this.removeMenu,
            this.pauseMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(384, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // runningMenu
            // 
            this.runningMenu.Image = global::myprocesses.Properties.Resources.plus;
            this.runningMenu.Name = "runningMenu";
            this.runningMenu.Size = new System.Drawing.Size(94, 25);
            this.runningMenu.Text = "Running";
            this.runningMenu.DropDownOpening += new System.EventHandler(this.runningMenu_DropDownOpening);
            this.runningMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.runningMenu_DropDownItemClicked);
            // 
            // statusMenu
            // 
            this.statusMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disabledMenu,
            this.killMenu,
            this.alertMenu});
            this.statusMenu.Image = global::myprocesses.Properties.Resources.guard;
            this.statusMenu.Name = "statusMenu";
            this.statusMenu.Size = new System.Drawing.Size(84, 25);
            this.statusMenu.Text = "Status";
            // 
            // disabledMenu
            // 
            this.disabledMenu.Name = "disabledMenu";
            this.disabledMenu.Size = new System.Drawing.Size(160, 26);
            this.disabledMenu.Text = "Disabled";
            this.disabledMenu.Click += new System.EventHandler(this.disabledMenu_Click);
            // 
            // killMenu
            // 
            this.killMenu.Name = "killMenu";
            this.killMenu.Size = new System.Drawing.Size(160, 26);
            this.killMenu.Text = "Kill";
            this.killMenu.Click += new System.EventHandler(this.killMenu_Click);
            // 
            // alertMenu
            // 
            this.alertMenu.Name = "alertMenu";
            this.alertMenu.Size = new System.Drawing.Size(160, 26);
            this.alertMenu.Text = "Alert Only";
            this.alertMenu.Click += new System.EventHandler(this.alertMenu_Click);
            // 
            // removeMenu
            // 
            this.removeMenu.Image = global::myprocesses.Properties.Resources.minus;
            this.removeMenu.Name = "removeMenu";
            this.removeMenu.Size = new System.Drawing.Size(96, 25);
            this.removeMenu.Text = "Remove";
            this.removeMenu.Click += new System.EventHandler(this.removeMenu_Click);
            // 
            // pauseMenu
            // 
            this.pauseMenu.CheckOnClick = true;
            this.pauseMenu.Image = global::myprocesses.Properties.Resources.pause;
            this.pauseMenu.Name = "pauseMenu";
            this.pauseMenu.Size = new System.Drawing.Size(87, 25);
            this.pauseMenu.Text = "Pause";
            this.pauseMenu.Click += new System.EventHandler(this.pauseMenu_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbProcessName);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(384, 29);
            this.panel1.TabIndex = 1;
            // 
            // tbProcessName
            // 
            this.tbProcessName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbProcessName.Location = new System.Drawing.Point(3, 3);
            this.tbProcessName.Name = "tbProcessName";
            this.tbProcessName.Size = new System.Drawing.Size(303, 20);
            this.tbProcessName.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdd.Location = new System.Drawing.Point(306, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slPlaceholder,
            this.toolStripStartMenu});
            this.statusStrip1.Location = new System.Drawing.Point(0, 284);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(384, 27);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // slPlaceholder
            // 
            this.slPlaceholder.Name = "slPlaceholder";
            this.slPlaceholder.Size = new System.Drawing.Size(294, 22);
            this.slPlaceholder.Spring = true;
            this.slPlaceholder.Text = "Placeholder";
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
            // GuardForm
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 311);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "GuardForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GuardForm";
            this.Load += new System.EventHandler(this.GuardForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader chProcessName;
        private System.Windows.Forms.ColumnHeader chStatus;
        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem runningMenu;
        private System.Windows.Forms.ToolStripMenuItem statusMenu;
        private System.Windows.Forms.ToolStripMenuItem disabledMenu;
        private System.Windows.Forms.ToolStripMenuItem killMenu;
        private System.Windows.Forms.ToolStripMenuItem alertMenu;
        private System.Windows.Forms.ToolStripMenuItem removeMenu;
        private System.Windows.Forms.ToolStripMenuItem pauseMenu;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbProcessName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slPlaceholder;
        private System.Windows.Forms.ToolStripDropDownButton toolStripStartMenu;
    }
}
