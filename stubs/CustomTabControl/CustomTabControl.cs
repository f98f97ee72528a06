// Stand-in for the third-party CustomTabControl (an owner-drawn TabControl) that the log viewer
// (014) puts its log tabs in. It is not to be had here; a plain TabControl does the same job.
namespace System.Windows.Forms
{
    public class CustomTabControl : TabControl
    {
    }
}
