using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace myprocesses.Tests
{
    // Reaches the forms' private handlers and fields, the way their designer wiring does.
    static class Ui
    {
        static Form1 main;

        /// <summary>
        /// The one Form1 of the test run, created and loaded as Program starts it. Never close it:
        /// its FormClosing ends the process.
        /// </summary>
        public static Form1 Main
        {
            get
            {
                if (main == null)
                {
                    main = new Form1();
                    main.Show();
                }
                return main;
            }
        }

        /// <summary>
        /// Ten ticks of Form1's timer: the tenth runs the process scan.
        /// </summary>
        public static void Scan()
        {
            for (int i = 0; i < 10; i++)
                Call(Main, "timer1_Tick", Main, EventArgs.Empty);
        }

        const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Answers the next modal dialog (a MessageBox, or a form shown with ShowDialog) with the
        /// given result, as a user's click would.
        /// </summary>
        public static void Answer(DialogResult result)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        timer.Stop();
                        timer.Dispose();
                        f.DialogResult = result;
                        return;
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// A copy of the program under the given name, in a new temp folder of its own that the
        /// caller deletes.
        /// </summary>
        public static string Copy(string file, string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "myprocesses-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(file, Path.Combine(dir, name));
            return Path.Combine(dir, name);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, all).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, all).Invoke(target, args);
        }
    }
}
