namespace myprocesses
{
    partial class CpuStressForm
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
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.threadsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.startMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.stopMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slCpu = new System.Windows.Forms.ToolStripStatusLabel();
            this.slPlaceholder = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStartMenu = new System.Windows.Forms.ToolStripDropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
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
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Legend = "Legend1";
            series1.Name = "This Program";
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Legend = "Legend1";
            series2.Name = "CPU Total";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(609, 221);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            this.chart1.FormatNumber += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.FormatNumberEventArgs>(this.chart1_FormatNumber);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.threadsMenu,
            this.startMenu,
            this.stopMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(609, 29);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // threadsMenu
            // 
            this.threadsMenu.Image = global::myprocesses.Properties.Resources.cpu;
            this.threadsMenu.Name = "threadsMenu";
            this.threadsMenu.Size = new System.Drawing.Size(100, 25);
            this.threadsMenu.Text = "Threads";
            this.threadsMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.threadsMenu_DropDownItemClicked);
            // 
            // startMenu
            // 
            this.startMenu.Image = global::myprocesses.Properties.Resources.green_arrow;
            this.startMenu.Name = "startMenu";
            this.startMenu.Size = new System.Drawing.Size(70, 25);
            this.startMenu.Text = "Start";
            this.startMenu.Click += new System.EventHandler(this.startMenu_Click);
            // 
            // stopMenu
            // 
            this.stopMenu.Image = global::myprocesses.Properties.Resources.red_arrow;
            this.stopMenu.Name = "stopMenu";
            this.stopMenu.Size = new System.Drawing.Size(70, 25);
            this.stopMenu.Text = "Stop";
            this.stopMenu.Click += new System.EventHandler(this.stopMenu_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slCpu,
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
            this.slCpu.Name = "slCpu";
            this.slCpu.Size = new System.Drawing.Size(34, 22);
            this.slCpu.Text = "CPU";
            // 
            // slPlaceholder
            // 
            this.slPlaceholder.Name = "slPlaceholder";
            this.slPlaceholder.Size = new System.Drawing.Size(485, 22);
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
            // CpuStressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 277);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "CpuStressForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "CpuStressForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CpuStressForm_FormClosed);
            this.Load += new System.EventHandler(this.CpuStressForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem threadsMenu;
        private System.Windows.Forms.ToolStripMenuItem startMenu;
        private System.Windows.Forms.ToolStripMenuItem stopMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slCpu;
        private System.Windows.Forms.ToolStripStatusLabel slPlaceholder;
        private System.Windows.Forms.ToolStripDropDownButton toolStripStartMenu;
    }
}
