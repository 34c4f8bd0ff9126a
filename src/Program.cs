using System;
using System.Windows.Forms;

namespace myprocesses
{
    static class Program
    {
        /// <summary>
        /// The single-instance guard lives in Form1's constructor.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
