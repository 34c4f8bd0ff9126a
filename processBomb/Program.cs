using System;
using System.Drawing;
using System.Windows.Forms;

namespace processBomb
{
    // The small program that myprocesses' "Process Bomb" menu writes to the temp folder and
    // starts many times. It shows a small window, dark when started with an argument, and runs
    // until it is closed or killed.
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Form form = new Form();
            form.Text = "processBomb";
            form.Size = new Size(200, 80);
            if (args.Length > 0)
            {
                form.BackColor = Color.FromArgb(32, 32, 32);
                form.ForeColor = Color.WhiteSmoke;
            }
            Application.Run(form);
        }
    }
}
