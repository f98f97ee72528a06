using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DecodeView : System.Windows.Forms.UserControl
	{
		//
		// mContextMenu
		//
		internal System.Windows.Forms.ContextMenuStrip mContextMenu = null;
		//
		// Child Windows
		//
		private DecodedView mDecodeView;
		private RawView mHexView = null;
		//
		// Designer Controls
		//
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel2;
		//
		// Event Handlers
		//
		public delegate void ItemExpandedEventHandler(Object sender, ItemExpandedEventArgs e);
		public event ItemExpandedEventHandler ItemExpanded;

		public DecodeView()
			: base()
		{
			//
			// mDecodedView
			//
			mDecodeView = new DecodedView();
			mDecodeView.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			mDecodeView.Location = new Point(0, 0);
			mDecodeView.Name = "mDecodeView";
			mDecodeView.Size = new Size(10, 10);
			mDecodeView.TabIndex = 0;
			//
			// mHexView
			//
			mHexView = new RawView(16);
			mHexView.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			mHexView.Location = new Point(0, 0);
			mHexView.Name = "mHexView";
			mHexView.Size = new Size(10, 10);
			mHexView.TabIndex = 0;
			//
			// Initialize controls
			//
			InitializeComponent();
			//
			// Initialize embedded controls
			//
			panel1.Controls.Add(mDecodeView);
			panel2.Controls.Add(mHexView);
			//
			// Clear Previous
			//
			Clear();
			//
			// Create the HWNDs
			//
			mDecodeView.Create();
			mHexView.Create();
			//
			// Register Event Handlers
			//
			(mDecodeView as PanelEx).ItemSelected += new PanelEx.ItemSelectedEventHandler(this.OnItemSelected);
			(mDecodeView as PanelEx).CopyText += new PanelEx.CopyTextEventHandler(this.OnCopyText);
			(mDecodeView as PanelEx).CopyBitmap += new PanelEx.CopyBitmapEventHandler(this.OnCopyBitmap);
			(mDecodeView as PanelEx).ItemExpanded += new PanelEx.ItemExpandedEventHandler(this.OnItemExpanded);

			(mHexView as PanelEx).ItemSelected += new PanelEx.ItemSelectedEventHandler(this.OnItemSelected);
			(mHexView as PanelEx).CopyText += new PanelEx.CopyTextEventHandler(this.OnCopyText);
			(mHexView as PanelEx).CopyBitmap += new PanelEx.CopyBitmapEventHandler(this.OnCopyBitmap);
		}
		public int DecodedViewWidth
		{
			get { return panel1.Width; }
			set { panel1.Width = value; }
		}
		public int ByteWidth
		{
			get { return mHexView.ByteWidth; }
			set { mHexView.ByteWidth = value; }
		}
		public void Clear()
		{
			PanelEx.mDecodedItems.Clear();
		}
		public void Add(SummaryDecodeItem item)
		{
			if (item != null)
				PanelEx.mDecodedItems.Add(item);
		}
		public void Add(List<SummaryDecodeItem> items)
		{
			if (items != null)
				PanelEx.mDecodedItems.AddRange(items);
		}
		private void OnItemSelected(object sender, ItemSelectedEventArgs e)
		{
			if (sender == mDecodeView)
				mHexView.UpdateSelectedItem(e.mItem);
			else
				mDecodeView.UpdateSelectedItem(e.mItem);
		}
		private void OnItemExpanded(object sender, ItemExpandedEventArgs e)
		{
			if (ItemExpanded != null)
				ItemExpanded(sender, e);
		}
		private void OnClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				mContextMenu = new ContextMenuStrip();
				if (panel2 == sender)
				{
					mContextMenu.Items.Add(new ToolStripMenuItem("Copy As Text", null, mHexView.OnCopyAsText));
					mContextMenu.Items.Add(new ToolStripMenuItem("Copy As Bitmap", null, mHexView.OnCopyAsBitmap));
					mContextMenu.Items.Add(new ToolStripSeparator());
					ToolStripMenuItem byteWidthMenuItem = new ToolStripMenuItem("Set Byte Width");
					mContextMenu.Items.Add(byteWidthMenuItem);
					byteWidthMenuItem.DropDownItems.Add(mHexView.CreateByteWidthMenuItem(8));
					byteWidthMenuItem.DropDownItems.Add(mHexView.CreateByteWidthMenuItem(16));
					byteWidthMenuItem.DropDownItems.Add(mHexView.CreateByteWidthMenuItem(24));
					byteWidthMenuItem.DropDownItems.Add(mHexView.CreateByteWidthMenuItem(32));
					mContextMenu.Show(panel2.PointToScreen(e.Location));
				}
				else
				{
					mContextMenu.Items.Add(new ToolStripMenuItem("Copy As Text", null, mDecodeView.OnCopyAsText));
					mContextMenu.Items.Add(new ToolStripMenuItem("Copy As Bitmap", null, mDecodeView.OnCopyAsBitmap));
					mContextMenu.Show(panel1.PointToScreen(e.Location));
				}
			}
		}
		void OnCopyText(object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(mHexView.mClipBoardText.ToString());
			sb.AppendLine();
			sb.Append(mDecodeView.mClipBoardText.ToString());

			Clipboard.SetText(sb.ToString());
		}
		void OnCopyBitmap(object sender, EventArgs e)
		{
			Rectangle hexRect = new Rectangle(new Point(0, 0), mHexView.Size);
			Rectangle decodeRect = new Rectangle(new Point(0, 0), mDecodeView.Size);
			decodeRect.Y = hexRect.Height;

			Rectangle rect = new Rectangle(new Point(0, 0), hexRect.Size);
			rect.Width = rect.Width > decodeRect.Width ? rect.Width : decodeRect.Width;
			rect.Height = hexRect.Height + decodeRect.Height;
			Bitmap b = new Bitmap(rect.Size.Width, rect.Size.Height);
			Graphics g = Graphics.FromImage(b);
			g.FillRectangle(Brushes.Black, rect);
			mHexView.DrawToBitmap(b, hexRect);
			mDecodeView.DrawToBitmap(b, decodeRect);

			Clipboard.SetImage(b);
		}
		//
		// Dispose
		//
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		//
		// InitializeComponent
		//
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel2 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			//
			// panel1
			//
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(420, 150);
			this.panel1.TabIndex = 0;
			this.panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnClick);
			//
			// splitter1
			//
			this.splitter1.Location = new System.Drawing.Point(420, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(5, 150);
			this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.splitter1.BackColor = System.Drawing.SystemColors.Control;
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			//
			// panel2
			//
			this.panel2.AutoScroll = true;
			this.panel2.BackColor = System.Drawing.Color.Black;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(425, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(316, 150);
			this.panel2.TabIndex = 2;
			this.panel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnClick);
			//
			// DecodeView
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.panel1);
			this.Name = "DecodeView";
			this.Size = new System.Drawing.Size(741, 150);
			this.ResumeLayout(false);
		}
	}
}
