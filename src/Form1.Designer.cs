namespace myprocesses
{
    partial class Form1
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
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.allCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.programFilesCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.system32CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.customPathCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.groupCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.notRespondingCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.removedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.othersCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.closeProcessPanelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeThemeCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showPanelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.processBombMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pb5Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.pb10Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.pb20Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.pb50Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.pb100Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restartAsAdminCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cpuStressMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.processGuardMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showF15GraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showProcessListMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.processHistoryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.programCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.versionCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.calvoDexInfoCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.donationMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbProcCount = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allCtxMenu,
            this.programFilesCtxMenu,
            this.system32CtxMenu,
            this.customPathCtxMenu,
            this.toolStripSeparator2,
            this.groupCtxMenu,
            this.windowsCtxMenu,
            this.notRespondingCtxMenu,
            this.toolStripSeparator1,
            this.addedMenu,
            this.removedMenu,
            this.toolStripSeparator3,
            this.othersCtxMenu,
            this.exitCtxMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(205, 330);
            this.contextMenuStrip1.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip1_Closing);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.contextMenuStrip1_MouseClick);
            // 
            // allCtxMenu
            // 
            this.allCtxMenu.Image = global::myprocesses.Properties.Resources.all2;
            this.allCtxMenu.Name = "allCtxMenu";
            this.allCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.allCtxMenu.Text = "All";
            // 
            // programFilesCtxMenu
            // 
            this.programFilesCtxMenu.Image = global::myprocesses.Properties.Resources.fileinfo;
            this.programFilesCtxMenu.Name = "programFilesCtxMenu";
            this.programFilesCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.programFilesCtxMenu.Text = "Program Files";
            // 
            // system32CtxMenu
            // 
            this.system32CtxMenu.Image = global::myprocesses.Properties.Resources.geargreen;
            this.system32CtxMenu.Name = "system32CtxMenu";
            this.system32CtxMenu.Size = new System.Drawing.Size(204, 26);
            this.system32CtxMenu.Text = "System32";
            // 
            // customPathCtxMenu
            // 
            this.customPathCtxMenu.Image = global::myprocesses.Properties.Resources.custom;
            this.customPathCtxMenu.Name = "customPathCtxMenu";
            this.customPathCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.customPathCtxMenu.Text = "Custom Path";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(201, 6);
            // 
            // groupCtxMenu
            // 
            this.groupCtxMenu.Image = global::myprocesses.Properties.Resources.group;
            this.groupCtxMenu.Name = "groupCtxMenu";
            this.groupCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.groupCtxMenu.Text = "Group";
            // 
            // windowsCtxMenu
            // 
            this.windowsCtxMenu.Image = global::myprocesses.Properties.Resources.apps;
            this.windowsCtxMenu.Name = "windowsCtxMenu";
            this.windowsCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.windowsCtxMenu.Text = "Apps";
            // 
            // notRespondingCtxMenu
            // 
            this.notRespondingCtxMenu.Image = global::myprocesses.Properties.Resources.notresponding;
            this.notRespondingCtxMenu.Name = "notRespondingCtxMenu";
            this.notRespondingCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.notRespondingCtxMenu.Text = "Not Responding";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(201, 6);
            // 
            // addedMenu
            // 
            this.addedMenu.Image = global::myprocesses.Properties.Resources.plus;
            this.addedMenu.Name = "addedMenu";
            this.addedMenu.Size = new System.Drawing.Size(204, 26);
            this.addedMenu.Text = "Added";
            this.addedMenu.DropDownOpening += new System.EventHandler(this.addedRemovedMenu_DropDownOpening);
            this.addedMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.addedMenu_DropDownItemClicked);
            // 
            // removedMenu
            // 
            this.removedMenu.Image = global::myprocesses.Properties.Resources.minus;
            this.removedMenu.Name = "removedMenu";
            this.removedMenu.Size = new System.Drawing.Size(204, 26);
            this.removedMenu.Text = "Removed";
            this.removedMenu.DropDownOpening += new System.EventHandler(this.addedRemovedMenu_DropDownOpening);
            this.removedMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.removedMenu_DropDownItemClicked);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(201, 6);
            // 
            // othersCtxMenu
            // 
            this.othersCtxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeProcessPanelMenu,
            this.settingsCtxMenu,
            this.changeThemeCtxMenu,
            this.toolsCtxMenu,
            this.showPanelMenu,
            this.processBombMenu,
            this.restartAsAdminCtxMenu,
            this.cpuStressMenu,
            this.processGuardMenu,
            this.showGraphMenu,
            this.showF15GraphMenu,
            this.showProcessListMenu,
            this.processHistoryMenu,
            this.aboutCtxMenu});
            this.othersCtxMenu.Image = global::myprocesses.Properties.Resources.others;
            this.othersCtxMenu.Name = "othersCtxMenu";
            this.othersCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.othersCtxMenu.Text = "Others";
            this.othersCtxMenu.DropDownOpening += new System.EventHandler(this.othersCtxMenu_DropDownOpening);
            // 
            // closeProcessPanelMenu
            // 
            this.closeProcessPanelMenu.Image = global::myprocesses.Properties.Resources.close;
            this.closeProcessPanelMenu.Name = "closeProcessPanelMenu";
            this.closeProcessPanelMenu.Size = new System.Drawing.Size(229, 26);
            this.closeProcessPanelMenu.Text = "Close Process Panel";
            this.closeProcessPanelMenu.Click += new System.EventHandler(this.closeProcessPanelMenu_Click);
            // 
            // settingsCtxMenu
            // 
            this.settingsCtxMenu.Image = global::myprocesses.Properties.Resources.settings;
            this.settingsCtxMenu.Name = "settingsCtxMenu";
            this.settingsCtxMenu.Size = new System.Drawing.Size(229, 26);
            this.settingsCtxMenu.Text = "Settings";
            this.settingsCtxMenu.Click += new System.EventHandler(this.settingsCtxMenu_Click);
            // 
            // changeThemeCtxMenu
            // 
            this.changeThemeCtxMenu.Image = global::myprocesses.Properties.Resources.darklight;
            this.changeThemeCtxMenu.Name = "changeThemeCtxMenu";
            this.changeThemeCtxMenu.Size = new System.Drawing.Size(229, 26);
            this.changeThemeCtxMenu.Text = "Change Theme";
            this.changeThemeCtxMenu.Click += new System.EventHandler(this.changeThemeCtxMenu_Click);
            // 
            // toolsCtxMenu
            // 
            this.toolsCtxMenu.Image = global::myprocesses.Properties.Resources.tools;
            this.toolsCtxMenu.Name = "toolsCtxMenu";
            this.toolsCtxMenu.Size = new System.Drawing.Size(229, 26);
            this.toolsCtxMenu.Text = "Tools";
            // 
            // showPanelMenu
            // 
            this.showPanelMenu.Image = global::myprocesses.Properties.Resources.show;
            this.showPanelMenu.Name = "showPanelMenu";
            this.showPanelMenu.Size = new System.Drawing.Size(229, 26);
            this.showPanelMenu.Text = "Show Panel";
            this.showPanelMenu.Click += new System.EventHandler(this.showPanelMenu_Click);
            // 
            // processBombMenu
            // 
            this.processBombMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pb5Menu,
            this.pb10Menu,
            this.pb20Menu,
            this.pb50Menu,
            this.pb100Menu,
            this.toolStripSeparator4,
            this.closeAllMenu});
            this.processBombMenu.Image = global::myprocesses.Properties.Resources.bomb;
            this.processBombMenu.Name = "processBombMenu";
            this.processBombMenu.Size = new System.Drawing.Size(229, 26);
            this.processBombMenu.Text = "Process Bomb";
            this.processBombMenu.DropDownOpening += new System.EventHandler(this.processBombMenu_DropDownOpening);
            this.processBombMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.processBombMenu_DropDownItemClicked);
            // 
            // pb5Menu
            // 
            this.pb5Menu.Name = "pb5Menu";
            this.pb5Menu.Size = new System.Drawing.Size(146, 26);
            this.pb5Menu.Tag = "5";
            this.pb5Menu.Text = "5";
            // 
            // pb10Menu
            // 
            this.pb10Menu.Name = "pb10Menu";
            this.pb10Menu.Size = new System.Drawing.Size(146, 26);
            this.pb10Menu.Tag = "10";
            this.pb10Menu.Text = "10";
            // 
            // pb20Menu
            // 
            this.pb20Menu.Name = "pb20Menu";
            this.pb20Menu.Size = new System.Drawing.Size(146, 26);
            this.pb20Menu.Tag = "20";
            this.pb20Menu.Text = "20";
            // 
            // pb50Menu
            // 
            this.pb50Menu.Name = "pb50Menu";
            this.pb50Menu.Size = new System.Drawing.Size(146, 26);
            this.pb50Menu.Tag = "50";
            this.pb50Menu.Text = "50";
            // 
            // pb100Menu
            // 
            this.pb100Menu.Name = "pb100Menu";
            this.pb100Menu.Size = new System.Drawing.Size(146, 26);
            this.pb100Menu.Tag = "100";
            this.pb100Menu.Text = "100";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(143, 6);
            // 
            // closeAllMenu
            // 
            this.closeAllMenu.Image = global::myprocesses.Properties.Resources.close;
            this.closeAllMenu.Name = "closeAllMenu";
            this.closeAllMenu.Size = new System.Drawing.Size(146, 26);
            this.closeAllMenu.Text = "Close All";
            // 
            // restartAsAdminCtxMenu
            // 
            this.restartAsAdminCtxMenu.Image = global::myprocesses.Properties.Resources.restart;
            this.restartAsAdminCtxMenu.Name = "restartAsAdminCtxMenu";
            this.restartAsAdminCtxMenu.Size = new System.Drawing.Size(229, 26);
            this.restartAsAdminCtxMenu.Text = "Restart as Admin";
            this.restartAsAdminCtxMenu.Click += new System.EventHandler(this.restartAsAdminCtxMenu_Click);
            // 
            // cpuStressMenu
            // 
            this.cpuStressMenu.Image = global::myprocesses.Properties.Resources.cpustress;
            this.cpuStressMenu.Name = "cpuStressMenu";
            this.cpuStressMenu.Size = new System.Drawing.Size(229, 26);
            this.cpuStressMenu.Text = "CPU Stress";
            this.cpuStressMenu.Click += new System.EventHandler(this.cpuStressMenu_Click);
            // 
            // processGuardMenu
            // 
            this.processGuardMenu.Image = global::myprocesses.Properties.Resources.guard;
            this.processGuardMenu.Name = "processGuardMenu";
            this.processGuardMenu.Size = new System.Drawing.Size(229, 26);
            this.processGuardMenu.Text = "Process Guard";
            this.processGuardMenu.Click += new System.EventHandler(this.processGuardMenu_Click);
            // 
            // showGraphMenu
            // 
            this.showGraphMenu.Image = global::myprocesses.Properties.Resources.graph;
            this.showGraphMenu.Name = "showGraphMenu";
            this.showGraphMenu.Size = new System.Drawing.Size(229, 26);
            this.showGraphMenu.Text = "Selected 8 Graph";
            this.showGraphMenu.Click += new System.EventHandler(this.showGraphMenu_Click);
            // 
            // showF15GraphMenu
            // 
            this.showF15GraphMenu.Image = global::myprocesses.Properties.Resources.graph15;
            this.showF15GraphMenu.Name = "showF15GraphMenu";
            this.showF15GraphMenu.Size = new System.Drawing.Size(229, 26);
            this.showF15GraphMenu.Text = "First 15 Graph";
            this.showF15GraphMenu.Click += new System.EventHandler(this.showF15GraphMenu_Click);
            // 
            // showProcessListMenu
            // 
            this.showProcessListMenu.Image = global::myprocesses.Properties.Resources.proclist;
            this.showProcessListMenu.Name = "showProcessListMenu";
            this.showProcessListMenu.Size = new System.Drawing.Size(229, 26);
            this.showProcessListMenu.Text = "Process List";
            this.showProcessListMenu.Click += new System.EventHandler(this.showProcessListMenu_Click);
            // 
            // processHistoryMenu
            // 
            this.processHistoryMenu.Image = global::myprocesses.Properties.Resources.history;
            this.processHistoryMenu.Name = "processHistoryMenu";
            this.processHistoryMenu.Size = new System.Drawing.Size(229, 26);
            this.processHistoryMenu.Text = "Process History";
            this.processHistoryMenu.Click += new System.EventHandler(this.processHistoryMenu_Click);
            // 
            // aboutCtxMenu
            // 
            this.aboutCtxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programCtxMenu,
            this.versionCtxMenu,
            this.calvoDexInfoCtxMenu,
            this.donationMenu});
            this.aboutCtxMenu.Image = global::myprocesses.Properties.Resources.about;
            this.aboutCtxMenu.Name = "aboutCtxMenu";
            this.aboutCtxMenu.Size = new System.Drawing.Size(229, 26);
            this.aboutCtxMenu.Text = "About";
            this.aboutCtxMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.aboutCtxMenu_DropDownItemClicked);
            // 
            // programCtxMenu
            // 
            this.programCtxMenu.Image = global::myprocesses.Properties.Resources.icon16png;
            this.programCtxMenu.Name = "programCtxMenu";
            this.programCtxMenu.Size = new System.Drawing.Size(186, 26);
            this.programCtxMenu.Text = "Program";
            // 
            // versionCtxMenu
            // 
            this.versionCtxMenu.Image = global::myprocesses.Properties.Resources.version;
            this.versionCtxMenu.Name = "versionCtxMenu";
            this.versionCtxMenu.Size = new System.Drawing.Size(186, 26);
            this.versionCtxMenu.Text = "Version";
            // 
            // calvoDexInfoCtxMenu
            // 
            this.calvoDexInfoCtxMenu.Image = global::myprocesses.Properties.Resources.home;
            this.calvoDexInfoCtxMenu.Name = "calvoDexInfoCtxMenu";
            this.calvoDexInfoCtxMenu.Size = new System.Drawing.Size(186, 26);
            this.calvoDexInfoCtxMenu.Text = "CalvoDex.Info";
            // 
            // donationMenu
            // 
            this.donationMenu.Image = global::myprocesses.Properties.Resources.donate;
            this.donationMenu.Name = "donationMenu";
            this.donationMenu.Size = new System.Drawing.Size(186, 26);
            this.donationMenu.Text = "Donation";
            // 
            // exitCtxMenu
            // 
            this.exitCtxMenu.Image = global::myprocesses.Properties.Resources.exit;
            this.exitCtxMenu.Name = "exitCtxMenu";
            this.exitCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.exitCtxMenu.Text = "Exit";
            this.exitCtxMenu.Click += new System.EventHandler(this.exitCtxMenu_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbProcCount
            // 
            this.lbProcCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbProcCount.Location = new System.Drawing.Point(0, 0);
            this.lbProcCount.Name = "lbProcCount";
            this.lbProcCount.Size = new System.Drawing.Size(370, 147);
            this.lbProcCount.TabIndex = 1;
            this.lbProcCount.Text = "123";
            this.lbProcCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbProcCount.Click += new System.EventHandler(this.lbProcCount_Click);
            this.lbProcCount.Paint += new System.Windows.Forms.PaintEventHandler(this.lbProcCount_Paint);
            this.lbProcCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 147);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.lbProcCount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem allCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem programFilesCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem system32CtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem notRespondingCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem groupCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem othersCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem settingsCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem toolsCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem programCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem versionCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem calvoDexInfoCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem customPathCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem restartAsAdminCtxMenu;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem cpuStressMenu;
        private System.Windows.Forms.ToolStripMenuItem showGraphMenu;
        private System.Windows.Forms.ToolStripMenuItem closeProcessPanelMenu;
        private System.Windows.Forms.ToolStripMenuItem showPanelMenu;
        private System.Windows.Forms.Label lbProcCount;
        private System.Windows.Forms.ToolStripMenuItem addedMenu;
        private System.Windows.Forms.ToolStripMenuItem removedMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem processGuardMenu;
        private System.Windows.Forms.ToolStripMenuItem processBombMenu;
        private System.Windows.Forms.ToolStripMenuItem pb5Menu;
        private System.Windows.Forms.ToolStripMenuItem pb10Menu;
        private System.Windows.Forms.ToolStripMenuItem pb20Menu;
        private System.Windows.Forms.ToolStripMenuItem pb50Menu;
        private System.Windows.Forms.ToolStripMenuItem pb100Menu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem closeAllMenu;
        private System.Windows.Forms.ToolStripMenuItem showProcessListMenu;
        private System.Windows.Forms.ToolStripMenuItem showF15GraphMenu;
        private System.Windows.Forms.ToolStripMenuItem processHistoryMenu;
        private System.Windows.Forms.ToolStripMenuItem changeThemeCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem donationMenu;
    }
}
