using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Carries the item the user selected in one of the decode panels.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ItemSelectedEventArgs : EventArgs
	{
		public BaseDecodeItem mItem;

		public ItemSelectedEventArgs(BaseDecodeItem item)
		{
			mItem = item;
		}
	}

	/// <summary>
	/// Carries the summary item the user expanded or collapsed.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ItemExpandedEventArgs : EventArgs
	{
		public SummaryDecodeItem mItem;

		public ItemExpandedEventArgs(SummaryDecodeItem item)
		{
			mItem = item;
		}
	}

	/// <summary>
	/// The base of the two decode panels (decoded tree and raw bytes). Both show the same static
	/// list of decoded items, share a context menu for copying and report selection, expansion and
	/// copy requests to the owning <see cref="DecodeView"/>.
	/// </summary>
	internal abstract class PanelEx : Panel
	{
		internal delegate void ItemSelectedEventHandler(object sender, ItemSelectedEventArgs e);
		internal delegate void ItemExpandedEventHandler(object sender, ItemExpandedEventArgs e);
		internal delegate void CopyTextEventHandler(object sender, EventArgs e);
		internal delegate void CopyBitmapEventHandler(object sender, EventArgs e);

		internal event ItemSelectedEventHandler ItemSelected;
		internal event ItemExpandedEventHandler ItemExpanded;
		internal event CopyTextEventHandler CopyText;
		internal event CopyBitmapEventHandler CopyBitmap;

		/// <summary>The items shown by every panel.</summary>
		internal static List<SummaryDecodeItem> mDecodedItems = new List<SummaryDecodeItem>();

		internal ContextMenuStrip mContextMenu;
		/// <summary>The text last painted, for copying.</summary>
		internal StringBuilder mClipBoardText = new StringBuilder();
		/// <summary>The height of one line of text.</summary>
		protected float mTextHeight;

		protected PanelEx()
		{
			mContextMenu = new ContextMenuStrip();
			mContextMenu.Items.Add(new ToolStripMenuItem("Copy As Text", null, OnCopyAsText));
			mContextMenu.Items.Add(new ToolStripMenuItem("Copy As Bitmap", null, OnCopyAsBitmap));
		}

		/// <summary>Sets the panel up once its window exists.</summary>
		internal abstract void Create();

		/// <summary>Shows the item the other panel selected.</summary>
		internal abstract void UpdateSelectedItem(BaseDecodeItem item);

		protected void SendItemSelectedEvent(BaseDecodeItem item)
		{
			if (ItemSelected != null)
				ItemSelected(this, new ItemSelectedEventArgs(item));
		}

		protected void SendItemExpandedEvent(SummaryDecodeItem item)
		{
			if (ItemExpanded != null)
				ItemExpanded(this, new ItemExpandedEventArgs(item));
		}

		internal void OnCopyAsText(object sender, EventArgs e)
		{
			if (CopyText != null)
				CopyText(this, e);
		}

		internal void OnCopyAsBitmap(object sender, EventArgs e)
		{
			if (CopyBitmap != null)
				CopyBitmap(this, e);
		}
	}
}
