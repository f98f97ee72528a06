using System.Drawing;

namespace Quasavel.Tools.ComLinkLogViewer.Properties
{
    /// <summary>
    /// The images of the toolbar and of the packet list icons. The image files are not in the
    /// repository: each is a blank 16x16 placeholder, made once.
    /// </summary>
    internal class Resources
    {
        internal static readonly Bitmap Error = new Bitmap(16, 16);
        internal static readonly Bitmap Warning = new Bitmap(16, 16);
        internal static readonly Bitmap Undecodable = new Bitmap(16, 16);
        internal static readonly Bitmap Message = new Bitmap(16, 16);
        internal static readonly Bitmap Information = new Bitmap(16, 16);
        internal static readonly Bitmap Tx = new Bitmap(16, 16);
        internal static readonly Bitmap TxEv = new Bitmap(16, 16);
        internal static readonly Bitmap TxEr = new Bitmap(16, 16);
        internal static readonly Bitmap TxWa = new Bitmap(16, 16);
        internal static readonly Bitmap Rx = new Bitmap(16, 16);
        internal static readonly Bitmap RxEv = new Bitmap(16, 16);
        internal static readonly Bitmap RxEr = new Bitmap(16, 16);
        internal static readonly Bitmap RxWa = new Bitmap(16, 16);
        internal static readonly Bitmap ApplicationEntry = new Bitmap(16, 16);
        internal static readonly Bitmap Colorize = new Bitmap(16, 16);
        internal static readonly Bitmap GoToTop = new Bitmap(16, 16);
        internal static readonly Bitmap GoToBottom = new Bitmap(16, 16);
        internal static readonly Bitmap GoToPrevious = new Bitmap(16, 16);
        internal static readonly Bitmap GoToNext = new Bitmap(16, 16);
        internal static readonly Bitmap Decode = new Bitmap(16, 16);
        internal static readonly Bitmap FilterEnumeration = new Bitmap(16, 16);

        private Resources()
        {
        }
    }
}
