using System.Windows.Forms;

namespace Quasavel.Tools.ComLinkLogViewer
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    internal class AboutDlg : Form
    {
        internal AboutDlg()
        {
            Text = "About";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.FlowDirection = FlowDirection.TopDown;
            panel.AutoSize = true;
            panel.Padding = new Padding(12);
            Controls.Add(panel);

            panel.Controls.Add(new Label() { Text = "ComLink Log Viewer", AutoSize = true });
            panel.Controls.Add(new Label() { Text = "Version " + Application.ProductVersion, AutoSize = true });
            Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK };
            panel.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }
    }
}
