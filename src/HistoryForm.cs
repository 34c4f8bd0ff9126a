using System.Windows.Forms;

namespace myprocesses
{
    public partial class HistoryForm : Form
    {
        public ToolStripMenuItem refreshMenu = new ToolStripMenuItem();

        public HistoryForm()
        {
            Name = "HistoryForm";
        }
    }
}
