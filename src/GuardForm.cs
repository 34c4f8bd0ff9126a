using System.Collections.Generic;
using System.Windows.Forms;

namespace myprocesses
{
    public partial class GuardForm : Form
    {
        public static List<guardStruct> guardItemsList = new List<guardStruct>();
        public static bool paused = false;

        public struct guardStruct
        {
            public string processName;
            public statusEnum status;
        }

        public GuardForm()
        {
            Name = "GuardForm";
        }

        public static List<string> procGuard()
        {
            return new List<string>();
        }
    }
}
