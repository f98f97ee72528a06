/*
 * Pairs a text color with a background color, used to draw one line of the log view.
 */
using System.Drawing;

namespace Quasavel.Tools.ComLinkLogViewer
{
	internal class LineColor
	{
		internal LineColor(Color f, Color b)
		{
			mForeground = f;
			mBackground = b;
		}

		internal Color mForeground;
		internal Color mBackground;
	}
}
