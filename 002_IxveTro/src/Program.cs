using System;
using System.Windows.Forms;

namespace IxveTro
{
    static class Program
    {
        /// <summary>
        /// Opens the main window. A .prj path given as the first argument is opened once the
        /// window is shown, as the recent list opens one.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm form = new MainForm();
            if (args.Length > 0 && args[0].EndsWith(".prj", StringComparison.OrdinalIgnoreCase))
                form.Shown += delegate { form.OpenProjectByThread(args[0]); };
            Application.Run(form);
        }
    }
}
