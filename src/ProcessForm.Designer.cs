namespace myprocesses
{
    partial class ProcessForm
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.addGraphMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timerAMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timerBMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timerDMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timerEMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.killMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.killGroupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timedKillMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timedKillAMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timedKillBMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timedKillCMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timedKillDMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timedKillEMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbCpu = new System.Windows.Forms.Label();
            this.lbMemory = new System.Windows.Forms.Label();
            this.lbPid = new System.Windows.Forms.Label();
            this.lbPath = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chartCpu = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartRam = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStartMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCpu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartRam)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addGraphMenu,
            this.timerMenu,
            this.killMenu,
            this.killGroupMenu,
            this.restartMenu,
            this.timedKillMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(640, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // addGraphMenu
            // 
            this.addGraphMenu.Image = global::myprocesses.Properties.Resources.graph;
            this.addGraphMenu.Name = "addGraphMenu";
            this.addGraphMenu.Size = new System.Drawing.Size(190, 25);
            this.addGraphMenu.Text = "Add to Selected 8 Graph";
            this.addGraphMenu.Click += new System.EventHandler(this.addGraphMenu_Click);
            // 
            // timerMenu
            // 
            this.timerMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.timerAMenu,
            this.timerBMenu,
            this.timerCMenu,
            this.timerDMenu,
            this.timerEMenu});
            this.timerMenu.Name = "timerMenu";
            this.timerMenu.Size = new System.Drawing.Size(62, 25);
            this.timerMenu.Text = "Timer";
            this.timerMenu.DropDownOpening += new System.EventHandler(this.timerMenus_DropDownOpening);
            // 
            // timerAMenu
            // 
            this.timerAMenu.Name = "timerAMenu";
            this.timerAMenu.Size = new System.Drawing.Size(180, 26);
            this.timerAMenu.Text = "Timer A";
            this.timerAMenu.Click += new System.EventHandler(this.timerItems_Click);
            // 
            // timerBMenu
            // 
            this.timerBMenu.Name = "timerBMenu";
            this.timerBMenu.Size = new System.Drawing.Size(180, 26);
            this.timerBMenu.Text = "Timer B";
            this.timerBMenu.Click += new System.EventHandler(this.timerItems_Click);
            // 
            // timerCMenu
            // 
            this.timerCMenu.Name = "timerCMenu";
            this.timerCMenu.Size = new System.Drawing.Size(180, 26);
            this.timerCMenu.Text = "Timer C";
            this.timerCMenu.Click += new System.EventHandler(this.timerItems_Click);
            // 
            // timerDMenu
            // 
            this.timerDMenu.Name = "timerDMenu";
            this.timerDMenu.Size = new System.Drawing.Size(180, 26);
            this.timerDMenu.Text = "Timer D";
            this.timerDMenu.Click += new System.EventHandler(this.timerItems_Click);
            // 
            // timerEMenu
            // 
            this.timerEMenu.Name = "timerEMenu";
            this.timerEMenu.Size = new System.Drawing.Size(180, 26);
            this.timerEMenu.Text = "Timer E";
            this.timerEMenu.Click += new System.EventHandler(this.timerItems_Click);
            // 
            // killMenu
            // 
            this.killMenu.Image = global::myprocesses.Properties.Resources.close;
            this.killMenu.Name = "killMenu";
            this.killMenu.Size = new System.Drawing.Size(56, 25);
            this.killMenu.Text = "Kill";
            this.killMenu.Click += new System.EventHandler(this.killMenu_Click);
            // 
            // killGroupMenu
            // 
            this.killGroupMenu.Image = global::myprocesses.Properties.Resources.group;
            this.killGroupMenu.Name = "killGroupMenu";
            this.killGroupMenu.Size = new System.Drawing.Size(100, 25);
            this.killGroupMenu.Text = "Kill Group";
            this.killGroupMenu.Click += new System.EventHandler(this.killGroupMenu_Click);
            // 
            // restartMenu
            // 
            this.restartMenu.Image = global::myprocesses.Properties.Resources.restart;
            this.restartMenu.Name = "restartMenu";
            this.restartMenu.Size = new System.Drawing.Size(86, 25);
            this.restartMenu.Text = "Restart";
            this.restartMenu.Click += new System.EventHandler(this.restartMenu_Click);
            // 
            // timedKillMenu
            // 
            this.timedKillMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.timedKillAMenu,
            this.timedKillBMenu,
            this.timedKillCMenu,
            this.timedKillDMenu,
            this.timedKillEMenu});
            this.timedKillMenu.Name = "timedKillMenu";
            this.timedKillMenu.Size = new System.Drawing.Size(92, 25);
            this.timedKillMenu.Text = "Timed Kill";
            this.timedKillMenu.DropDownOpening += new System.EventHandler(this.timerMenus_DropDownOpening);
            // 
            // timedKillAMenu
            // 
            this.timedKillAMenu.Name = "timedKillAMenu";
            this.timedKillAMenu.Size = new System.Drawing.Size(180, 26);
            this.timedKillAMenu.Text = "Timer A";
            this.timedKillAMenu.Click += new System.EventHandler(this.timedKillItems_Click);
            // 
            // timedKillBMenu
            // 
            this.timedKillBMenu.Name = "timedKillBMenu";
            this.timedKillBMenu.Size = new System.Drawing.Size(180, 26);
            this.timedKillBMenu.Text = "Timer B";
            this.timedKillBMenu.Click += new System.EventHandler(this.timedKillItems_Click);
            // 
            // timedKillCMenu
            // 
            this.timedKillCMenu.Name = "timedKillCMenu";
            this.timedKillCMenu.Size = new System.Drawing.Size(180, 26);
            this.timedKillCMenu.Text = "Timer C";
            this.timedKillCMenu.Click += new System.EventHandler(this.timedKillItems_Click);
            // 
            // timedKillDMenu
            // 
            this.timedKillDMenu.Name = "timedKillDMenu";
            this.timedKillDMenu.Size = new System.Drawing.Size(180, 26);
            this.timedKillDMenu.Text = "Timer D";
            this.timedKillDMenu.Click += new System.EventHandler(this.timedKillItems_Click);
            // 
            // timedKillEMenu
            // 
            this.timedKillEMenu.Name = "timedKillEMenu";
            this.timedKillEMenu.Size = new System.Drawing.Size(180, 26);
            this.timedKillEMenu.Text = "Timer E";
            this.timedKillEMenu.Click += new System.EventHandler(this.timedKillItems_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbCpu);
            this.panel1.Controls.Add(this.lbMemory);
            this.panel1.Controls.Add(this.lbPid);
            this.panel1.Controls.Add(this.lbPath);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 56);
            this.panel1.TabIndex = 1;
            // 
            // lbCpu
            // 
            this.lbCpu.AutoSize = true;
            this.lbCpu.Location = new System.Drawing.Point(8, 8);
            this.lbCpu.Name = "lbCpu";
            this.lbCpu.Size = new System.Drawing.Size(32, 13);
            this.lbCpu.TabIndex = 0;
            this.lbCpu.Text = "CPU:";
            // 
            // lbMemory
            // 
            this.lbMemory.AutoSize = true;
            this.lbMemory.Location = new System.Drawing.Point(160, 8);
            this.lbMemory.Name = "lbMemory";
            this.lbMemory.Size = new System.Drawing.Size(47, 13);
            this.lbMemory.TabIndex = 1;
            this.lbMemory.Text = "Memory:";
            // 
            // lbPid
            // 
            this.lbPid.AutoSize = true;
            this.lbPid.Location = new System.Drawing.Point(340, 8);
            this.lbPid.Name = "lbPid";
            this.lbPid.Size = new System.Drawing.Size(28, 13);
            this.lbPid.TabIndex = 2;
            this.lbPid.Text = "PID:";
            // 
            // lbPath
            // 
            this.lbPath.AutoSize = true;
            this.lbPath.Location = new System.Drawing.Point(8, 32);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(32, 13);
            this.lbPath.TabIndex = 3;
            this.lbPath.Text = "Path:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chartCpu, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chartRam, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 85);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(640, 340);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // chartCpu
            // 
            chartArea1.Name = "ChartArea1";
            this.chartCpu.ChartAreas.Add(chartArea1);
            this.chartCpu.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chartCpu.Legends.Add(legend1);
            this.chartCpu.Location = new System.Drawing.Point(3, 3);
            this.chartCpu.Name = "chartCpu";
            this.chartCpu.Size = new System.Drawing.Size(634, 164);
            this.chartCpu.TabIndex = 0;
            this.chartCpu.Text = "chartCpu";
            this.chartCpu.FormatNumber += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.FormatNumberEventArgs>(this.chart_FormatNumber);
            // 
            // chartRam
            // 
            chartArea2.Name = "ChartArea1";
            this.chartRam.ChartAreas.Add(chartArea2);
            this.chartRam.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Name = "Legend1";
            this.chartRam.Legends.Add(legend2);
            this.chartRam.Location = new System.Drawing.Point(3, 173);
            this.chartRam.Name = "chartRam";
            this.chartRam.Size = new System.Drawing.Size(634, 164);
            this.chartRam.TabIndex = 1;
            this.chartRam.Text = "chartRam";
            this.chartRam.FormatNumber += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.FormatNumberEventArgs>(this.chart_FormatNumber);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slStatus,
            this.toolStripStartMenu});
            this.statusStrip1.Location = new System.Drawing.Point(0, 425);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(640, 27);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // slStatus
            // 
            this.slStatus.Name = "slStatus";
            this.slStatus.Size = new System.Drawing.Size(550, 22);
            this.slStatus.Spring = true;
            this.slStatus.Text = "Status";
            this.slStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // ProcessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 452);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ProcessForm";
            this.Text = "ProcessForm";
            this.Load += new System.EventHandler(this.ProcessForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartCpu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartRam)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addGraphMenu;
        private System.Windows.Forms.ToolStripMenuItem timerMenu;
        private System.Windows.Forms.ToolStripMenuItem timerAMenu;
        private System.Windows.Forms.ToolStripMenuItem timerBMenu;
        private System.Windows.Forms.ToolStripMenuItem timerCMenu;
        private System.Windows.Forms.ToolStripMenuItem timerDMenu;
        private System.Windows.Forms.ToolStripMenuItem timerEMenu;
        private System.Windows.Forms.ToolStripMenuItem killMenu;
        private System.Windows.Forms.ToolStripMenuItem killGroupMenu;
        private System.Windows.Forms.ToolStripMenuItem restartMenu;
        private System.Windows.Forms.ToolStripMenuItem timedKillMenu;
        private System.Windows.Forms.ToolStripMenuItem timedKillAMenu;
        private System.Windows.Forms.ToolStripMenuItem timedKillBMenu;
        private System.Windows.Forms.ToolStripMenuItem timedKillCMenu;
        private System.Windows.Forms.ToolStripMenuItem timedKillDMenu;
        private System.Windows.Forms.ToolStripMenuItem timedKillEMenu;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbCpu;
        private System.Windows.Forms.Label lbMemory;
        private System.Windows.Forms.Label lbPid;
        private System.Windows.Forms.Label lbPath;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartCpu;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartRam;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slStatus;
        private System.Windows.Forms.ToolStripDropDownButton toolStripStartMenu;
        private System.Windows.Forms.Timer timer1;
    }
}
