using System.Windows.Forms;

namespace myprocesses
{
    public partial class ProcListForm : Form
    {
        public ToolStripMenuItem refreshMenu = new ToolStripMenuItem();

        public ProcListForm()
        {
            Name = "ProcListForm";
        }

        public void listViewReflesh()
        {
        }
    }
}
