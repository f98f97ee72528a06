/*
 * An owner-drawn list view that paints log rows itself. The first cell of each row shows an icon
 * chosen from the DecodePacketWrapper stored in the item's Tag. When that packet has more than one
 * fragment, the cell also shows a small plus or minus box, and a left click on that area raises
 * ItemExpanded. A right click leaves only the row under the pointer selected. Column headers are
 * drawn by hand. Both constructors run InitializeComponent and then Initialize, because the draw
 * handlers need the mFormat object that Initialize creates.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using Quasavel.Tools.ComLinkLogViewer.Properties;

namespace Quasavel.Tools.ComLinkLogViewer
{
	public class ListViewEx : ListView
	{
		public delegate void ItemExpandedEventHandler(object sender,ListViewItemSelectionChangedEventArgs e);
		/// <summary>
		/// Raised from OnMouseDown with the clicked item, its index and true, when the fragment box
		/// of a multi-fragment packet is clicked.
		/// </summary>
		public event ItemExpandedEventHandler ItemExpanded;

		#region constructor
		public ListViewEx()
		{
			this.InitializeComponent();
			this.Initialize();
		}
		#endregion

		#region destructor
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit dispose, not during
			// finalization.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region constructor
		public ListViewEx(IContainer container)
		{
			// Registers the control with the given container before the same setup the default
			// constructor does.
			container.Add(this);
			InitializeComponent();
			Initialize();
		}
		#endregion

		#region initialization
		void Initialize()
		{
			DoubleBuffered = true;
			GridLines = false;
			// With OwnerDraw on, all header and cell painting goes through OnDrawColumnHeader and
			// OnDrawSubItem.
			OwnerDraw = true;
			ShowItemToolTips = true;
			FullRowSelect = true;
			HideSelection = false;

			mFormat = new StringFormat();
			// With NoWrap and ellipsis trimming, cell text that does not fit stays on one line and
			// ends in an ellipsis.
			mFormat.Trimming = StringTrimming.EllipsisCharacter;
			mFormat.FormatFlags = StringFormatFlags.NoWrap;
		}
		#endregion

		#region mOnItemSelectionChanged
		protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
		{
			base.OnItemSelectionChanged(e);
			// OnDrawSubItem draws the red selection border itself, so the whole control is
			// repainted to erase the border on the old row and draw it on the new one.
			Invalidate();
			UpdateBounds();
		}
		#endregion

		#region mOnMouseDown
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				ListViewHitTestInfo info = HitTest(e.X,e.Y);
				// Clears every selected item and then selects only the hit item, so a right click
				// on empty space leaves nothing selected.
				foreach(ListViewItem item in SelectedItems)
				{
					item.Selected = false;
				}
				if(info.Item != null)
				{
					info.Item.Selected = true;
				}
			}
			else if(e.Button == MouseButtons.Left)
			{
				ListViewHitTestInfo info = HitTest(e.Location.X,e.Location.Y);
				// Only a click inside the first sub-item can hit the fragment box; every item's
				// Tag must be a DecodePacketWrapper for the cast below.
				if(info.Item != null && info.SubItem != null && info.Item.SubItems[0] == info.SubItem)
				{
					DecodePacketWrapper packet = (DecodePacketWrapper)info.Item.Tag;
					if(packet.NumberOfFragments > 1)
					{
						// Rebuilds the area where OnDrawSubItem places the box: a square one pixel
						// shorter than the row, shifted right by its own width plus 2. For
						// example, a row at X 0 with height 17 gives a 16-pixel square starting at
						// X 18.
						Rectangle itemRectangle = info.Item.Bounds;
						itemRectangle.Height -= 1;
						itemRectangle.Width = itemRectangle.Height;
						itemRectangle.X += itemRectangle.Width + 2;
						if(itemRectangle.Contains(e.Location))
						{
							ItemExpanded(this,new ListViewItemSelectionChangedEventArgs(info.Item,info.Item.Index,true));
						}
					}
				}
			}
			// The base handler runs after the custom handling for every button.
			base.OnMouseDown (e);
		}
        #endregion

        #region mOnDrawColumnHeader
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
		{

			// Adds up the widths of the columns before this header to get its left X; with widths
			// 80 and 130, header index 2 starts at 210.
			int width = 0;
			for(int index = 0;index<Columns.Count;++index)
			{
				if(e.Header.Index == index)
				{
					break;
				}
				width += Columns[index].Width;
			}

			Pen pen = new Pen(Color.FromArgb(226,222,205));
			// Three lines at y 17 to 19, running from the header's left edge across the control's
			// width, form the bottom edge of the header.
			e.Graphics.DrawLine(pen,width,17,width + Width,17);
			e.Graphics.DrawLine(Pens.LightGray,width,18,width + Width,18);
			pen = new Pen(Color.FromArgb(203,199,184));
			e.Graphics.DrawLine(pen,width,19,width + Width,19);

			// Centers the text in a 20-pixel band and raises it by 2; a font height of 13 gives
			// 1.5, which becomes 1 when it is cast to int for the rectangle.
			mHeaderTextOffset = (20 - Font.GetHeight()) / 2;
			mHeaderTextOffset -= 2.0f;
			PointF point = new PointF(width,mHeaderTextOffset);

			RectangleF rect = new RectangleF(width,(int)mHeaderTextOffset,e.Header.Width,20);
			mFormat.Alignment = GetAlignment(e.ColumnIndex);
			e.Graphics.DrawString(e.Header.Text,Font,Brushes.Black,rect,mFormat);

			// Each header gets a gray and white separator pair at its left edge, from y 2 to 15.
			Point begin = new Point(width - 1,2);
			Point end = new Point(width - 1,17 - 2);
			e.Graphics.DrawLine(Pens.LightGray,begin,end);
			begin.X += 1;
			end.X += 1;
			e.Graphics.DrawLine(Pens.White,begin,end);

			// Only the last column also gets a separator at its right edge.
			if(Columns.Count == e.Header.Index + 1)
			{
				begin = new Point(e.Header.Width + width - 2,2);
				end = new Point(e.Header.Width + width - 2,17 - 2);
				e.Graphics.DrawLine(Pens.LightGray,begin,end);
				begin.X += 1;
				end.X += 1;
				e.Graphics.DrawLine(Pens.White,begin,end);
			}
		}
		#endregion

		#region mOnDrawSubItem
		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Rectangle itemRectangle = e.Bounds;
			Rectangle subItemRect = e.SubItem.Bounds;

			// Keeps the horizontal extent from e.Bounds but takes Y and height from the sub-item,
			// then leaves one pixel free so the bottom line drawn at Y plus Height stays inside
			// the row.
			itemRectangle.Y = subItemRect.Y;
			itemRectangle.Height = e.SubItem.Bounds.Height;
			Pen pen = Pens.LightGray;

            if (e.Item.Selected)
            {
                pen = Pens.Red;
            }

			Rectangle cellRect = e.Bounds;
			itemRectangle.Height -= 1;
			
            try
            {
                // A sub-item's Tag may carry a Color for its background; if the Tag is null or not
                // a Color, the unboxing throws and the item's BackColor is used instead.
                graphics.FillRectangle(new SolidBrush((Color)e.SubItem.Tag), itemRectangle);
			}
			catch(Exception)
			{
				graphics.FillRectangle(new SolidBrush(e.Item.BackColor),itemRectangle);
			}

			// Unselected cells get a gray left edge, and the last column also gets a right edge;
			// selected rows use the red pen and also get a top line.
			if(!e.Item.Selected)
			{
				graphics.DrawLine(pen,new Point(itemRectangle.X,itemRectangle.Y + 1),new Point(itemRectangle.X,itemRectangle.Y + itemRectangle.Height - 1));
                if (e.ColumnIndex + 1 == Columns.Count)
                {
                    graphics.DrawLine(pen, new Point(itemRectangle.X + itemRectangle.Width - 1, itemRectangle.Y + 1), new Point(itemRectangle.X + itemRectangle.Width - 1, itemRectangle.Y + itemRectangle.Height - 1));
                }
			}
			else
			{
                if (e.ColumnIndex == 0)
                {
                    graphics.DrawLine(pen, new Point(itemRectangle.X, itemRectangle.Y + 1), new Point(itemRectangle.X, itemRectangle.Y + itemRectangle.Height - 1));
                }
                else
                {
                    graphics.DrawLine(pen, new Point(itemRectangle.X, itemRectangle.Y + 1), new Point(itemRectangle.X, itemRectangle.Y + itemRectangle.Height - 1));
                }
                if (e.ColumnIndex + 1 == Columns.Count)
                {
                    graphics.DrawLine(pen, new Point(itemRectangle.X + itemRectangle.Width - 1, itemRectangle.Y + 1), new Point(itemRectangle.X + itemRectangle.Width - 1, itemRectangle.Y + itemRectangle.Height - 1));
                }
			}

			if(e.Item.Selected)
			{
				graphics.DrawLine(pen,new Point(itemRectangle.X,itemRectangle.Y),new Point(itemRectangle.X + itemRectangle.Width,itemRectangle.Y));
			}
			// The bottom line is drawn for every cell, whether selected or not.
			graphics.DrawLine(pen,new Point(itemRectangle.X,itemRectangle.Y + itemRectangle.Height),new Point(itemRectangle.X + itemRectangle.Width,itemRectangle.Y + itemRectangle.Height));

			mFormat.Alignment = GetAlignment(e.ColumnIndex);
			SolidBrush brush = null;

			// The text color comes from the item when UseItemStyleForSubItems is set, otherwise
			// from the sub-item.
			if(e.Item.UseItemStyleForSubItems)
			{
				brush = new SolidBrush(e.Item.ForeColor);
			}
			else
			{
				brush = new SolidBrush(e.SubItem.ForeColor);
			}

			if(e.ColumnIndex == 0)
			{
				try
				{
                    // The icon square takes the row height minus one, drawn at the cell's left
                    // edge.
                    cellRect = e.Bounds;
					cellRect.Height -= 1;
					cellRect.Width = cellRect.Height;
					DecodePacketWrapper packet = (DecodePacketWrapper)e.Item.Tag;
					switch(packet.EntryType)
					{
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Error:
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Fatal:
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Terminate:
                            e.Graphics.DrawImage(Resources.Error, cellRect.Location);
							break;
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Warning:
                            e.Graphics.DrawImage(Resources.Warning, cellRect.Location);
							break;
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Undocumented:
                            e.Graphics.DrawImage(Resources.Undecodable, cellRect.Location);
							break;
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Message:
                            e.Graphics.DrawImage(Resources.Message, cellRect.Location);
							break;
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Debug:
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Verbose:
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Initialize:
                            e.Graphics.DrawImage(Resources.Information, cellRect.Location);
							break;
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Transmit:
							// Transmit and Receive entries choose their icon from the packet
							// direction; a direction not listed draws no icon, but the fragment
							// box is still drawn.
							switch(packet.PacketContainer.PacketDirection)
							{
								case Quasavel.Components.TransportLayer.Protocols.PacketDirection.Tx:
                                    e.Graphics.DrawImage(Resources.Tx, cellRect.Location);
									break;
								case Quasavel.Components.TransportLayer.Protocols.PacketDirection.TxCommError:
                                    e.Graphics.DrawImage(Resources.TxEv, cellRect.Location);
									break;
								case Quasavel.Components.TransportLayer.Protocols.PacketDirection.TxCrcError:
                                    e.Graphics.DrawImage(Resources.TxEr, cellRect.Location);
									break;
								case Quasavel.Components.TransportLayer.Protocols.PacketDirection.TxOob:
                                    e.Graphics.DrawImage(Resources.TxWa, cellRect.Location);
									break;
							}
							if(packet.NumberOfFragments > 1)
							{
								cellRect.X += cellRect.Width + 2;
								DrawButton(e.Graphics,cellRect.Location,packet);
							}
							break;
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Receive:
							switch(packet.PacketContainer.PacketDirection)
							{
								case Quasavel.Components.TransportLayer.Protocols.PacketDirection.Rx:
                                    e.Graphics.DrawImage(Resources.Rx, cellRect.Location);
									break;
								case Quasavel.Components.TransportLayer.Protocols.PacketDirection.RxCommError:
                                    e.Graphics.DrawImage(Resources.RxEv, cellRect.Location);
									break;
								case Quasavel.Components.TransportLayer.Protocols.PacketDirection.RxCrcError:
                                    e.Graphics.DrawImage(Resources.RxEr, cellRect.Location);
									break;
								case Quasavel.Components.TransportLayer.Protocols.PacketDirection.RxOob:
                                    e.Graphics.DrawImage(Resources.RxWa, cellRect.Location);
									break;
							}
							if(packet.NumberOfFragments > 1)
							{
								cellRect.X += cellRect.Width + 2;
								DrawButton(e.Graphics,cellRect.Location,packet);
							}
							break;
						case Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Iid:
                            e.Graphics.DrawImage(Resources.ApplicationEntry, cellRect.Location);
							break;
					}

					// The text area moves right by the icon's width only; because GetAlignment
					// forces column 0 to be right-aligned, the text stays clear of the box.
					itemRectangle.Offset(cellRect.Width,0);
					itemRectangle.Width -= cellRect.Width;
					e.Graphics.DrawString(e.SubItem.Text,Font,brush,itemRectangle,mFormat);
				}
				catch
				{

				}
			}
			else
			{
				e.Graphics.DrawString(e.SubItem.Text,Font,brush,itemRectangle,mFormat);
			}
			brush.Dispose();
		}
		#endregion

		#region helpers
		/// <summary>
		/// Draws an 8 by 8 box 3 pixels below the given point, with a vertical gradient from dark
		/// gray to white and a horizontal bar. The vertical bar is added only while
		/// packet.mExpanded is false, so the box shows a plus when collapsed and a minus when
		/// expanded.
		/// </summary>
		void DrawButton(Graphics dc,PointF point,DecodePacketWrapper packet)
		{
			RectangleF destRect = new RectangleF(point,new SizeF(8,8));
			destRect.Y += 3;
			Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(destRect,Color.DarkGray,Color.White,270,false);

			dc.FillRectangle(brush,destRect);
			dc.DrawRectangle(Pens.Gray,destRect.X,destRect.Y,destRect.Width,destRect.Height);
			dc.DrawLine(Pens.Gray,destRect.X + 2,destRect.Y + 4,destRect.X + 6,destRect.Y + 4);
			if(!packet.mExpanded)
			{
				dc.DrawLine(Pens.Gray,destRect.X + 4,destRect.Y + 2,destRect.X + 4,destRect.Y + 6);
			}
			point.X += 8;
		}

		/// <summary>
		/// Maps the column's TextAlign to a StringAlignment, defaulting to Far; column 0 is always
		/// Far, whatever its setting.
		/// </summary>
		StringAlignment GetAlignment(int index)
		{
			StringAlignment alignment = StringAlignment.Far;
			{
				switch(Columns[index].TextAlign)
				{
					case HorizontalAlignment.Center:
						alignment = StringAlignment.Center;
						break;
					case HorizontalAlignment.Left:
						alignment = StringAlignment.Near;
						break;
					case HorizontalAlignment.Right:
						alignment = StringAlignment.Far;
						break;
				}
			}
			if(index == 0)
			{
				alignment = StringAlignment.Far;
			}
			return alignment;
		}
		#endregion

		#region members
		/// <summary>
		/// One StringFormat is shared by every draw call, and its Alignment is reset before each
		/// DrawString.
		/// </summary>
		StringFormat mFormat;
		float mHeaderTextOffset;
		#endregion

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
