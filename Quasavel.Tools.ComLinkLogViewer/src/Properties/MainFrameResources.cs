using System.ComponentModel;
using System.Drawing;

namespace Quasavel.Tools.ComLinkLogViewer.Properties
{
    /// <summary>
    /// The form resources MainFrame reads (menu and toolbar images, the window icon). Its .resx is
    /// not in the repository: every image is a blank 16x16 placeholder and the icon a blank 32x32.
    /// </summary>
    internal class MainFrameResources : ComponentResourceManager
    {
        public override object GetObject(string name)
        {
            if (name == "$this.Icon")
            {
                return Icon.FromHandle(new Bitmap(32, 32).GetHicon());
            }
            return new Bitmap(16, 16);
        }
    }
}
