namespace myprocesses
{
    partial class GraphForm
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.axisMaxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis5Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis8Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis10Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis20Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis30Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis50Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis80Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.axis100Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.autoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.legendMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.othersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.topMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.savePositionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openImageFolderMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.setImageFolderMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCPUTotalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.viewRAMTotalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.clearMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.minimumMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.averageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.maximumMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openProcessMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.removeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enableMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slCpu = new System.Windows.Forms.ToolStripStatusLabel();
            this.slRam = new System.Windows.Forms.ToolStripStatusLabel();
            this.slPlaceholder = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStartMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.topCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCPUTotalCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.viewRAMTotalCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.legendCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.selectLeftClickCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 29);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(609, 221);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            this.chart1.CustomizeLegend += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CustomizeLegendEventArgs>(this.chart1_CustomizeLegend);
            this.chart1.FormatNumber += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.FormatNumberEventArgs>(this.chart1_FormatNumber);
            this.chart1.Click += new System.EventHandler(this.chart1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.axisMaxMenu,
            this.legendMenu,
            this.othersMenu,
            this.removeMenu,
            this.enableMenu,
            this.toolStripMenuItem1,
            this.pauseMenu,
            this.saveMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(609, 29);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // axisMaxMenu
            // 
            this.axisMaxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.axis1Menu,
            this.axis2Menu,
            this.axis3Menu,
            this.axis5Menu,
            this.axis8Menu,
            this.axis10Menu,
            this.axis20Menu,
            this.axis30Menu,
            this.axis50Menu,
            this.axis80Menu,
            this.axis100Menu,
            this.toolStripSeparator1,
            this.autoMenu});
            this.axisMaxMenu.Name = "axisMaxMenu";
            this.axisMaxMenu.Size = new System.Drawing.Size(95, 25);
            this.axisMaxMenu.Text = "Axis Max.";
            this.axisMaxMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.axisMaxMenu_DropDownItemClicked);
            // 
            // axis1Menu
            // 
            this.axis1Menu.Name = "axis1Menu";
            this.axis1Menu.Size = new System.Drawing.Size(125, 26);
            this.axis1Menu.Text = "1 %";
            // 
            // axis2Menu
            // 
            this.axis2Menu.Name = "axis2Menu";
            this.axis2Menu.Size = new System.Drawing.Size(125, 26);
            this.axis2Menu.Text = "2 %";
            // 
            // axis3Menu
            // 
            this.axis3Menu.Name = "axis3Menu";
            this.axis3Menu.Size = new System.Drawing.Size(125, 26);
            this.axis3Menu.Text = "3 %";
            // 
            // axis5Menu
            // 
            this.axis5Menu.Name = "axis5Menu";
            this.axis5Menu.Size = new System.Drawing.Size(125, 26);
            this.axis5Menu.Text = "5 %";
            // 
            // axis8Menu
            // 
            this.axis8Menu.Name = "axis8Menu";
            this.axis8Menu.Size = new System.Drawing.Size(125, 26);
            this.axis8Menu.Text = "8 %";
            // 
            // axis10Menu
            // 
            this.axis10Menu.Name = "axis10Menu";
            this.axis10Menu.Size = new System.Drawing.Size(125, 26);
            this.axis10Menu.Text = "10 %";
            // 
            // axis20Menu
            // 
            this.axis20Menu.Name = "axis20Menu";
            this.axis20Menu.Size = new System.Drawing.Size(125, 26);
            this.axis20Menu.Text = "20 %";
            // 
            // axis30Menu
            // 
            this.axis30Menu.Name = "axis30Menu";
            this.axis30Menu.Size = new System.Drawing.Size(125, 26);
            this.axis30Menu.Text = "30 %";
            // 
            // axis50Menu
            // 
            this.axis50Menu.Name = "axis50Menu";
            this.axis50Menu.Size = new System.Drawing.Size(125, 26);
            this.axis50Menu.Text = "50 %";
            // 
            // axis80Menu
            // 
            this.axis80Menu.Name = "axis80Menu";
            this.axis80Menu.Size = new System.Drawing.Size(125, 26);
            this.axis80Menu.Text = "80 %";
            // 
            // axis100Menu
            // 
            this.axis100Menu.Name = "axis100Menu";
            this.axis100Menu.Size = new System.Drawing.Size(125, 26);
            this.axis100Menu.Text = "100 %";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(122, 6);
            // 
            // autoMenu
            // 
            this.autoMenu.Name = "autoMenu";
            this.autoMenu.Size = new System.Drawing.Size(125, 26);
            this.autoMenu.Text = "Auto";
            // 
            // legendMenu
            // 
            this.legendMenu.CheckOnClick = true;
            this.legendMenu.Name = "legendMenu";
            this.legendMenu.Size = new System.Drawing.Size(78, 25);
            this.legendMenu.Text = "Legend";
            this.legendMenu.Click += new System.EventHandler(this.legendMenu_Click);
            // 
            // othersMenu
            // 
            this.othersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.topMenu,
            this.savePositionMenu,
            this.openImageFolderMenu,
            this.setImageFolderMenu,
            this.viewCPUTotalMenu,
            this.viewRAMTotalMenu,
            this.clearMenu,
            this.statsMenu,
            this.openProcessMenu});
            this.othersMenu.Name = "othersMenu";
            this.othersMenu.Size = new System.Drawing.Size(72, 25);
            this.othersMenu.Text = "Others";
            this.othersMenu.DropDownOpening += new System.EventHandler(this.othersMenu_DropDownOpening);
            // 
            // topMenu
            // 
            this.topMenu.CheckOnClick = true;
            this.topMenu.Image = global::myprocesses.Properties.Resources.top;
            this.topMenu.Name = "topMenu";
            this.topMenu.Size = new System.Drawing.Size(225, 26);
            this.topMenu.Text = "Top";
            this.topMenu.Click += new System.EventHandler(this.topMenu_Click);
            // 
            // savePositionMenu
            // 
            this.savePositionMenu.Image = global::myprocesses.Properties.Resources.position;
            this.savePositionMenu.Name = "savePositionMenu";
            this.savePositionMenu.Size = new System.Drawing.Size(225, 26);
            this.savePositionMenu.Text = "Save Position";
            this.savePositionMenu.Click += new System.EventHandler(this.savePositionMenu_Click);
            // 
            // openImageFolderMenu
            // 
            this.openImageFolderMenu.Image = global::myprocesses.Properties.Resources.openfolder;
            this.openImageFolderMenu.Name = "openImageFolderMenu";
            this.openImageFolderMenu.Size = new System.Drawing.Size(225, 26);
            this.openImageFolderMenu.Text = "Open Image Folder";
            this.openImageFolderMenu.Click += new System.EventHandler(this.openImageFolderMenu_Click);
            // 
            // setImageFolderMenu
            // 
            this.setImageFolderMenu.Image = global::myprocesses.Properties.Resources.settings;
            this.setImageFolderMenu.Name = "setImageFolderMenu";
            this.setImageFolderMenu.Size = new System.Drawing.Size(225, 26);
            this.setImageFolderMenu.Text = "Set Image Folder";
            this.setImageFolderMenu.Click += new System.EventHandler(this.setImageFolderMenu_Click);
            // 
            // viewCPUTotalMenu
            // 
            this.viewCPUTotalMenu.CheckOnClick = true;
            this.viewCPUTotalMenu.Image = global::myprocesses.Properties.Resources.cpu;
            this.viewCPUTotalMenu.Name = "viewCPUTotalMenu";
            this.viewCPUTotalMenu.Size = new System.Drawing.Size(225, 26);
            this.viewCPUTotalMenu.Text = "View CPU Total";
            this.viewCPUTotalMenu.Click += new System.EventHandler(this.viewTotalMenu_Click);
            // 
            // viewRAMTotalMenu
            // 
            this.viewRAMTotalMenu.CheckOnClick = true;
            this.viewRAMTotalMenu.Image = global::myprocesses.Properties.Resources.sum;
            this.viewRAMTotalMenu.Name = "viewRAMTotalMenu";
            this.viewRAMTotalMenu.Size = new System.Drawing.Size(225, 26);
            this.viewRAMTotalMenu.Text = "View RAM Total";
            this.viewRAMTotalMenu.Click += new System.EventHandler(this.viewTotalMenu_Click);
            // 
            // clearMenu
            // 
            this.clearMenu.Image = global::myprocesses.Properties.Resources.clear;
            this.clearMenu.Name = "clearMenu";
            this.clearMenu.Size = new System.Drawing.Size(225, 26);
            this.clearMenu.Text = "Clear Graph";
            this.clearMenu.Click += new System.EventHandler(this.clearMenu_Click);
            // 
            // statsMenu
            // 
            this.statsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minimumMenu,
            this.averageMenu,
            this.maximumMenu});
            this.statsMenu.Image = global::myprocesses.Properties.Resources.stats;
            this.statsMenu.Name = "statsMenu";
            this.statsMenu.Size = new System.Drawing.Size(225, 26);
            this.statsMenu.Text = "Stats";
            this.statsMenu.DropDownOpening += new System.EventHandler(this.statsMenu_DropDownOpening);
            // 
            // minimumMenu
            // 
            this.minimumMenu.Image = global::myprocesses.Properties.Resources.min;
            this.minimumMenu.Name = "minimumMenu";
            this.minimumMenu.Size = new System.Drawing.Size(158, 26);
            this.minimumMenu.Text = "Minimum";
            this.minimumMenu.DropDownOpening += new System.EventHandler(this.statsItems_DropDownOpening);
            this.minimumMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.openProcessMenu_DropDownItemClicked);
            // 
            // averageMenu
            // 
            this.averageMenu.Image = global::myprocesses.Properties.Resources.average;
            this.averageMenu.Name = "averageMenu";
            this.averageMenu.Size = new System.Drawing.Size(158, 26);
            this.averageMenu.Text = "Average";
            this.averageMenu.DropDownOpening += new System.EventHandler(this.statsItems_DropDownOpening);
            this.averageMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.openProcessMenu_DropDownItemClicked);
            // 
            // maximumMenu
            // 
            this.maximumMenu.Image = global::myprocesses.Properties.Resources.max;
            this.maximumMenu.Name = "maximumMenu";
            this.maximumMenu.Size = new System.Drawing.Size(158, 26);
            this.maximumMenu.Text = "Maximum";
            this.maximumMenu.DropDownOpening += new System.EventHandler(this.statsItems_DropDownOpening);
            this.maximumMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.openProcessMenu_DropDownItemClicked);
            // 
            // openProcessMenu
            // 
            this.openProcessMenu.Image = global::myprocesses.Properties.Resources.gear;
            this.openProcessMenu.Name = "openProcessMenu";
            this.openProcessMenu.Size = new System.Drawing.Size(225, 26);
            this.openProcessMenu.Text = "Open Process";
            this.openProcessMenu.DropDownOpening += new System.EventHandler(this.openProcessMenu_DropDownOpening);
            this.openProcessMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.openProcessMenu_DropDownItemClicked);
            // 
            // removeMenu
            // 
            this.removeMenu.Name = "removeMenu";
            this.removeMenu.Size = new System.Drawing.Size(84, 25);
            this.removeMenu.Text = "Remove";
            this.removeMenu.DropDownOpening += new System.EventHandler(this.removeMenu_DropDownOpening);
            this.removeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.removeMenu_DropDownItemClicked);
            // 
            // enableMenu
            // 
            this.enableMenu.Name = "enableMenu";
            this.enableMenu.Size = new System.Drawing.Size(74, 25);
            this.enableMenu.Text = "Enable";
            this.enableMenu.DropDownOpening += new System.EventHandler(this.enableMenu_DropDownOpening);
            this.enableMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.enableMenu_DropDownItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(12, 25);
            // 
            // pauseMenu
            // 
            this.pauseMenu.CheckOnClick = true;
            this.pauseMenu.Name = "pauseMenu";
            this.pauseMenu.Size = new System.Drawing.Size(67, 25);
            this.pauseMenu.Text = "Pause";
            this.pauseMenu.Click += new System.EventHandler(this.pauseMenu_Click);
            // 
            // saveMenu
            // 
            this.saveMenu.Name = "saveMenu";
            this.saveMenu.Size = new System.Drawing.Size(58, 25);
            this.saveMenu.Text = "Save";
            this.saveMenu.Click += new System.EventHandler(this.saveMenu_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slCpu,
            this.slRam,
            this.slPlaceholder,
            this.toolStripStartMenu});
            this.statusStrip1.Location = new System.Drawing.Point(0, 250);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(609, 27);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // slCpu
            // 
            this.slCpu.AutoSize = false;
            this.slCpu.Name = "slCpu";
            this.slCpu.Size = new System.Drawing.Size(100, 22);
            this.slCpu.Text = "CPU";
            this.slCpu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slRam
            // 
            this.slRam.Name = "slRam";
            this.slRam.Size = new System.Drawing.Size(46, 22);
            this.slRam.Text = "RAM";
            // 
            // slPlaceholder
            // 
            this.slPlaceholder.Name = "slPlaceholder";
            this.slPlaceholder.Size = new System.Drawing.Size(373, 22);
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.topCtxMenu,
            this.viewCPUTotalCtxMenu,
            this.viewRAMTotalCtxMenu,
            this.legendCtxMenu,
            this.pauseCtxMenu,
            this.toolStripSeparator2,
            this.selectLeftClickCtxMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(249, 166);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // topCtxMenu
            // 
            this.topCtxMenu.Image = global::myprocesses.Properties.Resources.top;
            this.topCtxMenu.Name = "topCtxMenu";
            this.topCtxMenu.Size = new System.Drawing.Size(248, 26);
            this.topCtxMenu.Text = "Top";
            // 
            // viewCPUTotalCtxMenu
            // 
            this.viewCPUTotalCtxMenu.Image = global::myprocesses.Properties.Resources.cpu;
            this.viewCPUTotalCtxMenu.Name = "viewCPUTotalCtxMenu";
            this.viewCPUTotalCtxMenu.Size = new System.Drawing.Size(248, 26);
            this.viewCPUTotalCtxMenu.Text = "View CPU Total";
            // 
            // viewRAMTotalCtxMenu
            // 
            this.viewRAMTotalCtxMenu.Image = global::myprocesses.Properties.Resources.sum;
            this.viewRAMTotalCtxMenu.Name = "viewRAMTotalCtxMenu";
            this.viewRAMTotalCtxMenu.Size = new System.Drawing.Size(248, 26);
            this.viewRAMTotalCtxMenu.Text = "View RAM Total";
            // 
            // legendCtxMenu
            // 
            this.legendCtxMenu.Image = global::myprocesses.Properties.Resources.legend;
            this.legendCtxMenu.Name = "legendCtxMenu";
            this.legendCtxMenu.Size = new System.Drawing.Size(248, 26);
            this.legendCtxMenu.Text = "Legend";
            // 
            // pauseCtxMenu
            // 
            this.pauseCtxMenu.Image = global::myprocesses.Properties.Resources.pause;
            this.pauseCtxMenu.Name = "pauseCtxMenu";
            this.pauseCtxMenu.Size = new System.Drawing.Size(248, 26);
            this.pauseCtxMenu.Text = "Pause";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(245, 6);
            // 
            // selectLeftClickCtxMenu
            // 
            this.selectLeftClickCtxMenu.Image = global::myprocesses.Properties.Resources.click;
            this.selectLeftClickCtxMenu.Name = "selectLeftClickCtxMenu";
            this.selectLeftClickCtxMenu.Size = new System.Drawing.Size(248, 26);
            this.selectLeftClickCtxMenu.Text = "Select Left Click Menu";
            this.selectLeftClickCtxMenu.DropDownOpening += new System.EventHandler(this.selectLeftClickCtxMenu_DropDownOpening);
            this.selectLeftClickCtxMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.selectLeftClickCtxMenu_DropDownItemClicked);
            // 
            // GraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 277);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "GraphForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "GraphForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GraphForm_FormClosing);
            this.Load += new System.EventHandler(this.GraphForm_Load);
            this.ResizeBegin += new System.EventHandler(this.GraphForm_ResizeBegin);
            this.SizeChanged += new System.EventHandler(this.GraphForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem axisMaxMenu;
        private System.Windows.Forms.ToolStripMenuItem axis1Menu;
        private System.Windows.Forms.ToolStripMenuItem autoMenu;
        private System.Windows.Forms.ToolStripMenuItem axis2Menu;
        private System.Windows.Forms.ToolStripMenuItem axis3Menu;
        private System.Windows.Forms.ToolStripMenuItem axis5Menu;
        private System.Windows.Forms.ToolStripMenuItem axis8Menu;
        private System.Windows.Forms.ToolStripMenuItem axis10Menu;
        private System.Windows.Forms.ToolStripMenuItem axis20Menu;
        private System.Windows.Forms.ToolStripMenuItem axis30Menu;
        private System.Windows.Forms.ToolStripMenuItem axis50Menu;
        private System.Windows.Forms.ToolStripMenuItem axis80Menu;
        private System.Windows.Forms.ToolStripMenuItem axis100Menu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem legendMenu;
        private System.Windows.Forms.ToolStripMenuItem removeMenu;
        private System.Windows.Forms.ToolStripMenuItem saveMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pauseMenu;
        private System.Windows.Forms.ToolStripMenuItem othersMenu;
        private System.Windows.Forms.ToolStripMenuItem topMenu;
        private System.Windows.Forms.ToolStripMenuItem savePositionMenu;
        private System.Windows.Forms.ToolStripMenuItem openImageFolderMenu;
        private System.Windows.Forms.ToolStripMenuItem setImageFolderMenu;
        private System.Windows.Forms.ToolStripMenuItem viewCPUTotalMenu;
        private System.Windows.Forms.ToolStripMenuItem viewRAMTotalMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slCpu;
        private System.Windows.Forms.ToolStripStatusLabel slRam;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem viewCPUTotalCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem viewRAMTotalCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem legendCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem pauseCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem topCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem selectLeftClickCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem clearMenu;
        private System.Windows.Forms.ToolStripMenuItem enableMenu;
        private System.Windows.Forms.ToolStripMenuItem statsMenu;
        private System.Windows.Forms.ToolStripMenuItem minimumMenu;
        private System.Windows.Forms.ToolStripMenuItem averageMenu;
        private System.Windows.Forms.ToolStripMenuItem maximumMenu;
        private System.Windows.Forms.ToolStripMenuItem openProcessMenu;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel slPlaceholder;
        private System.Windows.Forms.ToolStripDropDownButton toolStripStartMenu;
    }
}
