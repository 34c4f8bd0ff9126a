using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace myprocesses
{
    public partial class ProcessForm : Form
    {
        public static Queue<float> cpuTotal = new Queue<float>();
        public static Queue<float> memoryTotal = new Queue<float>();
        public static Color colorCpuProcess = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuProcess);
        public static Color colorCpuAll = ColorTranslator.FromHtml(Properties.Settings.Default.colorCpuAll);
        public static Color colorRamProcess = ColorTranslator.FromHtml(Properties.Settings.Default.colorRamProcess);
        public static Color colorRamAll = ColorTranslator.FromHtml(Properties.Settings.Default.colorRamAll);

        public ProcessForm(ProcessStruct ps)
        {
            Name = "ProcessForm";
            Text = ps.process.ProcessName + " - " + ps.process.Id.ToString();
        }
    }
}
