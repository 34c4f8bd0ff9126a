namespace myprocesses
{
    partial class SettingsForm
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

        private void InitializeComponent()
        {
            this.tbCustomPath = new System.Windows.Forms.TextBox();
            this.rbFileDescription = new System.Windows.Forms.RadioButton();
            this.rbProductName = new System.Windows.Forms.RadioButton();
            this.rbProcessName = new System.Windows.Forms.RadioButton();
            this.cbPid = new System.Windows.Forms.CheckBox();
            this.cbOnlyProcessID = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabContextMenu = new System.Windows.Forms.TabPage();
            this.gbCustomPath = new System.Windows.Forms.GroupBox();
            this.gbGetAppName = new System.Windows.Forms.GroupBox();
            this.lbMenuMax = new System.Windows.Forms.Label();
            this.nudMenuMax = new System.Windows.Forms.NumericUpDown();
            this.tabProcessPanel = new System.Windows.Forms.TabPage();
            this.cbEnableProcessRestart = new System.Windows.Forms.CheckBox();
            this.cbGroupKillWithChild = new System.Windows.Forms.CheckBox();
            this.cbProcessKillWithChild = new System.Windows.Forms.CheckBox();
            this.cbShowMemoryTotal = new System.Windows.Forms.CheckBox();
            this.cbMemoryAutoscale = new System.Windows.Forms.CheckBox();
            this.cbShowCPUTotal = new System.Windows.Forms.CheckBox();
            this.cbCPUAutoscale = new System.Windows.Forms.CheckBox();
            this.cbTimerAlert = new System.Windows.Forms.CheckBox();
            this.cbEnableAppIcon = new System.Windows.Forms.CheckBox();
            this.cbEnableGraph = new System.Windows.Forms.CheckBox();
            this.cbAdvancedMode = new System.Windows.Forms.CheckBox();
            this.lbTimerB = new System.Windows.Forms.Label();
            this.nudTimerB = new System.Windows.Forms.NumericUpDown();
            this.lbTimerC = new System.Windows.Forms.Label();
            this.nudTimerC = new System.Windows.Forms.NumericUpDown();
            this.lbTimerD = new System.Windows.Forms.Label();
            this.nudTimerD = new System.Windows.Forms.NumericUpDown();
            this.lbTimerE = new System.Windows.Forms.Label();
            this.nudTimerA = new System.Windows.Forms.NumericUpDown();
            this.nudTimerE = new System.Windows.Forms.NumericUpDown();
            this.lbTimerA = new System.Windows.Forms.Label();
            this.lbRAMProcess = new System.Windows.Forms.Label();
            this.lbRAMTotal = new System.Windows.Forms.Label();
            this.lbCPUProcess = new System.Windows.Forms.Label();
            this.lbCPUTotal = new System.Windows.Forms.Label();
            this.pbRamProcess = new System.Windows.Forms.PictureBox();
            this.pbRamTotal = new System.Windows.Forms.PictureBox();
            this.pbCpuProcess = new System.Windows.Forms.PictureBox();
            this.pbCpuTotal = new System.Windows.Forms.PictureBox();
            this.tabOthers = new System.Windows.Forms.TabPage();
            this.gbAdvanced = new System.Windows.Forms.GroupBox();
            this.btnResetAll = new System.Windows.Forms.Button();
            this.cbAutostart = new System.Windows.Forms.CheckBox();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.gbImageFolder = new System.Windows.Forms.GroupBox();
            this.tbImageFolder = new System.Windows.Forms.TextBox();
            this.btnSelectImageFolder = new System.Windows.Forms.Button();
            this.gbSoundAlert = new System.Windows.Forms.GroupBox();
            this.cbPanelAlert = new System.Windows.Forms.CheckBox();
            this.cbGuardKilled = new System.Windows.Forms.CheckBox();
            this.cbGuardAlert = new System.Windows.Forms.CheckBox();
            this.lbHistory = new System.Windows.Forms.Label();
            this.nudHistory = new System.Windows.Forms.NumericUpDown();
            this.pbRamColor = new System.Windows.Forms.PictureBox();
            this.lbRamColor = new System.Windows.Forms.Label();
            this.lbCPUColor = new System.Windows.Forms.Label();
            this.pbCPUColor = new System.Windows.Forms.PictureBox();
            this.tabCustomize = new System.Windows.Forms.TabPage();
            this.gbHeaderTrim = new System.Windows.Forms.GroupBox();
            this.lbOffset = new System.Windows.Forms.Label();
            this.nudOffset = new System.Windows.Forms.NumericUpDown();
            this.cbDisableHeaderTrim = new System.Windows.Forms.CheckBox();
            this.cbDarkTheme = new System.Windows.Forms.CheckBox();
            this.gbIconType = new System.Windows.Forms.GroupBox();
            this.rbDark = new System.Windows.Forms.RadioButton();
            this.rbMiddle = new System.Windows.Forms.RadioButton();
            this.rbLight = new System.Windows.Forms.RadioButton();
            this.gbPanelLeftClick = new System.Windows.Forms.GroupBox();
            this.rbPanelProcessHistory = new System.Windows.Forms.RadioButton();
            this.rbPanelProcessList = new System.Windows.Forms.RadioButton();
            this.rbPanelSelectMenu = new System.Windows.Forms.RadioButton();
            this.rbPanelF15Graph = new System.Windows.Forms.RadioButton();
            this.rbPanelProcessGuard = new System.Windows.Forms.RadioButton();
            this.rbPanelS8Graph = new System.Windows.Forms.RadioButton();
            this.gbIconLeftClick = new System.Windows.Forms.GroupBox();
            this.rbIconProcessHistory = new System.Windows.Forms.RadioButton();
            this.rbIconProcessList = new System.Windows.Forms.RadioButton();
            this.rbIconSelectMenu = new System.Windows.Forms.RadioButton();
            this.rbIconF15Graph = new System.Windows.Forms.RadioButton();
            this.rbIconProcessGuard = new System.Windows.Forms.RadioButton();
            this.rbIconS8Graph = new System.Windows.Forms.RadioButton();
            this.cbClassicFont = new System.Windows.Forms.CheckBox();
            this.tabSave = new System.Windows.Forms.TabPage();
            this.tabCancel = new System.Windows.Forms.TabPage();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cbTimedKillAlert = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabContextMenu.SuspendLayout();
            this.gbCustomPath.SuspendLayout();
            this.gbGetAppName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMenuMax)).BeginInit();
            this.tabProcessPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRamProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRamTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCpuProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCpuTotal)).BeginInit();
            this.tabOthers.SuspendLayout();
            this.gbAdvanced.SuspendLayout();
            this.gbImageFolder.SuspendLayout();
            this.gbSoundAlert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRamColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCPUColor)).BeginInit();
            this.tabCustomize.SuspendLayout();
            this.gbHeaderTrim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffset)).BeginInit();
            this.gbIconType.SuspendLayout();
            this.gbPanelLeftClick.SuspendLayout();
            this.gbIconLeftClick.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbCustomPath
            // 
            this.tbCustomPath.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCustomPath.Location = new System.Drawing.Point(19, 28);
            this.tbCustomPath.Name = "tbCustomPath";
            this.tbCustomPath.Size = new System.Drawing.Size(500, 25);
            this.tbCustomPath.TabIndex = 0;
            this.tbCustomPath.Text = "Custom Path";
            // 
            // rbFileDescription
            // 
            this.rbFileDescription.AutoSize = true;
            this.rbFileDescription.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFileDescription.Location = new System.Drawing.Point(16, 38);
            this.rbFileDescription.Name = "rbFileDescription";
            this.rbFileDescription.Size = new System.Drawing.Size(123, 21);
            this.rbFileDescription.TabIndex = 6;
            this.rbFileDescription.TabStop = true;
            this.rbFileDescription.Text = "File Description";
            this.rbFileDescription.UseVisualStyleBackColor = true;
            // 
            // rbProductName
            // 
            this.rbProductName.AutoSize = true;
            this.rbProductName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbProductName.Location = new System.Drawing.Point(16, 75);
            this.rbProductName.Name = "rbProductName";
            this.rbProductName.Size = new System.Drawing.Size(114, 21);
            this.rbProductName.TabIndex = 7;
            this.rbProductName.TabStop = true;
            this.rbProductName.Text = "Product Name";
            this.rbProductName.UseVisualStyleBackColor = true;
            // 
            // rbProcessName
            // 
            this.rbProcessName.AutoSize = true;
            this.rbProcessName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbProcessName.Location = new System.Drawing.Point(16, 112);
            this.rbProcessName.Name = "rbProcessName";
            this.rbProcessName.Size = new System.Drawing.Size(112, 21);
            this.rbProcessName.TabIndex = 8;
            this.rbProcessName.TabStop = true;
            this.rbProcessName.Text = "Process Name";
            this.rbProcessName.UseVisualStyleBackColor = true;
            // 
            // cbPid
            // 
            this.cbPid.AutoSize = true;
            this.cbPid.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPid.Location = new System.Drawing.Point(72, 139);
            this.cbPid.Name = "cbPid";
            this.cbPid.Size = new System.Drawing.Size(164, 21);
            this.cbPid.TabIndex = 9;
            this.cbPid.Text = "Show Process ID (PID)";
            this.cbPid.UseVisualStyleBackColor = true;
            // 
            // cbOnlyProcessID
            // 
            this.cbOnlyProcessID.AutoSize = true;
            this.cbOnlyProcessID.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOnlyProcessID.Location = new System.Drawing.Point(72, 176);
            this.cbOnlyProcessID.Name = "cbOnlyProcessID";
            this.cbOnlyProcessID.Size = new System.Drawing.Size(251, 21);
            this.cbOnlyProcessID.TabIndex = 10;
            this.cbOnlyProcessID.Text = "Only Process ID for Group Processes";
            this.cbOnlyProcessID.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabContextMenu);
            this.tabControl1.Controls.Add(this.tabProcessPanel);
            this.tabControl1.Controls.Add(this.tabOthers);
            this.tabControl1.Controls.Add(this.tabCustomize);
            this.tabControl1.Controls.Add(this.tabSave);
            this.tabControl1.Controls.Add(this.tabCancel);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(685, 378);
            this.tabControl1.TabIndex = 11;
            // 
            // tabContextMenu
            // 
            this.tabContextMenu.Controls.Add(this.gbCustomPath);
            this.tabContextMenu.Controls.Add(this.gbGetAppName);
            this.tabContextMenu.Controls.Add(this.lbMenuMax);
            this.tabContextMenu.Controls.Add(this.nudMenuMax);
            this.tabContextMenu.Controls.Add(this.cbOnlyProcessID);
            this.tabContextMenu.Controls.Add(this.cbPid);
            this.tabContextMenu.Location = new System.Drawing.Point(4, 33);
            this.tabContextMenu.Name = "tabContextMenu";
            this.tabContextMenu.Padding = new System.Windows.Forms.Padding(3);
            this.tabContextMenu.Size = new System.Drawing.Size(677, 341);
            this.tabContextMenu.TabIndex = 0;
            this.tabContextMenu.Text = "Context Menu";
            this.tabContextMenu.UseVisualStyleBackColor = true;
            // 
            // gbCustomPath
            // 
            this.gbCustomPath.Controls.Add(this.tbCustomPath);
            this.gbCustomPath.Location = new System.Drawing.Point(63, 26);
            this.gbCustomPath.Name = "gbCustomPath";
            this.gbCustomPath.Size = new System.Drawing.Size(538, 87);
            this.gbCustomPath.TabIndex = 14;
            this.gbCustomPath.TabStop = false;
            this.gbCustomPath.Text = "Custom Path (Filter)";
            // 
            // gbGetAppName
            // 
            this.gbGetAppName.Controls.Add(this.rbFileDescription);
            this.gbGetAppName.Controls.Add(this.rbProductName);
            this.gbGetAppName.Controls.Add(this.rbProcessName);
            this.gbGetAppName.Location = new System.Drawing.Point(421, 139);
            this.gbGetAppName.Name = "gbGetAppName";
            this.gbGetAppName.Size = new System.Drawing.Size(180, 154);
            this.gbGetAppName.TabIndex = 13;
            this.gbGetAppName.TabStop = false;
            this.gbGetAppName.Text = "Get App Name";
            // 
            // lbMenuMax
            // 
            this.lbMenuMax.AutoSize = true;
            this.lbMenuMax.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMenuMax.Location = new System.Drawing.Point(143, 218);
            this.lbMenuMax.Name = "lbMenuMax";
            this.lbMenuMax.Size = new System.Drawing.Size(123, 17);
            this.lbMenuMax.TabIndex = 12;
            this.lbMenuMax.Text = "Menu Max. Height";
            // 
            // nudMenuMax
            // 
            this.nudMenuMax.Location = new System.Drawing.Point(72, 213);
            this.nudMenuMax.Name = "nudMenuMax";
            this.nudMenuMax.Size = new System.Drawing.Size(65, 29);
            this.nudMenuMax.TabIndex = 11;
            // 
            // tabProcessPanel
            // 
            this.tabProcessPanel.Controls.Add(this.cbTimedKillAlert);
            this.tabProcessPanel.Controls.Add(this.cbEnableProcessRestart);
            this.tabProcessPanel.Controls.Add(this.cbGroupKillWithChild);
            this.tabProcessPanel.Controls.Add(this.cbProcessKillWithChild);
            this.tabProcessPanel.Controls.Add(this.cbShowMemoryTotal);
            this.tabProcessPanel.Controls.Add(this.cbMemoryAutoscale);
            this.tabProcessPanel.Controls.Add(this.cbShowCPUTotal);
            this.tabProcessPanel.Controls.Add(this.cbCPUAutoscale);
            this.tabProcessPanel.Controls.Add(this.cbTimerAlert);
            this.tabProcessPanel.Controls.Add(this.cbEnableAppIcon);
            this.tabProcessPanel.Controls.Add(this.cbEnableGraph);
            this.tabProcessPanel.Controls.Add(this.cbAdvancedMode);
            this.tabProcessPanel.Controls.Add(this.lbTimerB);
            this.tabProcessPanel.Controls.Add(this.nudTimerB);
            this.tabProcessPanel.Controls.Add(this.lbTimerC);
            this.tabProcessPanel.Controls.Add(this.nudTimerC);
            this.tabProcessPanel.Controls.Add(this.lbTimerD);
            this.tabProcessPanel.Controls.Add(this.nudTimerD);
            this.tabProcessPanel.Controls.Add(this.lbTimerE);
            this.tabProcessPanel.Controls.Add(this.nudTimerA);
            this.tabProcessPanel.Controls.Add(this.nudTimerE);
            this.tabProcessPanel.Controls.Add(this.lbTimerA);
            this.tabProcessPanel.Controls.Add(this.lbRAMProcess);
            this.tabProcessPanel.Controls.Add(this.lbRAMTotal);
            this.tabProcessPanel.Controls.Add(this.lbCPUProcess);
            this.tabProcessPanel.Controls.Add(this.lbCPUTotal);
            this.tabProcessPanel.Controls.Add(this.pbRamProcess);
            this.tabProcessPanel.Controls.Add(this.pbRamTotal);
            this.tabProcessPanel.Controls.Add(this.pbCpuProcess);
            this.tabProcessPanel.Controls.Add(this.pbCpuTotal);
            this.tabProcessPanel.Location = new System.Drawing.Point(4, 33);
            this.tabProcessPanel.Name = "tabProcessPanel";
            this.tabProcessPanel.Padding = new System.Windows.Forms.Padding(3);
            this.tabProcessPanel.Size = new System.Drawing.Size(677, 341);
            this.tabProcessPanel.TabIndex = 1;
            this.tabProcessPanel.Text = "Process Panel";
            this.tabProcessPanel.UseVisualStyleBackColor = true;
            // 
            // cbEnableProcessRestart
            // 
            this.cbEnableProcessRestart.AutoSize = true;
            this.cbEnableProcessRestart.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEnableProcessRestart.Location = new System.Drawing.Point(442, 268);
            this.cbEnableProcessRestart.Name = "cbEnableProcessRestart";
            this.cbEnableProcessRestart.Size = new System.Drawing.Size(165, 21);
            this.cbEnableProcessRestart.TabIndex = 52;
            this.cbEnableProcessRestart.Text = "Enable Process Restart";
            this.cbEnableProcessRestart.UseVisualStyleBackColor = true;
            // 
            // cbGroupKillWithChild
            // 
            this.cbGroupKillWithChild.AutoSize = true;
            this.cbGroupKillWithChild.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGroupKillWithChild.Location = new System.Drawing.Point(442, 239);
            this.cbGroupKillWithChild.Name = "cbGroupKillWithChild";
            this.cbGroupKillWithChild.Size = new System.Drawing.Size(150, 21);
            this.cbGroupKillWithChild.TabIndex = 51;
            this.cbGroupKillWithChild.Text = "Group Kill with Tree";
            this.cbGroupKillWithChild.UseVisualStyleBackColor = true;
            // 
            // cbProcessKillWithChild
            // 
            this.cbProcessKillWithChild.AutoSize = true;
            this.cbProcessKillWithChild.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProcessKillWithChild.Location = new System.Drawing.Point(442, 210);
            this.cbProcessKillWithChild.Name = "cbProcessKillWithChild";
            this.cbProcessKillWithChild.Size = new System.Drawing.Size(158, 21);
            this.cbProcessKillWithChild.TabIndex = 50;
            this.cbProcessKillWithChild.Text = "Process Kill with Tree";
            this.cbProcessKillWithChild.UseVisualStyleBackColor = true;
            // 
            // cbShowMemoryTotal
            // 
            this.cbShowMemoryTotal.AutoSize = true;
            this.cbShowMemoryTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbShowMemoryTotal.Location = new System.Drawing.Point(233, 297);
            this.cbShowMemoryTotal.Name = "cbShowMemoryTotal";
            this.cbShowMemoryTotal.Size = new System.Drawing.Size(151, 21);
            this.cbShowMemoryTotal.TabIndex = 49;
            this.cbShowMemoryTotal.Text = "Show Memory Total";
            this.cbShowMemoryTotal.UseVisualStyleBackColor = true;
            // 
            // cbMemoryAutoscale
            // 
            this.cbMemoryAutoscale.AutoSize = true;
            this.cbMemoryAutoscale.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMemoryAutoscale.Location = new System.Drawing.Point(233, 268);
            this.cbMemoryAutoscale.Name = "cbMemoryAutoscale";
            this.cbMemoryAutoscale.Size = new System.Drawing.Size(143, 21);
            this.cbMemoryAutoscale.TabIndex = 48;
            this.cbMemoryAutoscale.Text = "Memory Autoscale";
            this.cbMemoryAutoscale.UseVisualStyleBackColor = true;
            // 
            // cbShowCPUTotal
            // 
            this.cbShowCPUTotal.AutoSize = true;
            this.cbShowCPUTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbShowCPUTotal.Location = new System.Drawing.Point(233, 239);
            this.cbShowCPUTotal.Name = "cbShowCPUTotal";
            this.cbShowCPUTotal.Size = new System.Drawing.Size(124, 21);
            this.cbShowCPUTotal.TabIndex = 47;
            this.cbShowCPUTotal.Text = "Show CPU Total";
            this.cbShowCPUTotal.UseVisualStyleBackColor = true;
            // 
            // cbCPUAutoscale
            // 
            this.cbCPUAutoscale.AutoSize = true;
            this.cbCPUAutoscale.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCPUAutoscale.Location = new System.Drawing.Point(233, 210);
            this.cbCPUAutoscale.Name = "cbCPUAutoscale";
            this.cbCPUAutoscale.Size = new System.Drawing.Size(116, 21);
            this.cbCPUAutoscale.TabIndex = 46;
            this.cbCPUAutoscale.Text = "CPU Autoscale";
            this.cbCPUAutoscale.UseVisualStyleBackColor = true;
            // 
            // cbTimerAlert
            // 
            this.cbTimerAlert.AutoSize = true;
            this.cbTimerAlert.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTimerAlert.Location = new System.Drawing.Point(26, 268);
            this.cbTimerAlert.Name = "cbTimerAlert";
            this.cbTimerAlert.Size = new System.Drawing.Size(97, 21);
            this.cbTimerAlert.TabIndex = 45;
            this.cbTimerAlert.Text = "Timer Alert";
            this.cbTimerAlert.UseVisualStyleBackColor = true;
            // 
            // cbEnableAppIcon
            // 
            this.cbEnableAppIcon.AutoSize = true;
            this.cbEnableAppIcon.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEnableAppIcon.Location = new System.Drawing.Point(27, 297);
            this.cbEnableAppIcon.Name = "cbEnableAppIcon";
            this.cbEnableAppIcon.Size = new System.Drawing.Size(127, 21);
            this.cbEnableAppIcon.TabIndex = 44;
            this.cbEnableAppIcon.Text = "Enable App Icon";
            this.cbEnableAppIcon.UseVisualStyleBackColor = true;
            // 
            // cbEnableGraph
            // 
            this.cbEnableGraph.AutoSize = true;
            this.cbEnableGraph.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEnableGraph.Location = new System.Drawing.Point(26, 239);
            this.cbEnableGraph.Name = "cbEnableGraph";
            this.cbEnableGraph.Size = new System.Drawing.Size(109, 21);
            this.cbEnableGraph.TabIndex = 43;
            this.cbEnableGraph.Text = "Enable Graph";
            this.cbEnableGraph.UseVisualStyleBackColor = true;
            // 
            // cbAdvancedMode
            // 
            this.cbAdvancedMode.AutoSize = true;
            this.cbAdvancedMode.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAdvancedMode.Location = new System.Drawing.Point(26, 210);
            this.cbAdvancedMode.Name = "cbAdvancedMode";
            this.cbAdvancedMode.Size = new System.Drawing.Size(126, 21);
            this.cbAdvancedMode.TabIndex = 42;
            this.cbAdvancedMode.Text = "Advanced Mode";
            this.cbAdvancedMode.UseVisualStyleBackColor = true;
            this.cbAdvancedMode.CheckedChanged += new System.EventHandler(this.cbAdvancedMode_CheckedChanged);
            // 
            // lbTimerB
            // 
            this.lbTimerB.AutoSize = true;
            this.lbTimerB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTimerB.Location = new System.Drawing.Point(75, 60);
            this.lbTimerB.Name = "lbTimerB";
            this.lbTimerB.Size = new System.Drawing.Size(56, 17);
            this.lbTimerB.TabIndex = 23;
            this.lbTimerB.Text = "Timer B";
            // 
            // nudTimerB
            // 
            this.nudTimerB.Location = new System.Drawing.Point(27, 54);
            this.nudTimerB.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTimerB.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTimerB.Name = "nudTimerB";
            this.nudTimerB.Size = new System.Drawing.Size(43, 29);
            this.nudTimerB.TabIndex = 22;
            this.nudTimerB.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbTimerC
            // 
            this.lbTimerC.AutoSize = true;
            this.lbTimerC.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTimerC.Location = new System.Drawing.Point(75, 94);
            this.lbTimerC.Name = "lbTimerC";
            this.lbTimerC.Size = new System.Drawing.Size(56, 17);
            this.lbTimerC.TabIndex = 21;
            this.lbTimerC.Text = "Timer C";
            // 
            // nudTimerC
            // 
            this.nudTimerC.Location = new System.Drawing.Point(26, 88);
            this.nudTimerC.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTimerC.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTimerC.Name = "nudTimerC";
            this.nudTimerC.Size = new System.Drawing.Size(43, 29);
            this.nudTimerC.TabIndex = 20;
            this.nudTimerC.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbTimerD
            // 
            this.lbTimerD.AutoSize = true;
            this.lbTimerD.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTimerD.Location = new System.Drawing.Point(76, 128);
            this.lbTimerD.Name = "lbTimerD";
            this.lbTimerD.Size = new System.Drawing.Size(58, 17);
            this.lbTimerD.TabIndex = 19;
            this.lbTimerD.Text = "Timer D";
            // 
            // nudTimerD
            // 
            this.nudTimerD.Location = new System.Drawing.Point(27, 122);
            this.nudTimerD.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTimerD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTimerD.Name = "nudTimerD";
            this.nudTimerD.Size = new System.Drawing.Size(43, 29);
            this.nudTimerD.TabIndex = 18;
            this.nudTimerD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbTimerE
            // 
            this.lbTimerE.AutoSize = true;
            this.lbTimerE.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTimerE.Location = new System.Drawing.Point(75, 162);
            this.lbTimerE.Name = "lbTimerE";
            this.lbTimerE.Size = new System.Drawing.Size(55, 17);
            this.lbTimerE.TabIndex = 17;
            this.lbTimerE.Text = "Timer E";
            // 
            // nudTimerA
            // 
            this.nudTimerA.Location = new System.Drawing.Point(26, 20);
            this.nudTimerA.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTimerA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTimerA.Name = "nudTimerA";
            this.nudTimerA.Size = new System.Drawing.Size(43, 29);
            this.nudTimerA.TabIndex = 14;
            this.nudTimerA.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudTimerE
            // 
            this.nudTimerE.Location = new System.Drawing.Point(27, 156);
            this.nudTimerE.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTimerE.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTimerE.Name = "nudTimerE";
            this.nudTimerE.Size = new System.Drawing.Size(43, 29);
            this.nudTimerE.TabIndex = 16;
            this.nudTimerE.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbTimerA
            // 
            this.lbTimerA.AutoSize = true;
            this.lbTimerA.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTimerA.Location = new System.Drawing.Point(74, 26);
            this.lbTimerA.Name = "lbTimerA";
            this.lbTimerA.Size = new System.Drawing.Size(57, 17);
            this.lbTimerA.TabIndex = 15;
            this.lbTimerA.Text = "Timer A";
            // 
            // lbRAMProcess
            // 
            this.lbRAMProcess.AutoSize = true;
            this.lbRAMProcess.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRAMProcess.Location = new System.Drawing.Point(354, 161);
            this.lbRAMProcess.Name = "lbRAMProcess";
            this.lbRAMProcess.Size = new System.Drawing.Size(87, 17);
            this.lbRAMProcess.TabIndex = 12;
            this.lbRAMProcess.Text = "RAM Process";
            // 
            // lbRAMTotal
            // 
            this.lbRAMTotal.AutoSize = true;
            this.lbRAMTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRAMTotal.Location = new System.Drawing.Point(354, 116);
            this.lbRAMTotal.Name = "lbRAMTotal";
            this.lbRAMTotal.Size = new System.Drawing.Size(72, 17);
            this.lbRAMTotal.TabIndex = 10;
            this.lbRAMTotal.Text = "RAM Total";
            // 
            // lbCPUProcess
            // 
            this.lbCPUProcess.AutoSize = true;
            this.lbCPUProcess.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCPUProcess.Location = new System.Drawing.Point(354, 71);
            this.lbCPUProcess.Name = "lbCPUProcess";
            this.lbCPUProcess.Size = new System.Drawing.Size(83, 17);
            this.lbCPUProcess.TabIndex = 8;
            this.lbCPUProcess.Text = "CPU Process";
            // 
            // lbCPUTotal
            // 
            this.lbCPUTotal.AutoSize = true;
            this.lbCPUTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCPUTotal.Location = new System.Drawing.Point(354, 26);
            this.lbCPUTotal.Name = "lbCPUTotal";
            this.lbCPUTotal.Size = new System.Drawing.Size(68, 17);
            this.lbCPUTotal.TabIndex = 6;
            this.lbCPUTotal.Text = "CPU Total";
            // 
            // pbRamProcess
            // 
            this.pbRamProcess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbRamProcess.Location = new System.Drawing.Point(273, 155);
            this.pbRamProcess.Name = "pbRamProcess";
            this.pbRamProcess.Size = new System.Drawing.Size(64, 29);
            this.pbRamProcess.TabIndex = 13;
            this.pbRamProcess.TabStop = false;
            this.pbRamProcess.Click += new System.EventHandler(this.pbColor_Click);
            // 
            // pbRamTotal
            // 
            this.pbRamTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbRamTotal.Location = new System.Drawing.Point(273, 110);
            this.pbRamTotal.Name = "pbRamTotal";
            this.pbRamTotal.Size = new System.Drawing.Size(64, 29);
            this.pbRamTotal.TabIndex = 11;
            this.pbRamTotal.TabStop = false;
            this.pbRamTotal.Click += new System.EventHandler(this.pbColor_Click);
            // 
            // pbCpuProcess
            // 
            this.pbCpuProcess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbCpuProcess.Location = new System.Drawing.Point(273, 65);
            this.pbCpuProcess.Name = "pbCpuProcess";
            this.pbCpuProcess.Size = new System.Drawing.Size(64, 29);
            this.pbCpuProcess.TabIndex = 9;
            this.pbCpuProcess.TabStop = false;
            this.pbCpuProcess.Click += new System.EventHandler(this.pbColor_Click);
            // 
            // pbCpuTotal
            // 
            this.pbCpuTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbCpuTotal.Location = new System.Drawing.Point(273, 20);
            this.pbCpuTotal.Name = "pbCpuTotal";
            this.pbCpuTotal.Size = new System.Drawing.Size(64, 29);
            this.pbCpuTotal.TabIndex = 7;
            this.pbCpuTotal.TabStop = false;
            this.pbCpuTotal.Click += new System.EventHandler(this.pbColor_Click);
            // 
            // tabOthers
            // 
            this.tabOthers.Controls.Add(this.gbAdvanced);
            this.tabOthers.Controls.Add(this.gbImageFolder);
            this.tabOthers.Controls.Add(this.gbSoundAlert);
            this.tabOthers.Controls.Add(this.lbHistory);
            this.tabOthers.Controls.Add(this.nudHistory);
            this.tabOthers.Controls.Add(this.pbRamColor);
            this.tabOthers.Controls.Add(this.lbRamColor);
            this.tabOthers.Controls.Add(this.lbCPUColor);
            this.tabOthers.Controls.Add(this.pbCPUColor);
            this.tabOthers.Location = new System.Drawing.Point(4, 33);
            this.tabOthers.Name = "tabOthers";
            this.tabOthers.Padding = new System.Windows.Forms.Padding(3);
            this.tabOthers.Size = new System.Drawing.Size(677, 341);
            this.tabOthers.TabIndex = 3;
            this.tabOthers.Text = "Others";
            this.tabOthers.UseVisualStyleBackColor = true;
            // 
            // gbAdvanced
            // 
            this.gbAdvanced.Controls.Add(this.btnResetAll);
            this.gbAdvanced.Controls.Add(this.cbAutostart);
            this.gbAdvanced.Controls.Add(this.btnUpgrade);
            this.gbAdvanced.Location = new System.Drawing.Point(527, 157);
            this.gbAdvanced.Name = "gbAdvanced";
            this.gbAdvanced.Size = new System.Drawing.Size(129, 142);
            this.gbAdvanced.TabIndex = 58;
            this.gbAdvanced.TabStop = false;
            this.gbAdvanced.Text = "Advanced";
            // 
            // btnResetAll
            // 
            this.btnResetAll.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetAll.Location = new System.Drawing.Point(26, 28);
            this.btnResetAll.Name = "btnResetAll";
            this.btnResetAll.Size = new System.Drawing.Size(75, 26);
            this.btnResetAll.TabIndex = 55;
            this.btnResetAll.Text = "Reset All";
            this.btnResetAll.UseVisualStyleBackColor = true;
            this.btnResetAll.Click += new System.EventHandler(this.btnResetAll_Click);
            // 
            // cbAutostart
            // 
            this.cbAutostart.AutoSize = true;
            this.cbAutostart.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAutostart.Location = new System.Drawing.Point(26, 106);
            this.cbAutostart.Name = "cbAutostart";
            this.cbAutostart.Size = new System.Drawing.Size(85, 21);
            this.cbAutostart.TabIndex = 56;
            this.cbAutostart.Text = "Autostart";
            this.cbAutostart.UseVisualStyleBackColor = true;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpgrade.Location = new System.Drawing.Point(26, 66);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(75, 26);
            this.btnUpgrade.TabIndex = 57;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // gbImageFolder
            // 
            this.gbImageFolder.Controls.Add(this.tbImageFolder);
            this.gbImageFolder.Controls.Add(this.btnSelectImageFolder);
            this.gbImageFolder.Location = new System.Drawing.Point(22, 20);
            this.gbImageFolder.Name = "gbImageFolder";
            this.gbImageFolder.Size = new System.Drawing.Size(634, 115);
            this.gbImageFolder.TabIndex = 19;
            this.gbImageFolder.TabStop = false;
            this.gbImageFolder.Text = "Image Folder";
            // 
            // tbImageFolder
            // 
            this.tbImageFolder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbImageFolder.Location = new System.Drawing.Point(16, 28);
            this.tbImageFolder.Name = "tbImageFolder";
            this.tbImageFolder.ReadOnly = true;
            this.tbImageFolder.Size = new System.Drawing.Size(600, 25);
            this.tbImageFolder.TabIndex = 3;
            this.tbImageFolder.Text = "Image Folder";
            // 
            // btnSelectImageFolder
            // 
            this.btnSelectImageFolder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectImageFolder.Location = new System.Drawing.Point(16, 73);
            this.btnSelectImageFolder.Name = "btnSelectImageFolder";
            this.btnSelectImageFolder.Size = new System.Drawing.Size(75, 26);
            this.btnSelectImageFolder.TabIndex = 2;
            this.btnSelectImageFolder.Text = "Select";
            this.btnSelectImageFolder.UseVisualStyleBackColor = true;
            this.btnSelectImageFolder.Click += new System.EventHandler(this.btnSelectImageFolder_Click);
            // 
            // gbSoundAlert
            // 
            this.gbSoundAlert.Controls.Add(this.cbPanelAlert);
            this.gbSoundAlert.Controls.Add(this.cbGuardKilled);
            this.gbSoundAlert.Controls.Add(this.cbGuardAlert);
            this.gbSoundAlert.Location = new System.Drawing.Point(280, 157);
            this.gbSoundAlert.Name = "gbSoundAlert";
            this.gbSoundAlert.Size = new System.Drawing.Size(241, 142);
            this.gbSoundAlert.TabIndex = 54;
            this.gbSoundAlert.TabStop = false;
            this.gbSoundAlert.Text = "Sound Alert";
            // 
            // cbPanelAlert
            // 
            this.cbPanelAlert.AutoSize = true;
            this.cbPanelAlert.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPanelAlert.Location = new System.Drawing.Point(16, 30);
            this.cbPanelAlert.Name = "cbPanelAlert";
            this.cbPanelAlert.Size = new System.Drawing.Size(95, 21);
            this.cbPanelAlert.TabIndex = 3;
            this.cbPanelAlert.Text = "Panel Alert";
            this.cbPanelAlert.UseVisualStyleBackColor = true;
            // 
            // cbGuardKilled
            // 
            this.cbGuardKilled.AutoSize = true;
            this.cbGuardKilled.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGuardKilled.Location = new System.Drawing.Point(16, 68);
            this.cbGuardKilled.Name = "cbGuardKilled";
            this.cbGuardKilled.Size = new System.Drawing.Size(113, 21);
            this.cbGuardKilled.TabIndex = 17;
            this.cbGuardKilled.Text = "Guard (Killed)";
            this.cbGuardKilled.UseVisualStyleBackColor = true;
            // 
            // cbGuardAlert
            // 
            this.cbGuardAlert.AutoSize = true;
            this.cbGuardAlert.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGuardAlert.Location = new System.Drawing.Point(16, 106);
            this.cbGuardAlert.Name = "cbGuardAlert";
            this.cbGuardAlert.Size = new System.Drawing.Size(181, 21);
            this.cbGuardAlert.TabIndex = 18;
            this.cbGuardAlert.Text = "Guard (Added/Removed)";
            this.cbGuardAlert.UseVisualStyleBackColor = true;
            // 
            // lbHistory
            // 
            this.lbHistory.Location = new System.Drawing.Point(104, 243);
            this.lbHistory.Name = "lbHistory";
            this.lbHistory.Size = new System.Drawing.Size(164, 83);
            this.lbHistory.TabIndex = 21;
            this.lbHistory.Text = "Max. History Items";
            // 
            // nudHistory
            // 
            this.nudHistory.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudHistory.Location = new System.Drawing.Point(28, 253);
            this.nudHistory.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.nudHistory.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudHistory.Name = "nudHistory";
            this.nudHistory.Size = new System.Drawing.Size(70, 29);
            this.nudHistory.TabIndex = 20;
            this.nudHistory.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // pbRamColor
            // 
            this.pbRamColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbRamColor.Location = new System.Drawing.Point(28, 199);
            this.pbRamColor.Name = "pbRamColor";
            this.pbRamColor.Size = new System.Drawing.Size(64, 29);
            this.pbRamColor.TabIndex = 15;
            this.pbRamColor.TabStop = false;
            this.pbRamColor.Click += new System.EventHandler(this.pbColor_Click);
            // 
            // lbRamColor
            // 
            this.lbRamColor.AutoSize = true;
            this.lbRamColor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRamColor.Location = new System.Drawing.Point(110, 205);
            this.lbRamColor.Name = "lbRamColor";
            this.lbRamColor.Size = new System.Drawing.Size(72, 17);
            this.lbRamColor.TabIndex = 14;
            this.lbRamColor.Text = "Ram Color";
            // 
            // lbCPUColor
            // 
            this.lbCPUColor.AutoSize = true;
            this.lbCPUColor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCPUColor.Location = new System.Drawing.Point(110, 163);
            this.lbCPUColor.Name = "lbCPUColor";
            this.lbCPUColor.Size = new System.Drawing.Size(70, 17);
            this.lbCPUColor.TabIndex = 12;
            this.lbCPUColor.Text = "CPU Color";
            // 
            // pbCPUColor
            // 
            this.pbCPUColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbCPUColor.Location = new System.Drawing.Point(28, 157);
            this.pbCPUColor.Name = "pbCPUColor";
            this.pbCPUColor.Size = new System.Drawing.Size(64, 29);
            this.pbCPUColor.TabIndex = 13;
            this.pbCPUColor.TabStop = false;
            this.pbCPUColor.Click += new System.EventHandler(this.pbColor_Click);
            // 
            // tabCustomize
            // 
            this.tabCustomize.Controls.Add(this.gbHeaderTrim);
            this.tabCustomize.Controls.Add(this.cbDarkTheme);
            this.tabCustomize.Controls.Add(this.gbIconType);
            this.tabCustomize.Controls.Add(this.gbPanelLeftClick);
            this.tabCustomize.Controls.Add(this.gbIconLeftClick);
            this.tabCustomize.Controls.Add(this.cbClassicFont);
            this.tabCustomize.Location = new System.Drawing.Point(4, 33);
            this.tabCustomize.Name = "tabCustomize";
            this.tabCustomize.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomize.Size = new System.Drawing.Size(677, 341);
            this.tabCustomize.TabIndex = 4;
            this.tabCustomize.Text = "Customize";
            this.tabCustomize.UseVisualStyleBackColor = true;
            // 
            // gbHeaderTrim
            // 
            this.gbHeaderTrim.Controls.Add(this.lbOffset);
            this.gbHeaderTrim.Controls.Add(this.nudOffset);
            this.gbHeaderTrim.Controls.Add(this.cbDisableHeaderTrim);
            this.gbHeaderTrim.Location = new System.Drawing.Point(468, 192);
            this.gbHeaderTrim.Name = "gbHeaderTrim";
            this.gbHeaderTrim.Size = new System.Drawing.Size(170, 110);
            this.gbHeaderTrim.TabIndex = 16;
            this.gbHeaderTrim.TabStop = false;
            this.gbHeaderTrim.Text = "Dark Header Trim";
            // 
            // lbOffset
            // 
            this.lbOffset.AutoSize = true;
            this.lbOffset.Location = new System.Drawing.Point(73, 58);
            this.lbOffset.Name = "lbOffset";
            this.lbOffset.Size = new System.Drawing.Size(56, 21);
            this.lbOffset.TabIndex = 3;
            this.lbOffset.Text = "Offset";
            // 
            // nudOffset
            // 
            this.nudOffset.Location = new System.Drawing.Point(16, 56);
            this.nudOffset.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudOffset.Name = "nudOffset";
            this.nudOffset.Size = new System.Drawing.Size(51, 29);
            this.nudOffset.TabIndex = 2;
            // 
            // cbDisableHeaderTrim
            // 
            this.cbDisableHeaderTrim.AutoSize = true;
            this.cbDisableHeaderTrim.Location = new System.Drawing.Point(16, 25);
            this.cbDisableHeaderTrim.Name = "cbDisableHeaderTrim";
            this.cbDisableHeaderTrim.Size = new System.Drawing.Size(86, 25);
            this.cbDisableHeaderTrim.TabIndex = 0;
            this.cbDisableHeaderTrim.Text = "Disable";
            this.cbDisableHeaderTrim.UseVisualStyleBackColor = true;
            // 
            // cbDarkTheme
            // 
            this.cbDarkTheme.AutoSize = true;
            this.cbDarkTheme.Location = new System.Drawing.Point(270, 267);
            this.cbDarkTheme.Name = "cbDarkTheme";
            this.cbDarkTheme.Size = new System.Drawing.Size(121, 25);
            this.cbDarkTheme.TabIndex = 15;
            this.cbDarkTheme.Text = "Dark Theme";
            this.cbDarkTheme.UseVisualStyleBackColor = true;
            // 
            // gbIconType
            // 
            this.gbIconType.Controls.Add(this.rbDark);
            this.gbIconType.Controls.Add(this.rbMiddle);
            this.gbIconType.Controls.Add(this.rbLight);
            this.gbIconType.Location = new System.Drawing.Point(468, 31);
            this.gbIconType.Name = "gbIconType";
            this.gbIconType.Size = new System.Drawing.Size(170, 140);
            this.gbIconType.TabIndex = 14;
            this.gbIconType.TabStop = false;
            this.gbIconType.Text = "Icon Type";
            // 
            // rbDark
            // 
            this.rbDark.AutoSize = true;
            this.rbDark.Location = new System.Drawing.Point(16, 87);
            this.rbDark.Name = "rbDark";
            this.rbDark.Size = new System.Drawing.Size(64, 25);
            this.rbDark.TabIndex = 7;
            this.rbDark.TabStop = true;
            this.rbDark.Text = "Dark";
            this.rbDark.UseVisualStyleBackColor = true;
            // 
            // rbMiddle
            // 
            this.rbMiddle.AutoSize = true;
            this.rbMiddle.Location = new System.Drawing.Point(16, 59);
            this.rbMiddle.Name = "rbMiddle";
            this.rbMiddle.Size = new System.Drawing.Size(82, 25);
            this.rbMiddle.TabIndex = 6;
            this.rbMiddle.TabStop = true;
            this.rbMiddle.Text = "Middle";
            this.rbMiddle.UseVisualStyleBackColor = true;
            // 
            // rbLight
            // 
            this.rbLight.AutoSize = true;
            this.rbLight.Location = new System.Drawing.Point(16, 31);
            this.rbLight.Name = "rbLight";
            this.rbLight.Size = new System.Drawing.Size(67, 25);
            this.rbLight.TabIndex = 5;
            this.rbLight.TabStop = true;
            this.rbLight.Text = "Light";
            this.rbLight.UseVisualStyleBackColor = true;
            // 
            // gbPanelLeftClick
            // 
            this.gbPanelLeftClick.Controls.Add(this.rbPanelProcessHistory);
            this.gbPanelLeftClick.Controls.Add(this.rbPanelProcessList);
            this.gbPanelLeftClick.Controls.Add(this.rbPanelSelectMenu);
            this.gbPanelLeftClick.Controls.Add(this.rbPanelF15Graph);
            this.gbPanelLeftClick.Controls.Add(this.rbPanelProcessGuard);
            this.gbPanelLeftClick.Controls.Add(this.rbPanelS8Graph);
            this.gbPanelLeftClick.Location = new System.Drawing.Point(254, 31);
            this.gbPanelLeftClick.Name = "gbPanelLeftClick";
            this.gbPanelLeftClick.Size = new System.Drawing.Size(180, 219);
            this.gbPanelLeftClick.TabIndex = 13;
            this.gbPanelLeftClick.TabStop = false;
            this.gbPanelLeftClick.Text = "Panel Left Click";
            // 
            // rbPanelProcessHistory
            // 
            this.rbPanelProcessHistory.AutoSize = true;
            this.rbPanelProcessHistory.Location = new System.Drawing.Point(16, 171);
            this.rbPanelProcessHistory.Name = "rbPanelProcessHistory";
            this.rbPanelProcessHistory.Size = new System.Drawing.Size(145, 25);
            this.rbPanelProcessHistory.TabIndex = 13;
            this.rbPanelProcessHistory.TabStop = true;
            this.rbPanelProcessHistory.Text = "Process History";
            this.rbPanelProcessHistory.UseVisualStyleBackColor = true;
            // 
            // rbPanelProcessList
            // 
            this.rbPanelProcessList.AutoSize = true;
            this.rbPanelProcessList.Location = new System.Drawing.Point(16, 143);
            this.rbPanelProcessList.Name = "rbPanelProcessList";
            this.rbPanelProcessList.Size = new System.Drawing.Size(115, 25);
            this.rbPanelProcessList.TabIndex = 12;
            this.rbPanelProcessList.TabStop = true;
            this.rbPanelProcessList.Text = "Process List";
            this.rbPanelProcessList.UseVisualStyleBackColor = true;
            // 
            // rbPanelSelectMenu
            // 
            this.rbPanelSelectMenu.AutoSize = true;
            this.rbPanelSelectMenu.Location = new System.Drawing.Point(16, 31);
            this.rbPanelSelectMenu.Name = "rbPanelSelectMenu";
            this.rbPanelSelectMenu.Size = new System.Drawing.Size(122, 25);
            this.rbPanelSelectMenu.TabIndex = 8;
            this.rbPanelSelectMenu.TabStop = true;
            this.rbPanelSelectMenu.Text = "Select Menu";
            this.rbPanelSelectMenu.UseVisualStyleBackColor = true;
            // 
            // rbPanelF15Graph
            // 
            this.rbPanelF15Graph.AutoSize = true;
            this.rbPanelF15Graph.Location = new System.Drawing.Point(16, 115);
            this.rbPanelF15Graph.Name = "rbPanelF15Graph";
            this.rbPanelF15Graph.Size = new System.Drawing.Size(104, 25);
            this.rbPanelF15Graph.TabIndex = 11;
            this.rbPanelF15Graph.TabStop = true;
            this.rbPanelF15Graph.Text = "F15 Graph";
            this.rbPanelF15Graph.UseVisualStyleBackColor = true;
            // 
            // rbPanelProcessGuard
            // 
            this.rbPanelProcessGuard.AutoSize = true;
            this.rbPanelProcessGuard.Location = new System.Drawing.Point(16, 59);
            this.rbPanelProcessGuard.Name = "rbPanelProcessGuard";
            this.rbPanelProcessGuard.Size = new System.Drawing.Size(135, 25);
            this.rbPanelProcessGuard.TabIndex = 9;
            this.rbPanelProcessGuard.TabStop = true;
            this.rbPanelProcessGuard.Text = "Process Guard";
            this.rbPanelProcessGuard.UseVisualStyleBackColor = true;
            // 
            // rbPanelS8Graph
            // 
            this.rbPanelS8Graph.AutoSize = true;
            this.rbPanelS8Graph.Location = new System.Drawing.Point(16, 87);
            this.rbPanelS8Graph.Name = "rbPanelS8Graph";
            this.rbPanelS8Graph.Size = new System.Drawing.Size(96, 25);
            this.rbPanelS8Graph.TabIndex = 10;
            this.rbPanelS8Graph.TabStop = true;
            this.rbPanelS8Graph.Text = "S8 Graph";
            this.rbPanelS8Graph.UseVisualStyleBackColor = true;
            // 
            // gbIconLeftClick
            // 
            this.gbIconLeftClick.Controls.Add(this.rbIconProcessHistory);
            this.gbIconLeftClick.Controls.Add(this.rbIconProcessList);
            this.gbIconLeftClick.Controls.Add(this.rbIconSelectMenu);
            this.gbIconLeftClick.Controls.Add(this.rbIconF15Graph);
            this.gbIconLeftClick.Controls.Add(this.rbIconProcessGuard);
            this.gbIconLeftClick.Controls.Add(this.rbIconS8Graph);
            this.gbIconLeftClick.Location = new System.Drawing.Point(40, 31);
            this.gbIconLeftClick.Name = "gbIconLeftClick";
            this.gbIconLeftClick.Size = new System.Drawing.Size(180, 219);
            this.gbIconLeftClick.TabIndex = 9;
            this.gbIconLeftClick.TabStop = false;
            this.gbIconLeftClick.Text = "Icon Left Click";
            // 
            // rbIconProcessHistory
            // 
            this.rbIconProcessHistory.AutoSize = true;
            this.rbIconProcessHistory.Location = new System.Drawing.Point(16, 171);
            this.rbIconProcessHistory.Name = "rbIconProcessHistory";
            this.rbIconProcessHistory.Size = new System.Drawing.Size(145, 25);
            this.rbIconProcessHistory.TabIndex = 12;
            this.rbIconProcessHistory.TabStop = true;
            this.rbIconProcessHistory.Text = "Process History";
            this.rbIconProcessHistory.UseVisualStyleBackColor = true;
            // 
            // rbIconProcessList
            // 
            this.rbIconProcessList.AutoSize = true;
            this.rbIconProcessList.Location = new System.Drawing.Point(16, 143);
            this.rbIconProcessList.Name = "rbIconProcessList";
            this.rbIconProcessList.Size = new System.Drawing.Size(115, 25);
            this.rbIconProcessList.TabIndex = 11;
            this.rbIconProcessList.TabStop = true;
            this.rbIconProcessList.Text = "Process List";
            this.rbIconProcessList.UseVisualStyleBackColor = true;
            // 
            // rbIconSelectMenu
            // 
            this.rbIconSelectMenu.AutoSize = true;
            this.rbIconSelectMenu.Location = new System.Drawing.Point(16, 31);
            this.rbIconSelectMenu.Name = "rbIconSelectMenu";
            this.rbIconSelectMenu.Size = new System.Drawing.Size(122, 25);
            this.rbIconSelectMenu.TabIndex = 7;
            this.rbIconSelectMenu.TabStop = true;
            this.rbIconSelectMenu.Text = "Select Menu";
            this.rbIconSelectMenu.UseVisualStyleBackColor = true;
            // 
            // rbIconF15Graph
            // 
            this.rbIconF15Graph.AutoSize = true;
            this.rbIconF15Graph.Location = new System.Drawing.Point(16, 115);
            this.rbIconF15Graph.Name = "rbIconF15Graph";
            this.rbIconF15Graph.Size = new System.Drawing.Size(104, 25);
            this.rbIconF15Graph.TabIndex = 10;
            this.rbIconF15Graph.TabStop = true;
            this.rbIconF15Graph.Text = "F15 Graph";
            this.rbIconF15Graph.UseVisualStyleBackColor = true;
            // 
            // rbIconProcessGuard
            // 
            this.rbIconProcessGuard.AutoSize = true;
            this.rbIconProcessGuard.Location = new System.Drawing.Point(16, 59);
            this.rbIconProcessGuard.Name = "rbIconProcessGuard";
            this.rbIconProcessGuard.Size = new System.Drawing.Size(135, 25);
            this.rbIconProcessGuard.TabIndex = 8;
            this.rbIconProcessGuard.TabStop = true;
            this.rbIconProcessGuard.Text = "Process Guard";
            this.rbIconProcessGuard.UseVisualStyleBackColor = true;
            // 
            // rbIconS8Graph
            // 
            this.rbIconS8Graph.AutoSize = true;
            this.rbIconS8Graph.Location = new System.Drawing.Point(16, 87);
            this.rbIconS8Graph.Name = "rbIconS8Graph";
            this.rbIconS8Graph.Size = new System.Drawing.Size(96, 25);
            this.rbIconS8Graph.TabIndex = 9;
            this.rbIconS8Graph.TabStop = true;
            this.rbIconS8Graph.Text = "S8 Graph";
            this.rbIconS8Graph.UseVisualStyleBackColor = true;
            // 
            // cbClassicFont
            // 
            this.cbClassicFont.AutoSize = true;
            this.cbClassicFont.Location = new System.Drawing.Point(56, 267);
            this.cbClassicFont.Name = "cbClassicFont";
            this.cbClassicFont.Size = new System.Drawing.Size(160, 25);
            this.cbClassicFont.TabIndex = 5;
            this.cbClassicFont.Text = "Classic Font Style";
            this.cbClassicFont.UseVisualStyleBackColor = true;
            // 
            // tabSave
            // 
            this.tabSave.Location = new System.Drawing.Point(4, 33);
            this.tabSave.Name = "tabSave";
            this.tabSave.Padding = new System.Windows.Forms.Padding(3);
            this.tabSave.Size = new System.Drawing.Size(677, 341);
            this.tabSave.TabIndex = 6;
            this.tabSave.Text = "Save";
            this.tabSave.UseVisualStyleBackColor = true;
            this.tabSave.Enter += new System.EventHandler(this.btnSave_Click);
            // 
            // tabCancel
            // 
            this.tabCancel.Location = new System.Drawing.Point(4, 33);
            this.tabCancel.Name = "tabCancel";
            this.tabCancel.Padding = new System.Windows.Forms.Padding(3);
            this.tabCancel.Size = new System.Drawing.Size(677, 341);
            this.tabCancel.TabIndex = 7;
            this.tabCancel.Text = "Cancel";
            this.tabCancel.UseVisualStyleBackColor = true;
            this.tabCancel.Enter += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbTimedKillAlert
            // 
            this.cbTimedKillAlert.AutoSize = true;
            this.cbTimedKillAlert.Location = new System.Drawing.Point(442, 297);
            this.cbTimedKillAlert.Name = "cbTimedKillAlert";
            this.cbTimedKillAlert.Size = new System.Drawing.Size(147, 25);
            this.cbTimedKillAlert.TabIndex = 53;
            this.cbTimedKillAlert.Text = "Timed Kill Alert";
            this.cbTimedKillAlert.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 378);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.Text = "SettingsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabContextMenu.ResumeLayout(false);
            this.tabContextMenu.PerformLayout();
            this.gbCustomPath.ResumeLayout(false);
            this.gbCustomPath.PerformLayout();
            this.gbGetAppName.ResumeLayout(false);
            this.gbGetAppName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMenuMax)).EndInit();
            this.tabProcessPanel.ResumeLayout(false);
            this.tabProcessPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRamProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRamTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCpuProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCpuTotal)).EndInit();
            this.tabOthers.ResumeLayout(false);
            this.tabOthers.PerformLayout();
            this.gbAdvanced.ResumeLayout(false);
            this.gbAdvanced.PerformLayout();
            this.gbImageFolder.ResumeLayout(false);
            this.gbImageFolder.PerformLayout();
            this.gbSoundAlert.ResumeLayout(false);
            this.gbSoundAlert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRamColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCPUColor)).EndInit();
            this.tabCustomize.ResumeLayout(false);
            this.tabCustomize.PerformLayout();
            this.gbHeaderTrim.ResumeLayout(false);
            this.gbHeaderTrim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffset)).EndInit();
            this.gbIconType.ResumeLayout(false);
            this.gbIconType.PerformLayout();
            this.gbPanelLeftClick.ResumeLayout(false);
            this.gbPanelLeftClick.PerformLayout();
            this.gbIconLeftClick.ResumeLayout(false);
            this.gbIconLeftClick.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox tbCustomPath;
        private System.Windows.Forms.RadioButton rbFileDescription;
        private System.Windows.Forms.RadioButton rbProductName;
        private System.Windows.Forms.RadioButton rbProcessName;
        private System.Windows.Forms.CheckBox cbPid;
        private System.Windows.Forms.CheckBox cbOnlyProcessID;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabContextMenu;
        private System.Windows.Forms.TabPage tabProcessPanel;
        private System.Windows.Forms.PictureBox pbRamProcess;
        private System.Windows.Forms.Label lbRAMProcess;
        private System.Windows.Forms.PictureBox pbRamTotal;
        private System.Windows.Forms.Label lbRAMTotal;
        private System.Windows.Forms.PictureBox pbCpuProcess;
        private System.Windows.Forms.Label lbCPUProcess;
        private System.Windows.Forms.PictureBox pbCpuTotal;
        private System.Windows.Forms.Label lbCPUTotal;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label lbMenuMax;
        private System.Windows.Forms.NumericUpDown nudMenuMax;
        private System.Windows.Forms.Label lbTimerA;
        private System.Windows.Forms.NumericUpDown nudTimerA;
        private System.Windows.Forms.Label lbTimerB;
        private System.Windows.Forms.NumericUpDown nudTimerB;
        private System.Windows.Forms.Label lbTimerC;
        private System.Windows.Forms.NumericUpDown nudTimerC;
        private System.Windows.Forms.Label lbTimerD;
        private System.Windows.Forms.NumericUpDown nudTimerD;
        private System.Windows.Forms.Label lbTimerE;
        private System.Windows.Forms.NumericUpDown nudTimerE;
        private System.Windows.Forms.TabPage tabOthers;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox cbPanelAlert;
        private System.Windows.Forms.PictureBox pbRamColor;
        private System.Windows.Forms.Label lbRamColor;
        private System.Windows.Forms.Label lbCPUColor;
        private System.Windows.Forms.PictureBox pbCPUColor;
        private System.Windows.Forms.CheckBox cbShowMemoryTotal;
        private System.Windows.Forms.CheckBox cbMemoryAutoscale;
        private System.Windows.Forms.CheckBox cbShowCPUTotal;
        private System.Windows.Forms.CheckBox cbCPUAutoscale;
        private System.Windows.Forms.CheckBox cbTimerAlert;
        private System.Windows.Forms.CheckBox cbEnableAppIcon;
        private System.Windows.Forms.CheckBox cbEnableGraph;
        private System.Windows.Forms.CheckBox cbAdvancedMode;
        private System.Windows.Forms.CheckBox cbGuardAlert;
        private System.Windows.Forms.CheckBox cbGuardKilled;
        private System.Windows.Forms.CheckBox cbGroupKillWithChild;
        private System.Windows.Forms.CheckBox cbProcessKillWithChild;
        private System.Windows.Forms.CheckBox cbEnableProcessRestart;
        private System.Windows.Forms.TabPage tabCustomize;
        private System.Windows.Forms.Label lbHistory;
        private System.Windows.Forms.NumericUpDown nudHistory;
        private System.Windows.Forms.CheckBox cbClassicFont;
        private System.Windows.Forms.TabPage tabSave;
        private System.Windows.Forms.TabPage tabCancel;
        private System.Windows.Forms.GroupBox gbGetAppName;
        private System.Windows.Forms.GroupBox gbSoundAlert;
        private System.Windows.Forms.GroupBox gbPanelLeftClick;
        private System.Windows.Forms.RadioButton rbPanelProcessHistory;
        private System.Windows.Forms.RadioButton rbPanelProcessList;
        private System.Windows.Forms.RadioButton rbPanelSelectMenu;
        private System.Windows.Forms.RadioButton rbPanelF15Graph;
        private System.Windows.Forms.RadioButton rbPanelProcessGuard;
        private System.Windows.Forms.RadioButton rbPanelS8Graph;
        private System.Windows.Forms.GroupBox gbIconLeftClick;
        private System.Windows.Forms.RadioButton rbIconProcessHistory;
        private System.Windows.Forms.RadioButton rbIconProcessList;
        private System.Windows.Forms.RadioButton rbIconSelectMenu;
        private System.Windows.Forms.RadioButton rbIconF15Graph;
        private System.Windows.Forms.RadioButton rbIconProcessGuard;
        private System.Windows.Forms.RadioButton rbIconS8Graph;
        private System.Windows.Forms.GroupBox gbIconType;
        private System.Windows.Forms.RadioButton rbDark;
        private System.Windows.Forms.RadioButton rbMiddle;
        private System.Windows.Forms.RadioButton rbLight;
        private System.Windows.Forms.GroupBox gbCustomPath;
        private System.Windows.Forms.GroupBox gbImageFolder;
        private System.Windows.Forms.TextBox tbImageFolder;
        private System.Windows.Forms.Button btnSelectImageFolder;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.CheckBox cbAutostart;
        private System.Windows.Forms.Button btnResetAll;
        private System.Windows.Forms.GroupBox gbAdvanced;
        private System.Windows.Forms.CheckBox cbDarkTheme;
        private System.Windows.Forms.GroupBox gbHeaderTrim;
        private System.Windows.Forms.NumericUpDown nudOffset;
        private System.Windows.Forms.CheckBox cbDisableHeaderTrim;
        private System.Windows.Forms.Label lbOffset;
        private System.Windows.Forms.CheckBox cbTimedKillAlert;
        private System.Windows.Forms.Button btnCancel = new System.Windows.Forms.Button();
    }
}
