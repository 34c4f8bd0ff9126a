/*
 * Settings dialog that copies each value from Properties.Settings.Default into its controls on
 * load and writes them back on save. SettingsForm_Load themes the form, detaches the tray icon's
 * context menu, fills the controls through loadAllFromSettings and opens the tab chosen by the
 * constructor argument. The Save and Cancel tabs act as buttons: entering them calls btnSave_Click
 * or btnCancel_Click. Saving persists the settings, then actualizeSettings pushes colors and the
 * tray icon into static fields of other forms before the dialog closes. FormClosing restores the
 * tray menu, whichever way the dialog is closed.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace myprocesses
{
    public partial class SettingsForm : Form
    {

        /// <summary>
        /// Public static lock target. actualizeSettings takes it while it writes the shared color
        /// fields and the tray icon, so any other code that locks it cannot run at the same time.
        /// </summary>
        public static int[] lockObject = new int[1];

        /// <summary>
        /// Static list, so every SettingsForm instance shares it. It is stored in Tag and handed to
        /// Theme.groupboxInit for each themed tab.
        /// </summary>
        private static List<GroupBox> groupboxList = new List<GroupBox>();

        /// <summary>
        /// Tab to open on load. Values outside the four handled cases fall back to the Context Menu
        /// tab.
        /// </summary>
        private settingsTabEnum tab;

        /// <summary>
        /// Stays false while loadAllFromSettings fills the controls, so
        /// cbAdvancedMode_CheckedChanged does not prompt for a value that was only loaded. If
        /// loading throws before its last line, the flag stays false and the prompt never appears.
        /// </summary>
        private bool isStarted;

        public SettingsForm(settingsTabEnum tab)
        {
            this.tab = tab;
            InitializeComponent();
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.seticonmulti;
            this.Text = Application.ProductName + " - Settings";
            fontSettings();
            setTheme();
            this.Tag = groupboxList;
            // Only the Customize, Context Menu and Others tabs are passed here. The group boxes on
            // the Process Panel tab are not registered.
            Theme.groupboxInit(tabCustomize, groupboxList);
            Theme.groupboxInit(tabContextMenu, groupboxList);
            Theme.groupboxInit(tabOthers, groupboxList);
            // The label shows the live spinner limits, for example "Max. History Items",
            // "300-3000" and "Restart Required" on three lines, so it follows any change to
            // nudHistory's range.
            lbHistory.Text = "Max. History Items " + Environment.NewLine + nudHistory.Minimum.ToString() + "-" + nudHistory.Maximum.ToString() + Environment.NewLine + "Restart Required";
            // Removes the tray icon's menu while the dialog is open. SettingsForm_FormClosing puts
            // Form1.cmStrip back.
            Form1.nfIcon.ContextMenuStrip = null;
            tabControl1.Appearance = TabAppearance.FlatButtons;
            // Runs after theming and font sizing, and before the tab is selected, so the controls
            // already hold saved values when the chosen page first appears.
            loadAllFromSettings();
            switch (tab)
            {
                case settingsTabEnum.contextMenu:
                    tabControl1.SelectedTab = tabContextMenu;
                    break;
                case settingsTabEnum.processPanel:
                    tabControl1.SelectedTab = tabProcessPanel;
                    break;
                case settingsTabEnum.others:
                    tabControl1.SelectedTab = tabOthers;
                    break;
                case settingsTabEnum.customize:
                    tabControl1.SelectedTab = tabCustomize;
                    break;
                default:
                    tabControl1.SelectedTab = tabContextMenu;
                    break;
            }
            // Overrides the designer text "Select Menu" for both left-click groups. The stored
            // value is still LeftClickEnum.selectMenu.
            rbIconSelectMenu.Text = "Start Menu";
            rbPanelSelectMenu.Text = "Start Menu";
            // btnCancel is never added to a container. It serves only as the form's CancelButton,
            // so pressing Escape clicks it and closes the form through btnCancel_Click without
            // saving.
            CancelButton = btnCancel;
            btnCancel.Click += btnCancel_Click;
        }

        private void setTheme()
        {
            Theme.setForm(this);
        }

        private void fontSettings()
        {
            Theme.setFontSize(this);
        }
        
        /// <summary>
        /// Copies each persisted value into its control. The enum-backed settings are cast from
        /// int, and any unknown value selects a default radio button. A NumericUpDown throws when
        /// it is given a value outside its range, so stored values must fit these limits: timers
        /// 1-60, history 300-3000, offset 0-99, menu height 200-2000.
        /// </summary>
        private void loadAllFromSettings()
        {
            tbCustomPath.Text = Properties.Settings.Default.customPath;
            // Any stored number other than fileDescription or productName selects Process Name,
            // which matches the default that btnSave_Click writes.
            appNameTypeEnum appNameType = (appNameTypeEnum)Properties.Settings.Default.appNameType;
            if (appNameType == appNameTypeEnum.fileDescription)
            {
                rbFileDescription.Select();
            }
            else if (appNameType == appNameTypeEnum.productName)
            {
                rbProductName.Select();
            }
            else
            {
                rbProcessName.Select();
            }
            cbPid.Checked = Properties.Settings.Default.showPid;
            cbOnlyProcessID.Checked = Properties.Settings.Default.OnlyProcessID;
            cbAdvancedMode.Checked = Properties.Settings.Default.advancedMode;
            cbEnableGraph.Checked = Properties.Settings.Default.enableGraph;
            cbCPUAutoscale.Checked = Properties.Settings.Default.cpuAutoscale;
            cbShowCPUTotal.Checked = Properties.Settings.Default.cpuTotal;
            cbMemoryAutoscale.Checked = Properties.Settings.Default.memoryAutoscale;
            cbShowMemoryTotal.Checked = Properties.Settings.Default.memoryTotal;
            pbCpuProcess.BackColor = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuProcess);
            pbCpuTotal.BackColor = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuAll);
            pbRamProcess.BackColor = ColorTranslator.FromHtml(Properties.Settings.Default.colorRamProcess);
            pbRamTotal.BackColor = ColorTranslator.FromHtml(Properties.Settings.Default.colorRamAll);
            // The designer leaves this spinner at its default range of 0-100. The limits must
            // therefore be raised before Value is set, or a saved height such as 600 would throw.
            nudMenuMax.Minimum = 200;
            nudMenuMax.Maximum = 2000;
            nudMenuMax.Value = Properties.Settings.Default.menuMaxHeight;
            cbEnableAppIcon.Checked = Properties.Settings.Default.enableAppIcon;
            List<decimal> timerList = new List<decimal>();
            // The list is read by position. It needs at least five entries in the order A-E, and
            // each entry must parse as a decimal. Fewer entries throw at the index below, and any
            // entries after the fifth are ignored.
            foreach (string timerString in Properties.Settings.Default.customTimerInt)
            {
                timerList.Add(Convert.ToDecimal(timerString));
            }
            nudTimerA.Value = timerList[0];
            nudTimerB.Value = timerList[1];
            nudTimerC.Value = timerList[2];
            nudTimerD.Value = timerList[3];
            nudTimerE.Value = timerList[4];
            pbCPUColor.BackColor = ColorTranslator.FromHtml(Properties.Settings.Default.seqFormCpuColor);
            pbRamColor.BackColor = ColorTranslator.FromHtml(Properties.Settings.Default.seqFormRamColor);
            tbImageFolder.Text = Properties.Settings.Default.imageFolder;
            cbTimerAlert.Checked = Properties.Settings.Default.timerAlert;
            cbPanelAlert.Checked = Properties.Settings.Default.panelAlert;
            cbGuardAlert.Checked = Properties.Settings.Default.guardAlert;
            cbGuardKilled.Checked = Properties.Settings.Default.guardKilled;
            cbProcessKillWithChild.Checked = Properties.Settings.Default.processKillWithChild;
            cbGroupKillWithChild.Checked = Properties.Settings.Default.groupKillWithChild;
            cbEnableProcessRestart.Checked = Properties.Settings.Default.enableRestart;
            // The same stored enum drives both the tray icon and the panel. Each switch falls back
            // to Select Menu for unknown values.
            LeftClickEnum leftClick = (LeftClickEnum)Properties.Settings.Default.leftClickIcon;
            switch (leftClick)
            {
                case LeftClickEnum.selectMenu:
                    rbIconSelectMenu.Select();
                    break;
                case LeftClickEnum.processGuard:
                    rbIconProcessGuard.Select();
                    break;
                case LeftClickEnum.s8Graph:
                    rbIconS8Graph.Select();
                    break;
                case LeftClickEnum.f15Graph:
                    rbIconF15Graph.Select();
                    break;
                case LeftClickEnum.processList:
                    rbIconProcessList.Select();
                    break;
                case LeftClickEnum.processHistory:
                    rbIconProcessHistory.Select();
                    break;
                default:
                    rbIconSelectMenu.Select();
                    break;
            }
            leftClick = (LeftClickEnum)Properties.Settings.Default.leftClickPanel;
            switch (leftClick)
            {
                case LeftClickEnum.selectMenu:
                    rbPanelSelectMenu.Select();
                    break;
                case LeftClickEnum.processGuard:
                    rbPanelProcessGuard.Select();
                    break;
                case LeftClickEnum.s8Graph:
                    rbPanelS8Graph.Select();
                    break;
                case LeftClickEnum.f15Graph:
                    rbPanelF15Graph.Select();
                    break;
                case LeftClickEnum.processList:
                    rbPanelProcessList.Select();
                    break;
                case LeftClickEnum.processHistory:
                    rbPanelProcessHistory.Select();
                    break;
                default:
                    rbPanelSelectMenu.Select();
                    break;
            }
            nfIconTypeEnum nfIconType = (nfIconTypeEnum)Properties.Settings.Default.nfIconType;
            switch (nfIconType)
            {
                case nfIconTypeEnum.light:
                    rbLight.Select();
                    break;
                case nfIconTypeEnum.middle:
                    rbMiddle.Select();
                    break;
                case nfIconTypeEnum.dark:
                    rbDark.Select();
                    break;
                default:
                    rbLight.Select();
                    break;
            }
            nudHistory.Value = Properties.Settings.Default.historyMaxItems;
            cbClassicFont.Checked = Properties.Settings.Default.classicFontStyle;
            cbDarkTheme.Checked = Properties.Settings.Default.darkTheme;
            cbDisableHeaderTrim.Checked = Properties.Settings.Default.disableHeaderTrim;
            nudOffset.Value = Properties.Settings.Default.headerOffset;
            cbTimedKillAlert.Checked = Properties.Settings.Default.timedKillAlert;
            // If reading the autostart state fails, the checkbox keeps its designer value of
            // unchecked and loading continues.
            try
            {
                cbAutostart.Checked = ClassAutostart.getAutostartInit();
            }
            catch
            {
            }
            isStarted = true;
        }

        /// <summary>
        /// Writes every control back to Properties.Settings.Default, persists the settings, applies
        /// them to the running application through actualizeSettings, and then closes. The Save
        /// tab's Enter event calls this handler as well.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The filter path is stored in lower case whatever the user typed.
            Properties.Settings.Default.customPath = tbCustomPath.Text.ToLower();
            // Process Name is the fallback when neither of the other two radio buttons is checked.
            int appNameType = (int)appNameTypeEnum.processName;
            if (rbFileDescription.Checked)
            {
                appNameType = (int)appNameTypeEnum.fileDescription;
            }
            else if (rbProductName.Checked)
            {
                appNameType = (int)appNameTypeEnum.productName;
            }
            Properties.Settings.Default.appNameType = appNameType;
            Properties.Settings.Default.showPid = cbPid.Checked;
            Properties.Settings.Default.OnlyProcessID = cbOnlyProcessID.Checked;
            Properties.Settings.Default.advancedMode = cbAdvancedMode.Checked;
            Properties.Settings.Default.enableGraph = cbEnableGraph.Checked;
            Properties.Settings.Default.cpuAutoscale = cbCPUAutoscale.Checked;
            Properties.Settings.Default.cpuTotal = cbShowCPUTotal.Checked;
            Properties.Settings.Default.memoryAutoscale = cbMemoryAutoscale.Checked;
            Properties.Settings.Default.memoryTotal = cbShowMemoryTotal.Checked;
            Properties.Settings.Default.colorCpuProcess = ColorTranslator.ToHtml(pbCpuProcess.BackColor);
            Properties.Settings.Default.colorCpuAll = ColorTranslator.ToHtml(pbCpuTotal.BackColor);
            Properties.Settings.Default.colorRamProcess = ColorTranslator.ToHtml(pbRamProcess.BackColor);
            Properties.Settings.Default.colorRamAll = ColorTranslator.ToHtml(pbRamTotal.BackColor);
            int menuMaxHeight = (int)nudMenuMax.Value;
            Properties.Settings.Default.menuMaxHeight = menuMaxHeight;
            LeftClickEnum leftClick;
            nfIconTypeEnum nfIconType;
            // Applies the new height at once to every existing process menu. A width of 0 in
            // MaximumSize leaves the width unlimited.
            foreach (ToolStripMenuItem tsmi in Form1.allProcessMenuListRef)
            {
                tsmi.DropDown.MaximumSize = new Size(0, menuMaxHeight);
            }
            Properties.Settings.Default.enableAppIcon = cbEnableAppIcon.Checked;
            // The list is rebuilt in A-E order so that loadAllFromSettings reads each timer back
            // at the same index.
            Properties.Settings.Default.customTimerInt.Clear();
            Properties.Settings.Default.customTimerInt.Add(nudTimerA.Value.ToString());
            Properties.Settings.Default.customTimerInt.Add(nudTimerB.Value.ToString());
            Properties.Settings.Default.customTimerInt.Add(nudTimerC.Value.ToString());
            Properties.Settings.Default.customTimerInt.Add(nudTimerD.Value.ToString());
            Properties.Settings.Default.customTimerInt.Add(nudTimerE.Value.ToString());
            // Mono saves a collection only once it is assigned, not when it changes in place.
            Properties.Settings.Default.customTimerInt = Properties.Settings.Default.customTimerInt;
            Properties.Settings.Default.seqFormCpuColor = ColorTranslator.ToHtml(pbCPUColor.BackColor);
            Properties.Settings.Default.seqFormRamColor = ColorTranslator.ToHtml(pbRamColor.BackColor);
            Properties.Settings.Default.imageFolder = tbImageFolder.Text;
            Properties.Settings.Default.timerAlert = cbTimerAlert.Checked;
            Properties.Settings.Default.panelAlert = cbPanelAlert.Checked;
            Properties.Settings.Default.guardAlert = cbGuardAlert.Checked;
            Properties.Settings.Default.guardKilled = cbGuardKilled.Checked;
            Properties.Settings.Default.processKillWithChild = cbProcessKillWithChild.Checked;
            Properties.Settings.Default.groupKillWithChild = cbGroupKillWithChild.Checked;
            Properties.Settings.Default.enableRestart = cbEnableProcessRestart.Checked;
            // Each group starts from selectMenu, which also covers the renamed "Start Menu"
            // button. The first checked alternative wins.
            leftClick = LeftClickEnum.selectMenu;
            if (rbIconProcessGuard.Checked)
            {
                leftClick = LeftClickEnum.processGuard;
            }
            else if (rbIconS8Graph.Checked)
            {
                leftClick = LeftClickEnum.s8Graph;
            }
            else if (rbIconF15Graph.Checked)
            {
                leftClick = LeftClickEnum.f15Graph;
            }
            else if (rbIconProcessList.Checked)
            {
                leftClick = LeftClickEnum.processList;
            }
            else if (rbIconProcessHistory.Checked)
            {
                leftClick = LeftClickEnum.processHistory;
            }
            Properties.Settings.Default.leftClickIcon = (int)leftClick;
            leftClick = LeftClickEnum.selectMenu;
            if (rbPanelProcessGuard.Checked)
            {
                leftClick = LeftClickEnum.processGuard;
            }
            else if (rbPanelS8Graph.Checked)
            {
                leftClick = LeftClickEnum.s8Graph;
            }
            else if (rbPanelF15Graph.Checked)
            {
                leftClick = LeftClickEnum.f15Graph;
            }
            else if (rbPanelProcessList.Checked)
            {
                leftClick = LeftClickEnum.processList;
            }
            else if (rbPanelProcessHistory.Checked)
            {
                leftClick = LeftClickEnum.processHistory;
            }
            Properties.Settings.Default.leftClickPanel = (int)leftClick;
            // Light is kept unless Middle or Dark is checked, which mirrors the default in
            // loadAllFromSettings.
            nfIconType = nfIconTypeEnum.light;
            if (rbMiddle.Checked)
            {
                nfIconType = nfIconTypeEnum.middle;
            }
            else if (rbDark.Checked)
            {
                nfIconType = nfIconTypeEnum.dark;
            }
            Properties.Settings.Default.nfIconType = (int)nfIconType;
            Properties.Settings.Default.historyMaxItems = (int)nudHistory.Value;
            Properties.Settings.Default.classicFontStyle = cbClassicFont.Checked;
            Properties.Settings.Default.darkTheme = cbDarkTheme.Checked;
            Properties.Settings.Default.disableHeaderTrim = cbDisableHeaderTrim.Checked;
            Properties.Settings.Default.headerOffset = (int)nudOffset.Value;
            Properties.Settings.Default.timedKillAlert = cbTimedKillAlert.Checked;
            // An autostart registry failure is shown, and the other settings are still saved.
            try
            {
                ClassAutostart.setAutostartRegistry(this.cbAutostart.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " Error");
            }
            // Persists the settings before actualizeSettings reads them back. The other forms
            // receive the values that were just stored.
            Properties.Settings.Default.Save();
            actualizeSettings();
            Close();
        }

        /// <summary>
        /// Asks for confirmation, resets every setting through the settings API, then relaunches
        /// the application. Choosing No or Cancel leaves everything unchanged.
        /// </summary>
        private void btnResetAll_Click(object sender, EventArgs e)
        {
            if (!areYouSure("Reset all settings and restart"))
            {
                return;
            }
            Properties.Settings.Default.Reset();
            restart();
        }

        /// <summary>
        /// Same flow as Reset All, but it pulls values from an earlier settings store through
        /// Settings.Upgrade before relaunching.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            if (!areYouSure("Upgrade settings from previous version and restart"))
            {
                return;
            }
            Properties.Settings.Default.Upgrade();
            restart();
        }

        /// <summary>
        /// Starts a new instance of the entry assembly with a fixed argument, then exits this one.
        /// If starting the process throws, the exception is swallowed, Application.Exit is skipped
        /// and the current instance keeps running.
        /// </summary>
        private void restart()
        {
            try
            {
                Process.Start(new ProcessStartInfo { FileName = Assembly.GetEntryAssembly().Location, Arguments = "Cica" });
                Application.Exit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the saved colors into static fields of SequenceForm, ProcessForm and
        /// CpuStressForm, and rebuilds the tray icon. These steps run on a worker thread that holds
        /// lockObject, and the caller's Join blocks until the thread finishes. Any failure there is
        /// swallowed, so the fields that were set before the failure keep their new values.
        /// </summary>
        private void actualizeSettings()
        {
            Thread thr = new Thread(new ThreadStart(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                lock (lockObject)
                {
                    try
                    {
                        SequenceForm.seqFormCpuColor = ColorTranslator.FromHtml(Properties.Settings.Default.seqFormCpuColor);
                        SequenceForm.seqFormRamColor = ColorTranslator.FromHtml(Properties.Settings.Default.seqFormRamColor);
                        ProcessForm.colorCpuProcess = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuProcess);
                        ProcessForm.colorCpuAll = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuAll);
                        ProcessForm.colorRamProcess = ColorTranslator.FromHtml(Properties.Settings.Default.colorRamProcess);
                        ProcessForm.colorRamAll = ColorTranslator.FromHtml(Properties.Settings.Default.colorRamAll);
                        // The CPU stress form reuses the Process Panel's CPU colors rather than
                        // having its own settings.
                        CpuStressForm.currentColor = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuProcess);
                        CpuStressForm.totalColor = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuAll);
                        Form1.nfIcon.Icon = Form1.getNfIcon();
                    }
                    catch
                    {
                    }
                }
            }));
            thr.Start();
            thr.Join();
            // Only the first open Form1 is updated. Its visibility follows showPanel, and it is
            // moved to the stored panel position, so a panel moved since the last save jumps back
            // to that position.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is Form1)
                {
                    try
                    {
                        if (Properties.Settings.Default.showPanel)
                            frm.Show();
                        else
                            frm.Hide();
                        frm.Location = new Point(Properties.Settings.Default.panelPosx, Properties.Settings.Default.panelPosy);
                    }
                    catch
                    {
                    }
                    break;
                }
            }

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Runs for Save, Cancel, Escape and the title bar close. In every case it restores the
        /// tray menu that SettingsForm_Load removed.
        /// </summary>
        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form1.nfIcon.ContextMenuStrip = Form1.cmStrip;
        }

        /// <summary>
        /// Shared by all six color swatches, so the sender identifies which one to edit. The dialog
        /// opens on the swatch's current color with the custom-color section expanded. Choosing
        /// Cancel leaves the swatch unchanged.
        /// </summary>
        private void pbColor_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            colorDialog1.Color = pb.BackColor;
            colorDialog1.FullOpen = true;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pb.BackColor = colorDialog1.Color;
            }
        }

        private void btnSelectImageFolder_Click(object sender, EventArgs e)
        {
            // The browser opens at the current folder. On Cancel, the read-only text box keeps its
            // old path.
            folderBrowserDialog1.SelectedPath = tbImageFolder.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tbImageFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Asks for confirmation only when the box becomes checked after loading has finished.
        /// Unchecking it needs no prompt.
        /// </summary>
        private void cbAdvancedMode_CheckedChanged(object sender, EventArgs e)
        {
            if (!isStarted)
                return;

            if (cbAdvancedMode.Checked)
            {
                if (areYouSure("Enable Advanced Mode"))
                {
                    // The box is already checked, so this assignment raises no second event.
                    cbAdvancedMode.Checked = true;
                }
                else
                {
                    // Unchecking raises CheckedChanged again, but because Checked is now false
                    // that call returns without prompting.
                    cbAdvancedMode.Checked = false;
                }
            }
        }

        /// <summary>
        /// Shows the question followed by "Are you sure?" with Yes, No and Cancel buttons. Cancel
        /// is the default button. Only Yes returns true: No, Cancel and closing the box all return
        /// false.
        /// </summary>
        public static bool areYouSure(string question)
        {
            bool answer = false;
            if (MessageBox.Show(question + Environment.NewLine +
                "Are you sure?",
                Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            {
                answer = true;
            }
            return answer;
        }

    }

} // namespace
