using System;
using System.Windows.Forms;

namespace Quasavel.Tools.ComLinkLogViewer
{
    static class Program
    {
        /// <summary>
        /// Opens the main window, with the log file named on the command line, if any.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrame(args.Length > 0 ? args[0] : ""));
        }
    }
}
