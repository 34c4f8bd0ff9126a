namespace myprocesses.Properties {

    // User-scoped settings of the program, in the form Visual Studio's settings designer writes.
    // customTimerInt holds the five timer lengths A-E in minutes (1-60).
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int appNameType {
            get { return ((int)(this["appNameType"])); }
            set { this["appNameType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int leftClickIcon {
            get { return ((int)(this["leftClickIcon"])); }
            set { this["leftClickIcon"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int leftClickPanel {
            get { return ((int)(this["leftClickPanel"])); }
            set { this["leftClickPanel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int nfIconType {
            get { return ((int)(this["nfIconType"])); }
            set { this["nfIconType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800")]
        public int menuMaxHeight {
            get { return ((int)(this["menuMaxHeight"])); }
            set { this["menuMaxHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int historyMaxItems {
            get { return ((int)(this["historyMaxItems"])); }
            set { this["historyMaxItems"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int headerOffset {
            get { return ((int)(this["headerOffset"])); }
            set { this["headerOffset"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int defaultGraphFormMenu {
            get { return ((int)(this["defaultGraphFormMenu"])); }
            set { this["defaultGraphFormMenu"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int panelPosx {
            get { return ((int)(this["panelPosx"])); }
            set { this["panelPosx"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int panelPosy {
            get { return ((int)(this["panelPosy"])); }
            set { this["panelPosy"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("700")]
        public int graphFormWidth {
            get { return ((int)(this["graphFormWidth"])); }
            set { this["graphFormWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("400")]
        public int graphFormHeight {
            get { return ((int)(this["graphFormHeight"])); }
            set { this["graphFormHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public int graphFormPosx {
            get { return ((int)(this["graphFormPosx"])); }
            set { this["graphFormPosx"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public int graphFormPosy {
            get { return ((int)(this["graphFormPosy"])); }
            set { this["graphFormPosy"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool showPanel {
            get { return ((bool)(this["showPanel"])); }
            set { this["showPanel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool showPid {
            get { return ((bool)(this["showPid"])); }
            set { this["showPid"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OnlyProcessID {
            get { return ((bool)(this["OnlyProcessID"])); }
            set { this["OnlyProcessID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool advancedMode {
            get { return ((bool)(this["advancedMode"])); }
            set { this["advancedMode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool enableGraph {
            get { return ((bool)(this["enableGraph"])); }
            set { this["enableGraph"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cpuAutoscale {
            get { return ((bool)(this["cpuAutoscale"])); }
            set { this["cpuAutoscale"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool cpuTotal {
            get { return ((bool)(this["cpuTotal"])); }
            set { this["cpuTotal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool memoryAutoscale {
            get { return ((bool)(this["memoryAutoscale"])); }
            set { this["memoryAutoscale"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool memoryTotal {
            get { return ((bool)(this["memoryTotal"])); }
            set { this["memoryTotal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool enableAppIcon {
            get { return ((bool)(this["enableAppIcon"])); }
            set { this["enableAppIcon"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool timerAlert {
            get { return ((bool)(this["timerAlert"])); }
            set { this["timerAlert"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool panelAlert {
            get { return ((bool)(this["panelAlert"])); }
            set { this["panelAlert"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool guardAlert {
            get { return ((bool)(this["guardAlert"])); }
            set { this["guardAlert"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool guardKilled {
            get { return ((bool)(this["guardKilled"])); }
            set { this["guardKilled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool processKillWithChild {
            get { return ((bool)(this["processKillWithChild"])); }
            set { this["processKillWithChild"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool groupKillWithChild {
            get { return ((bool)(this["groupKillWithChild"])); }
            set { this["groupKillWithChild"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool enableRestart {
            get { return ((bool)(this["enableRestart"])); }
            set { this["enableRestart"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool classicFontStyle {
            get { return ((bool)(this["classicFontStyle"])); }
            set { this["classicFontStyle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool darkTheme {
            get { return ((bool)(this["darkTheme"])); }
            set { this["darkTheme"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool disableHeaderTrim {
            get { return ((bool)(this["disableHeaderTrim"])); }
            set { this["disableHeaderTrim"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool timedKillAlert {
            get { return ((bool)(this["timedKillAlert"])); }
            set { this["timedKillAlert"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string customPath {
            get { return ((string)(this["customPath"])); }
            set { this["customPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string imageFolder {
            get { return ((string)(this["imageFolder"])); }
            set { this["imageFolder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DodgerBlue")]
        public string colorCpuProcess {
            get { return ((string)(this["colorCpuProcess"])); }
            set { this["colorCpuProcess"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DarkOrange")]
        public string colorCpuAll {
            get { return ((string)(this["colorCpuAll"])); }
            set { this["colorCpuAll"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LimeGreen")]
        public string colorRamProcess {
            get { return ((string)(this["colorRamProcess"])); }
            set { this["colorRamProcess"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MediumOrchid")]
        public string colorRamAll {
            get { return ((string)(this["colorRamAll"])); }
            set { this["colorRamAll"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DodgerBlue")]
        public string seqFormCpuColor {
            get { return ((string)(this["seqFormCpuColor"])); }
            set { this["seqFormCpuColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LimeGreen")]
        public string seqFormRamColor {
            get { return ((string)(this["seqFormRamColor"])); }
            set { this["seqFormRamColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?><ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><string>1</string><string>5</string><string>10</string><string>30</string><string>60</string></ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection customTimerInt {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["customTimerInt"])); }
            set { this["customTimerInt"] = value; }
        }
    }
}
