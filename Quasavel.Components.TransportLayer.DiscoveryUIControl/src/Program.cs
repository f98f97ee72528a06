/*
 * Shows the discovery dialog without discovery on show and with an empty filter, then reads the
 * chosen host name after it closes.
 */
using System;
using System.Windows.Forms;

namespace Quasavel.Components.TransportLayer.DiscoveryUIControl
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // string.Empty becomes the single filter "", which accepts every type.
            DiscoveryUiDialog form = new DiscoveryUiDialog(false, string.Empty);
            Application.Run(form);
           
            String host = form.HostName;
        }
    }
}
