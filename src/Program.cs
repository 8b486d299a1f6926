using System;
using System.Windows.Forms;

namespace AccessAnalyse
{
    static class Program
    {
        /// <summary>
        /// Opens the file named by the first argument, if any, once the main window loads.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainFrm frm = new MainFrm();
            if (args.Length > 0)
            {
                frm.ArgumentFile = args[0];
            }
            Application.Run(frm);
        }
    }
}
