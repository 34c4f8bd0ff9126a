using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace myprocesses
{
    public partial class SequenceForm : Form
    {
        public static Color seqFormCpuColor = ColorTranslator.FromHtml(Properties.Settings.Default.seqFormCpuColor);
        public static Color seqFormRamColor = ColorTranslator.FromHtml(Properties.Settings.Default.seqFormRamColor);

        public SequenceForm()
        {
            Name = "SequenceForm";
        }

        public static void saveChartAsImage(Chart chart, string name)
        {
        }
    }
}
