/*
 * Draws a tree of decoded items as an indented list with +/- buttons, lets the mouse and arrow
 * keys move one selection and open or close branches, and resizes the control to fit what it drew.
 * Painting stores each item's text rectangle and button region, and click hit tests read those
 * values, so they match the last paint. Selection is kept in each item's Selected flag, not in a
 * field, and is found by a depth-first search from the roots in mDecodedItems. Changes are
 * reported through SendItemSelectedEvent or SendItemExpandedEvent and then repainted through
 * Invalidate.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

#pragma warning disable 1591

namespace Quasavel.Components.TransportLayer.Protocols
{
	class DecodedView : PanelEx 
	{
		#region Constructors

		internal DecodedView():base()
		{
			
		}

		/// <summary>
		/// Hooks painting and takes the row height from a measured "Pp", which has both a tall
		/// capital and a descender; DrawString advances by this height for every line it draws.
		/// </summary>
		internal override void Create()
		{
			Paint += new PaintEventHandler(OnPaint);
			Graphics g = this.CreateGraphics();
			mTextHeight = g.MeasureString("Pp",this.Font).Height;
		}

		#endregion

		#region Overridden Methods


		/// <summary>
		/// Clears the first selected item found by the depth-first search, marks the given item and
		/// repaints.
		/// </summary>
		internal override void UpdateSelectedItem(BaseDecodeItem item)
		{
			BaseDecodeItem selectedItem = GetSelectedItem();

			if(selectedItem != null)
				selectedItem.Selected = false;
			item.Selected = true;

			this.Invalidate();
		}

		/// <summary>
		/// A right click only opens the context menu. Any other click first looks for a +/- button,
		/// then compares the selected item with the item whose text lies under the cursor.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				mContextMenu.Show(this.PointToScreen(e.Location));
			}
			else
			{
				bool invalidate = false;
				// Only the first matching button across the roots is toggled. Because of the
				// break, one click never toggles two branches.
				SummaryDecodeItem button = null;
				//1 of the + / - buttons has been clicked
				foreach(SummaryDecodeItem item in mDecodedItems)
				{
					button = GetButtonClickedItem(item,e.Location);
					if(button != null)
					{
						button.mExpanded = !button.mExpanded;
						invalidate = true;
						SendItemExpandedEvent(button);
						break;
					}
				}

				// Both searches stop at the first root that yields a match, so roots earlier in
				// the list take priority.
				BaseDecodeItem currentItem = null;
				for(int i = 0;i<mDecodedItems.Count && currentItem == null;i++)
					currentItem = GetCurrenlySelectedItem(mDecodedItems[i]);

				BaseDecodeItem newItem = null;
				for(int i = 0;i<mDecodedItems.Count && newItem == null;i++)
					newItem = HitTest(mDecodedItems[i],e.Location);
								
				if(button == null)
				{
					if(newItem != null && newItem != currentItem)
						newItem.Selected = false;

					if(newItem != currentItem && newItem != null)
					{
						newItem.Selected = true;
						SendItemSelectedEvent(newItem);
						invalidate = true;
						if(currentItem != null)
							currentItem.Selected = false;
					}
				}
				else
				{
					// Only the button's direct children are checked. If one of them was selected,
					// the selection moves to the button itself so it does not stay on an item
					// being hidden.
					foreach(BaseDecodeItem item in button.mItems)
					{
						if(item.Selected)
						{
							item.Selected = false;
							button.Selected = true;
							invalidate = true;
							SendItemSelectedEvent(button);
							break;
						}
					}
				}

				if(invalidate)
					Invalidate();
			}
			base.OnMouseClick(e);
		}


		protected override void OnClick(EventArgs e)
		{
			base.OnClick (e);
			// Takes focus so that arrow keys reach ProcessCmdKey.
			Focus();
		}
		
		/// <summary>
		/// Moves the selection from the root at index. Up selects the previous root, or that root's
		/// last direct child if it is expanded. Down selects this root's first child if it is
		/// expanded, otherwise the next root. Returns true only if the selection changed.
		/// </summary>
		private bool SelectSummaryItem(int index, Keys keyData)
		{
			bool ret = false;
			BaseDecodeItem selectedItem = null;
			switch(keyData)
			{
				case Keys.Up:
					//Move up 1??
					if(index - 1 > -1)
					{
						SummaryDecodeItem item = mDecodedItems[index-1];
						if(item.mExpanded)
						{
							selectedItem = item.mItems[item.mItems.Count-1];
						}
						else
							selectedItem = item;
					}
					break;
				case Keys.Down:
					if(mDecodedItems[index].mExpanded)
					{
						selectedItem = mDecodedItems[index].mItems[0];
					}
					else if(index+1 < mDecodedItems.Count)
					{
						selectedItem = mDecodedItems[index+1];
					}
					break;
			}

			if(selectedItem != null)
			{
				mDecodedItems[index].Selected = false;
				selectedItem.Selected = true;
				ret = true;
				SendItemSelectedEvent(selectedItem);
			}

			return ret;
		}

		/// <summary>
		/// Moves the selection from an item inside a branch, using its position among its parent's
		/// children. Up goes to the previous sibling, or to the parent if the item is first. Down
		/// goes into an expanded branch, to the next sibling, or to the entry after the parent.
		/// </summary>
		private bool SelectBaseItem(BaseDecodeItem selectedItem, Keys keyData)
		{
			bool ret		= false;
			BaseDecodeItem newSelection = null;

			SummaryDecodeItem Parent = (SummaryDecodeItem)selectedItem.Parent;
			// FindIndex compares references, so the search gives -1 if the item is not a child of
			// its recorded Parent. In that case neither key moves the selection.
			int index = Parent.mItems.FindIndex(delegate(BaseDecodeItem item) { return item == selectedItem; });
			switch(keyData)
			{
				case Keys.Up:
					if(index == 0)
						newSelection = selectedItem.Parent;
					else if(index > -1)
					{
						if(Parent.mItems[index-1].GetType() != typeof(SummaryDecodeItem))
							newSelection	= Parent.mItems[index-1];
						else
						{
							SummaryDecodeItem item	= (SummaryDecodeItem)Parent.mItems[index-1];
							if(item.mExpanded)
							{
								newSelection = item[item.mItems.Count-1];
							}
							else
								newSelection = item;
						}
					}
					break;
				case Keys.Down:
					if(index > -1)
					{
						if(selectedItem.GetType() == typeof(SummaryDecodeItem))
						{
							if(((SummaryDecodeItem)selectedItem).Expanded)
							{
								newSelection = ((SummaryDecodeItem)selectedItem)[0];
							}
							//is there a summary item after this within the entire list??
							else if(index + 1 < Parent.mItems.Count)
								newSelection = Parent.mItems[index+1];
						}
						else
						{
							//select next item in the same  CommandItem
							if(index + 1 < Parent.mItems.Count)
								newSelection = Parent.mItems[index+1];
							else
							{
								// This is the last child of its branch, so the next entry is the
								// parent's following sibling. If the parent has no parent, it is a
								// root, and the next root is used instead.
								SummaryDecodeItem item = (SummaryDecodeItem)Parent.Parent;
								//is this a root summary item??
								if(item != null)
								{
									index = item.mItems.FindIndex(delegate(BaseDecodeItem item2) { return item2 == Parent; });
									//1 from new command??
									if(index + 1 < item.mItems.Count)
										newSelection = item.mItems[index + 1];
								}
								else
								{
									index = mDecodedItems.FindIndex(delegate(SummaryDecodeItem item2) { return item2 == Parent; });
									//is there another summary item that's root??
									if(index + 1 < mDecodedItems.Count)
										newSelection = mDecodedItems[index+1];
								}
							}
						}
					}
					break;
			}

			if(newSelection != null)
			{
				selectedItem.Selected = false;
				newSelection.Selected = true;
				ret = true;
				SendItemSelectedEvent(newSelection);
			}

			return ret;
		}

		/// <summary>
		/// Handles the arrow keys for the selected item. It always returns the base result, so
		/// these keys are not marked as handled here.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool invalidate = false;

			BaseDecodeItem BDI = GetSelectedItem();
			if(BDI != null)
			{
				switch(keyData)
				{
					case Keys.Right:
						if(BDI.GetType() == typeof(SummaryDecodeItem))
						{
							SummaryDecodeItem item = (SummaryDecodeItem)BDI;
							if(!item.Expanded)
							{
								item.Expanded = true;
								SendItemExpandedEvent(item);
							}
							invalidate = true;
						}
						break;
					case Keys.Left:
						try
						{
							// The cast throws for any item that is not a SummaryDecodeItem. The
							// catch block then moves the selection to the item's parent.
							SummaryDecodeItem item = (SummaryDecodeItem)BDI;
							//cur item expanded??
							if(item.Expanded)
							{
								item.Expanded = false;
								SendItemExpandedEvent(item);
							}
							else if(item.Parent != null)
							{
								item.Selected = false;
								item.Parent.Selected = true;
								invalidate = true;
								SendItemSelectedEvent(item.Parent);
							}
							invalidate = true;
						}
						catch(Exception)
						{
							BDI.Selected = false;
							BDI.Parent.Selected = true;
							invalidate = true;
							SendItemSelectedEvent(BDI.Parent);
						}
						break;
					case Keys.Up:
					case Keys.Down:
						try
						{
							// A branch item with a parent is thrown into the catch on purpose, the
							// same as a leaf whose cast fails. Both are then handled by
							// SelectBaseItem, and only roots go to SelectSummaryItem.
							SummaryDecodeItem item = (SummaryDecodeItem)BDI;
							//root item??
							if(item.Parent != null)
								throw new Exception();
							int index = mDecodedItems.FindIndex(delegate(SummaryDecodeItem item2) { return item2 == BDI; });
							invalidate = SelectSummaryItem(index,keyData);
							invalidate = true;
						}
						catch(Exception)
						{
							try
							{
								invalidate = SelectBaseItem(BDI,keyData);
							}
							catch(Exception)
							{
								invalidate = true;
							}

						}
						break;
				}
			}

			if(invalidate)
				Invalidate();			
			return	base.ProcessCmdKey(ref msg,keyData);
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Checks each +/- region in the tree and descends only into expanded branches, because the
		/// regions of hidden items still hold positions from an earlier paint.
		/// </summary>
		private static SummaryDecodeItem  GetButtonClickedItem(BaseDecodeItem item,Point point)
		{
			SummaryDecodeItem ret	= null;
			// The exact type is compared, so only an item whose runtime type is SummaryDecodeItem
			// is treated as a branch.
			if(typeof(SummaryDecodeItem) == item.GetType())
			{
				SummaryDecodeItem sItem	= (SummaryDecodeItem)item;

				if(sItem.mButtonRegion.IsVisible(point))
				{
					return sItem;
				}
				else if(sItem.Expanded)
				{
					for(int i=0;i<sItem.mItems.Count;i++)
					{
						ret				= GetButtonClickedItem(sItem.mItems[i],point);
						if(ret != null)
							return ret;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Returns the first selected item in depth-first order. Collapsed branches are searched
		/// too, so a hidden selected item is still found.
		/// </summary>
		private	static	BaseDecodeItem GetCurrenlySelectedItem(BaseDecodeItem item)
		{
			BaseDecodeItem ret =	null;
			if(item.Selected)
			{
				ret		= item;
			}
			else if(typeof(SummaryDecodeItem) == item.GetType())
			{
				SummaryDecodeItem sItem			= (SummaryDecodeItem)item;
				for(int i=0;i<sItem.mItems.Count && ret == null;i++)
				{
					if(typeof(SummaryDecodeItem) == sItem.mItems[i].GetType())
					{
						ret											= GetCurrenlySelectedItem(sItem.mItems[i]);
					}
					else if(ret == null && sItem.mItems[i].Selected)
					{
						ret											= sItem.mItems[i];
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Returns the first item whose stored text rectangle contains the point, descending only
		/// into expanded branches.
		/// </summary>
		private static BaseDecodeItem HitTest(BaseDecodeItem item, Point point)
		{
			BaseDecodeItem ret	= null;

			if(item.TextContains(point))
			{
				ret = item;
			}
			else if(typeof(SummaryDecodeItem) == item.GetType())
			{
				SummaryDecodeItem sItem = (SummaryDecodeItem)item;
				if(sItem.mExpanded)
				{					
					for(int i=0;i<sItem.mItems.Count && ret == null;i++)
					{
						if(typeof(SummaryDecodeItem) == sItem.mItems[i].GetType())
						{
							ret = HitTest(sItem.mItems[i],point);
						}
						else if(ret == null && sItem.mItems[i].TextContains(point))
						{
							ret = sItem.mItems[i];
						}
					}
				}
			}
			return ret;
		}

		#endregion

		#region Drawing Methods

		/// <summary>
		/// Paints every root from (5,5) and then sets the control's size from the widest row plus a
		/// 40 px margin and from the final Y plus 10 px. These sizes come from the drawing, not
		/// from the control's bounds.
		/// </summary>
		void OnPaint(object sender, PaintEventArgs e)
		{
			mClipBoardText				= new StringBuilder();
			int width					= 0;
			//cant use bounds b/c of scrollbar
			Graphics dc					= e.Graphics;
			SolidBrush sb				= new SolidBrush(this.BackColor);			
			
			dc.FillRectangle(sb,e.ClipRectangle);

			PointF point				= new PointF(5,5);

			int newSize;
			
			foreach(SummaryDecodeItem item in mDecodedItems)
			{
				sb.Color				= item.mColor;
				newSize					= PaintItem(dc,sb,item,ref point);
				width					= width > newSize ? width : newSize;
			}
			sb.Dispose();
			this.Width					= width + 40;
			this.Height					= (int)point.Y + 10;
		}

		/// <summary>
		/// A branch draws its button, a 5 px gap and its text, then its visible children at that
		/// indent. The two subtractions at the end take back the 8 px button and the 5 px gap, so
		/// each level is indented by 13 px. A branch returns its X plus its text width plus 5,
		/// while a leaf returns only its text width.
		/// </summary>
		private int PaintItem(Graphics dc, SolidBrush sb, BaseDecodeItem item, ref PointF point)
		{
			int	width					= 0;

			if(item.Text.Length > 0)
			{
				mClipBoardText.AppendLine(item.Text);
			}

			if(typeof(SummaryDecodeItem) == item.GetType())
			{
				SummaryDecodeItem sItem = (SummaryDecodeItem)item;

				point					= DrawButton(dc,point,sItem);

				point.X					+= 5;

				int newSize				= (int)point.X + DrawString(sItem,dc,sb,ref	point);
				width					= width > (newSize + 5) ? width : (newSize + 5);
				
				if(sItem.mExpanded)
				{
					for(int i=0;i<sItem.mItems.Count;i++)
					{
						newSize			= PaintItem(dc,sb,sItem.mItems[i],ref point);
						width			= width > (newSize + 5) ? width : (newSize + 5);
					}
				}
				point.X					-= 5;
				point.X					-= 8;
			}
			else
			{
				int newSize				= DrawString(item,dc,sb,ref point);
				width					= width > newSize ? width : newSize;
			}
			

			return width;
		}

		/// <summary>
		/// Empty text draws nothing, is not given a text rectangle and does not move Y, so such an
		/// item takes no row.
		/// </summary>
		private int DrawString(BaseDecodeItem item, Graphics dc, SolidBrush sb, ref	PointF point)
		{
			if(item.Text.Length == 0)
				return 0;
						
			dc.DrawString(item.Text,this.Font,sb,point);

			RectangleF rect			= new RectangleF(point,dc.MeasureString(item.Text,this.Font));
			// Storing the rectangle here is what HitTest later reads through TextContains.
			item.TextRect			= rect;
				
			if(item.Selected)
			{										
				dc.DrawRectangle(Pens.Red,
					new Rectangle((int)rect.X,(int)rect.Y,(int)rect.Width,(int)rect.Height+2));
			}

			point.Y					+= mTextHeight;

			// Adds one extra row for each newline in the text. For example, "a\nb" is 3 characters
			// long and 2 once the newline is removed, so one row is added and Y moves down by two
			// rows in total.
			string tmp				= item.Text.Replace("\n","");
			for(int i=0;i<item.Text.Length - tmp.Length;i++)
			{
				point.Y				+= mTextHeight;
			}

			return (int)rect.Width;
		}


		/// <summary>
		/// Draws an 8×8 box 3 px below the text origin and stores it as the click region. A
		/// horizontal bar is always drawn and a vertical bar only when the branch is collapsed, so
		/// the box shows "+" when collapsed and "−" when expanded. Returns the point moved 8 px to
		/// the right.
		/// </summary>
		private PointF DrawButton(Graphics dc, PointF point, SummaryDecodeItem item)
		{
			RectangleF rect			= new RectangleF(point,new SizeF(8,8));
			rect.Y					+= 3;

			//set button region for click event
			item.mButtonRegion		= new Region(rect);

			Brush b					= new LinearGradientBrush(rect,Color.DarkGray,Color.White,
				270f,false);

			dc.FillRectangle(b,rect);
			dc.DrawRectangle(Pens.Gray,rect.X,rect.Y,rect.Width,rect.Height);

			//draw plus
			dc.DrawLine(Pens.Gray,rect.X + 2, rect.Y + 4, rect.X + 6, rect.Y + 4);
			//if !expanded, inner min sign not necessary for plus sign
			if(!item.mExpanded)
			{
				dc.DrawLine(Pens.Gray,rect.X + 4, rect.Y + 2, rect.X + 4, rect.Y + 6);
			}

			point.X					+= 8;

			return point;
		}

		#endregion

		/// <summary>
		/// Gives the first selected item in depth-first order from the roots, or null if no item is
		/// selected.
		/// </summary>
		private BaseDecodeItem GetSelectedItem()
		{
			BaseDecodeItem selectedItem = null;
			//do df dsearch on the items, looking for a BDI that's selected
			for(int i=0;i<mDecodedItems.Count&&selectedItem == null;i++)
				selectedItem = GetCurrenlySelectedItem(mDecodedItems[i]);
			return selectedItem;
		}
	}

}
