using System.Drawing;
using System.Windows.Forms;

namespace myprocesses
{
    public partial class CpuStressForm : Form
    {
        public static Color currentColor = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuProcess);
        public static Color totalColor = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuAll);

        public CpuStressForm()
        {
            Name = "CpuStressForm";
        }
    }
}
