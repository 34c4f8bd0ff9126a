namespace myprocesses.Properties {

    // Strongly typed access to Resources.resx, in the form Visual Studio's resource designer writes.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("myprocesses.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap about {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("about", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap advchange {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("advchange", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap all {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("all", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap all2 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("all2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap apps {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("apps", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap autologin {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("autologin", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap average {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("average", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap blacknotepad {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("blacknotepad", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap bluegear {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bluegear", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap bomb {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bomb", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap changesize {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("changesize", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap clear {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("clear", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap click {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("click", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap close {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("close", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap colorclassic {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("colorclassic", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap cpu {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cpu", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap cpustress {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cpustress", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap custom {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("custom", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap darklight {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("darklight", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap donate {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("donate", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap easydark {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("easydark", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap easyinvert {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("easyinvert", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap exit {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("exit", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap expcommander {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("expcommander", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap extgmode {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("extgmode", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap fileinfo {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("fileinfo", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap gear {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("gear", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap geargreen {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("geargreen", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap graph {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("graph", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap graph15 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("graph15", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap green_arrow {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("green_arrow", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap group {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("group", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap guard {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("guard", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap hide {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("hide", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap history {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("history", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap home {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("home", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap icon16png {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("icon16png", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap legend {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("legend", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap max {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("max", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap min {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("min", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap minus {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("minus", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap myresources {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("myresources", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap notresponding {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("notresponding", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap number1 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("number1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap openfolder {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("openfolder", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap others {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("others", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap pause {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("pause", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap plus {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("plus", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap position {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("position", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap poweroff {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("poweroff", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap proclist {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("proclist", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap red_arrow {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("red_arrow", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap restart {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("restart", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap settings {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("settings", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap show {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("show", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap startevery {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("startevery", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap stats {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("stats", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap sum {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sum", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap tabbedexplorer {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("tabbedexplorer", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap tools {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("tools", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap top {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("top", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap urlblocker {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("urlblocker", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap version {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("version", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap win10dl {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("win10dl", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap win10settings {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("win10settings", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap windowinvert {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("windowinvert", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap winkey {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("winkey", resourceCulture))); }
        }

        internal static global::System.Drawing.Icon iconmulti {
            get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("iconmulti", resourceCulture))); }
        }

        internal static global::System.Drawing.Icon geariconmulti {
            get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("geariconmulti", resourceCulture))); }
        }

        internal static global::System.Drawing.Icon darkiconmulti {
            get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("darkiconmulti", resourceCulture))); }
        }

        internal static global::System.Drawing.Icon lineiconmulti {
            get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("lineiconmulti", resourceCulture))); }
        }

        internal static global::System.Drawing.Icon seticonmulti {
            get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("seticonmulti", resourceCulture))); }
        }

        internal static global::System.IO.UnmanagedMemoryStream killprocess {
            get { return ResourceManager.GetStream("killprocess", resourceCulture); }
        }

        internal static global::System.IO.UnmanagedMemoryStream alertonly {
            get { return ResourceManager.GetStream("alertonly", resourceCulture); }
        }

        internal static global::System.IO.UnmanagedMemoryStream alertonly2 {
            get { return ResourceManager.GetStream("alertonly2", resourceCulture); }
        }

        internal static global::System.IO.UnmanagedMemoryStream panel {
            get { return ResourceManager.GetStream("panel", resourceCulture); }
        }

        internal static byte[] processBomb {
            get { return ((byte[])(ResourceManager.GetObject("processBomb", resourceCulture))); }
        }
    }
}
