/*
 * Draws decoded protocol items as a hex dump, maps each byte's on-screen rectangle back to its
 * item so clicks and selection work, and defines a network-defined result structure and its
 * converters, plus byte and ushort code enums. In RawView, OnPaint walks mDecodedItems
 * recursively: PaintSummaryDecodeItem descends through nested SummaryDecodeItem children, and
 * PaintBaseDecodeItem writes each byte as "XX " while adding its measured rectangle to the item
 * and to every enclosing summary item. A later mouse click hit tests those DataRects through
 * RawContains, so rectangles are only as current as the last paint. Create must run before
 * painting, because it hooks Paint and measures the glyph width and line height that all positions
 * are computed from. HoiResult checks and converts between six parallel arrays held in a
 * StructureWrapper and a protocol HoiResult list of HcResultEx entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Quasavel.Components.TransportLayer.Protocols
{
    #region RawView Class

    /// <summary>
    /// Hex view panel: rows hold mByteWidth bytes, split into groups of 8 with a two-column gap
    /// between groups, and the selected item is outlined in red.
    /// </summary>
    internal class RawView : PanelEx
    {
        //Variables
        private float mTextWidth;
        /// <summary>
        /// Bytes per row. The menu offers 8, 16, 24 or 32, and both the grouping test in
        /// PaintBaseDecodeItem and the width loop in UpdateMaxWindowWidth work in steps of 8.
        /// </summary>
        internal int mByteWidth; // in bytes

        /// <summary>
        /// Measures the first 3 characters of a cell ("XX "), so a rectangle ends right after the
        /// byte's trailing space.
        /// </summary>
        private StringFormat mShortStringFomat;
        /// <summary>
        /// Measures the first 8 characters of a cell that has padding appended, so the rectangle
        /// reaches across the gap that follows an 8-byte group.
        /// </summary>
        private StringFormat mLongStringFomat;

        // Gdiplus Dll Import to allow us to widen the pen.
        [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipWindingModeOutline")]
        private extern static int GdipWindingModeOutline(System.Runtime.InteropServices.HandleRef path, IntPtr matrix, float flatness);

        /// <summary>
        /// Adds a separator and a "Set Byte Width" submenu to the inherited context menu, sizes the
        /// panel for the starting width, and builds both measuring formats.
        /// </summary>
        internal RawView(int byteWidth)
        {
            mByteWidth = byteWidth;

            mContextMenu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
            ToolStripMenuItem byteWidthMenuItem = new System.Windows.Forms.ToolStripMenuItem("Set Byte Width");
            mContextMenu.Items.Add(byteWidthMenuItem);
            byteWidthMenuItem.DropDownItems.Add(this.CreateByteWidthMenuItem(8));
            byteWidthMenuItem.DropDownItems.Add(this.CreateByteWidthMenuItem(16));
            byteWidthMenuItem.DropDownItems.Add(this.CreateByteWidthMenuItem(24));
            byteWidthMenuItem.DropDownItems.Add(this.CreateByteWidthMenuItem(32));

            // The width is measured here with the control's font before Create has run; changing
            // the byte width later measures it again.
            this.UpdateMaxWindowWidth();
            
            // Setup the string formats.
            CharacterRange[] characterRanges = new CharacterRange[] {new CharacterRange(0,3)};
            this.mShortStringFomat = new StringFormat(StringFormatFlags.MeasureTrailingSpaces);
            this.mShortStringFomat.Trimming = StringTrimming.None;
            this.mShortStringFomat.SetMeasurableCharacterRanges(characterRanges);
            // The same array is reused with a longer range for the long format.
            characterRanges[0] = new CharacterRange( 0, 8 );
            this.mLongStringFomat = new StringFormat(StringFormatFlags.MeasureTrailingSpaces);
            this.mLongStringFomat.Trimming = StringTrimming.None;
            this.mLongStringFomat.SetMeasurableCharacterRanges(characterRanges);
        }

        /// <summary>
        /// The Tag carries the width that OnSetByteWidth reads back with an int cast, and the item
        /// matching the current mByteWidth starts checked.
        /// </summary>
        internal ToolStripMenuItem CreateByteWidthMenuItem(int byteWidth)
        {
            ToolStripMenuItem byteWidthMenuItem = new System.Windows.Forms.ToolStripMenuItem(String.Format("{0} Byte Width", byteWidth), null, this.OnSetByteWidth);
            byteWidthMenuItem.Tag = byteWidth;
            byteWidthMenuItem.CheckOnClick = true;
            if (byteWidth == mByteWidth)
            {
                byteWidthMenuItem.CheckState = CheckState.Checked;
            }
            return byteWidthMenuItem;
        }

		/// <summary>
		/// Setting the width resizes the panel to fit a full row, then repaints so rows reflow at
		/// the new width.
		/// </summary>
		public int ByteWidth
		{
			get
			{
				return this.mByteWidth;
			}
			set
			{
				this.mByteWidth = value;
				this.UpdateMaxWindowWidth();
				this.Invalidate();
			}
        }

        /// <summary>
        /// Hooks painting and measures the text metrics used for layout. Line height comes from
        /// "Pp", a string with both a capital and a descender. Width is the measured width of a
        /// single "0", so an x position is a column count times this width.
        /// </summary>
        internal override void Create()
        {
            this.Paint += new System.Windows.Forms.PaintEventHandler(OnPaint);
            Graphics dc = this.CreateGraphics();
            mTextHeight = dc.MeasureString("Pp", this.Font).Height;
            CharacterRange[] characterRanges = new CharacterRange[] { new CharacterRange(0, 1) };
            StringFormat stringFormat = new StringFormat(StringFormatFlags.MeasureTrailingSpaces);
            stringFormat.SetMeasurableCharacterRanges(characterRanges);
            // The 35x200 layout box only needs to hold one glyph; the first region's bounds give
            // the width of one hex digit.
            Region[] regions = dc.MeasureCharacterRanges("0", this.Font, new RectangleF(0, 0, 35, 200), stringFormat);
            mTextWidth = regions[0].GetBounds(dc).Width;

            // Width is measured again now that mTextWidth is known and Paint is hooked.
            this.UpdateMaxWindowWidth();
        }

        /// <summary>
        /// Moves the selection to item: the first selected item found in the tree is cleared, then
        /// item is marked and the view repaints. item must not be null.
        /// </summary>
        internal override void UpdateSelectedItem(BaseDecodeItem item)
        {
            BaseDecodeItem selectedItem = GetSelectedItem();
            if (selectedItem != null)
            {
                selectedItem.Selected = false;
            }
            
            item.Selected = true;
            
            Invalidate();
        }

        //Functions
        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            // A right click only opens the context menu at the cursor and leaves the selection
            // unchanged.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                mContextMenu.Show(this.PointToScreen(e.Location));
            }
            else
            {
                // A left or other click first clears the current selection, then selects whatever
                // leaf lies under the cursor and raises the selection event for it.
                bool invalidate = false;
                
                // First 'Unselect' any currenlty selected items
                BaseDecodeItem itemSelected = GetSelectedItem();
                if (  itemSelected != null )
                {
                    itemSelected.Selected = false;
                }
                
                // Now find our currently selected item and show it as such
                BaseDecodeItem hitTestItem = null;
                // Empty-bodied loop: after each pass the iterator runs HitTest on item i, then
                // increments i, and the condition stops the loop as soon as a hit is found. This
                // leaves the first matching leaf across the top-level items.
                for (int i = 0; i < mDecodedItems.Count && hitTestItem == null; hitTestItem = HitTest(mDecodedItems[i], e.Location), i++)
                {
                }
                
                if (hitTestItem != null)
                {
                    hitTestItem.Selected = true;
                    this.SendItemSelectedEvent(hitTestItem);
                    invalidate = true;
                }

                if (true == invalidate)
                {
                    this.Invalidate();
                }
            }
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Runs when a width entry is clicked. sender's owner must be the "Set Byte Width" item,
        /// and every one of its drop-down entries must be a ToolStripMenuItem for the cast in the
        /// loop to succeed.
        /// </summary>
        private void OnSetByteWidth(object sender, EventArgs e)
        {
            ToolStripMenuItem senderMenuItem = (ToolStripMenuItem)sender;
            ToolStripMenuItem ownerMenu = (ToolStripMenuItem)senderMenuItem.OwnerItem;
            
            // Uncheck all items
            foreach (ToolStripMenuItem menuItem in ownerMenu.DropDownItems)
            {
                // All check marks are cleared first, so only the clicked width stays checked even
                // though CheckOnClick toggles it independently.
                menuItem.CheckState = CheckState.Unchecked;
            }
            
            // Set byte width.
            this.mByteWidth = (int)senderMenuItem.Tag;

            // Check our new item
            senderMenuItem.CheckState = CheckState.Checked;
            
            // The panel is resized before the repaint so the new rows fit.
            this.UpdateMaxWindowWidth();
            
            this.Invalidate();
        }

        //Paint Functions
        private void OnPaint(Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Clipboard text is rebuilt on every paint, holding the same hex and padding that is
            // drawn, with one text line per row.
            mClipBoardText = new System.Text.StringBuilder();

            // lines counts finished rows; bytes is the character column within the row (3 per byte
            // plus 2 after each inner 8-byte group); bytesPerLineProcessed counts bytes in the
            // current row. All three carry over between items, so items pack continuously across
            // rows.
            int lines = 0, bytes = 0, bytesPerLineProcessed = 0;
            Graphics dc = e.Graphics;

            //Erase Background
            System.Drawing.SolidBrush bb = new SolidBrush(BackColor);
            // The whole clip area is cleared with the background colour before anything is drawn.
            dc.FillRectangle(bb, e.ClipRectangle);

            PointF point = new PointF(5f, 5f);
            bb.Dispose();

            // Every top-level entry is cast to SummaryDecodeItem, so a plain BaseDecodeItem at the
            // top level throws InvalidCastException.
            foreach (SummaryDecodeItem item in mDecodedItems)
            {
                // Each top-level item gets its own path and starts the helper stack, so every byte
                // drawn beneath it also adds a rectangle to it.
                GraphicsPath gp = new GraphicsPath();
                List<GraphicsHelper> helper = new List<GraphicsHelper>();
                helper.Add(new GraphicsHelper(item, gp));
                item.DataRects.Clear();
                PaintSummaryDecodeItem(dc, helper, item, ref point, ref lines, ref bytes, ref bytesPerLineProcessed); 
            }
            
            lines++;
            Height = (int)(lines * mTextHeight) + 10;
        }

        /// <summary>
        /// Paints the children of item in order using item's colour. A nested summary child is
        /// pushed onto helper, its own Data is drawn, its children are painted by recursion, and
        /// then it is popped. Ancestors stay on helper, so each of them collects the rectangles of
        /// all bytes beneath it. The outline at the end is drawn for whichever item is on top of
        /// helper, which is item itself.
        /// </summary>
        private void PaintSummaryDecodeItem(Graphics dc, List<GraphicsHelper> helper, SummaryDecodeItem item, ref PointF point, ref int lines, ref int bytes, ref int bytesPerLineProcessed)
        {
            SolidBrush bb = new SolidBrush(item.mColor);
            for (int i = 0; i < item.mItems.Count; i++)
            {
                // Each child's rectangles are rebuilt during this paint, so hit testing uses
                // positions from the latest layout.
                item.mItems[i].DataRects.Clear();


                // if our item is a SummaryDecodeItem then we recurse
                if (item.mItems[i].GetType() == typeof(SummaryDecodeItem))
                {
                    GraphicsHelper gh = new GraphicsHelper((SummaryDecodeItem)item.mItems[i], new GraphicsPath());
                    helper.Add(gh);

                    if (item.mItems[i].Data != null && item.mItems[i].Data.Length > 0)
                    {
                        // moreToCome is true when another sibling follows; PaintBaseDecodeItem
                        // uses it when choosing how far the rectangle at an 8-byte group gap
                        // extends.
                        this.PaintBaseDecodeItem(dc, bb, helper, (BaseDecodeItem)item.mItems[i], ref lines, ref bytes, ref bytesPerLineProcessed, (i + 1 < item.mItems.Count) ? true : false);
                    }

                    this.PaintSummaryDecodeItem(dc, helper, (SummaryDecodeItem)item.mItems[i], ref point, ref lines, ref bytes, ref bytesPerLineProcessed);

                    helper.Remove(gh);
                }
                else if (item.mItems[i].Data != null)
                {
                    // A leaf with a null Data array is skipped here. A zero-length array reaches
                    // PaintBaseDecodeItem, which draws nothing for it.
                    this.PaintBaseDecodeItem(dc, bb, helper, (BaseDecodeItem)item.mItems[i], ref lines, ref bytes, ref bytesPerLineProcessed, (i + 1 < item.mItems.Count) ? true : false);
                }
                else if (item.mItems[i].Selected == true && item.mItems[i].BuddyItem != null)
                {
                    // Outline the data of the buddy item in place of our own.
                    GraphicsPath buddyPath = new GraphicsPath();
                    // A selected child with no Data of its own has its buddy's rectangles outlined
                    // instead. These are the rectangles the buddy got when it was last painted; if
                    // the buddy comes later in this pass, its list was cleared or rebuilt only
                    // once its own turn came.
                    foreach (RectangleF rect in item.mItems[i].BuddyItem.DataRects)
                    {
                        buddyPath.AddRectangle(rect);
                    }
                    // GdipWindingModeOutline takes the native path handle, which is read from
                    // GraphicsPath's private nativePath field through reflection and wrapped in a
                    // HandleRef.
                    System.Runtime.InteropServices.HandleRef buddyHr = new System.Runtime.InteropServices.HandleRef(
                        buddyPath,
                        (IntPtr)buddyPath.GetType().GetField("nativePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(
                        buddyPath));
                    GdipWindingModeOutline(buddyHr, IntPtr.Zero, 0.25F);
                    Pen buddyPen = new Pen(Color.Red, 1);
                    dc.DrawPath(buddyPen, buddyPath);
                    buddyPen.Dispose();
                }

                // point.Y moves down one line per child. Drawing positions are computed from lines
                // instead, so this value does not place any text.
                point.Y += mTextHeight;
            }

            // Draw our Summary item and its Data
            // Draw our summary item bounding box if need be
            if (helper.Count > 0 && helper[helper.Count - 1].mItem.Selected == true)
            {
                // Uses the path collected for the top of helper, which holds the rectangles of
                // every byte drawn beneath this summary item. The outline call changes that path
                // in place before it is drawn.
                GraphicsHelper gh = helper[helper.Count - 1];
                // Create a System.Runtime.InteropServices.HandleRef that will widen our pen. This allows us to paint a less
                // solid line that easier to distinguish as a selected item.
                System.Runtime.InteropServices.HandleRef hr = new System.Runtime.InteropServices.HandleRef(
                    gh.mPath,
                    (IntPtr)gh.mPath.GetType().GetField("nativePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(
                    gh.mPath));
                // A value of 0.25F means the average width of our pen is 25% of the nominal width of our widest pen. So our outline will be 3/4's the size of our bounding rectangle
                GdipWindingModeOutline(hr, IntPtr.Zero, 0.25F);
                Pen pen = new Pen(Color.Red, 1);
                dc.DrawPath(pen, gh.mPath);
                pen.Dispose();
            }
        }

        /// <summary>
        /// For each byte, the column is derived from the shared counters. The byte is drawn as "XX
        /// " and appended to the clipboard text. Its rectangle is measured, added to item and to
        /// every summary item on helper, and added to their paths. Then the counters advance:
        /// padding after each full 8-byte group inside a row, and a wrap when the row is full.
        /// </summary>
        private void PaintBaseDecodeItem(Graphics dc, SolidBrush sb, List<GraphicsHelper> helper, BaseDecodeItem item, ref int lines, ref int bytes, ref int bytesPerLineProcessed, bool moreToCome)
        {
            if (item.Data != null && item.Data.Length > 0)
            {
                PointF point;
                GraphicsPath drawingPath = new GraphicsPath();

                for (int i = 0; i < item.Data.Length; i++)
                {
                    // Draw our bytes
                    point = new PointF(5 + (bytes * mTextWidth), 5 + (lines * mTextHeight));
                    String theString = String.Format("{0:X2} ", item.Data[i]);
                    mClipBoardText.Append(theString);

                    dc.DrawString(theString, Font, sb, point);

                    // Add this rect
                    bytes += (2 + 1);
                    bytesPerLineProcessed++;
                    item.DataRects.Add( this.InsertRect(theString, point, dc, drawingPath, this.mShortStringFomat) );
                    foreach (GraphicsHelper gh in helper)
                    {
                        gh.mItem.DataRects.Add( this.InsertRect(theString, point, dc, gh.mPath, this.mShortStringFomat) );
                    }

                    // Padding is added only between groups inside a row. With width 16, after the
                    // 8th byte (8 < 16 and 8 % 8 == 0) a gap is added. After the 16th byte the row
                    // is full, so it wraps instead. With width 8 no gap is ever added.
                    if (bytesPerLineProcessed < this.mByteWidth && (bytesPerLineProcessed % 8) == 0)
                    {
                        // Add some padding
                        dc.DrawString("  ", Font, sb, point);
                        mClipBoardText.Append("  ");
                        // If the next byte is the last byte then we need to mark this rect as a long string rect
                        if (item.Data.Length >= (i + 1))
                        {
                            // delimiter is true when this byte is the item's last. It is then
                            // cleared if more siblings follow and the item is not selected, so the
                            // rectangle spans the gap and joins the next item's bytes.
                            bool delimiter = ((item.Data.Length == (i + 1)) ? true : false);
                            if (moreToCome == true && item.Selected == false)
                            {
                                // this is not our last byte AND there are more bytes coming we dont need a delimiter
                                delimiter = false;
                            }

                            // Eight spaces are appended so the long format's 8-character range
                            // falls inside the string. That range covers the hex pair, its space
                            // and the gap columns, reaching toward the next group.
                            theString += "        ";
                            item.DataRects.Add( this.InsertRect(theString, point, dc, drawingPath, ((bool)delimiter ? this.mShortStringFomat : this.mLongStringFomat)) );
                            foreach (GraphicsHelper gh in helper)
                            {
                                gh.mItem.DataRects.Add( this.InsertRect(theString, point, dc, gh.mPath, ((bool)delimiter ? this.mShortStringFomat : this.mLongStringFomat)) );
                            }
                        }
                        // Two gap columns, matching the "  " appended to the clipboard text.
                        bytes += 2;
                    }

                    // When a row holds mByteWidth bytes the column and byte counters reset and the
                    // row count advances. Items wrap mid-data, so one item's rectangles can span
                    // several rows.
                    if (bytesPerLineProcessed == this.mByteWidth)
                    {
                        bytes = 0;
                        bytesPerLineProcessed = 0;
                        lines++;
                        mClipBoardText.AppendLine();
                    }
                }

                // Only leaf items outline their own path here. Summary items are outlined from
                // their helper paths in PaintSummaryDecodeItem, so a selected summary is not drawn
                // twice.
                if (item.Selected == true && item.GetType() != typeof(SummaryDecodeItem))
                {
                    // Create a System.Runtime.InteropServices.HandleRef that will widen our pen. This allows us to paint a less
                    // solid line that easier to distinguish as a selected item.
                    System.Runtime.InteropServices.HandleRef hr = new System.Runtime.InteropServices.HandleRef(
                        drawingPath,
                        (IntPtr)drawingPath.GetType().GetField("nativePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(
                        drawingPath));
                    // A value of 0.25F means the average width of our pen is 25% of the nominal width of our widest pen. So our outline will be 3/4's the size of our bounding rectangle
                    GdipWindingModeOutline(hr, IntPtr.Zero, 0.25F);
                    Pen pen = new Pen(Color.Red,1);
                    dc.DrawPath(pen, drawingPath);
                    pen.Dispose();
                }
            }
        }

        /// <summary>
        /// Sizes the panel to a full row. A template is built with one "00 00 00 00 00 00 00 00   "
        /// group (26 characters) per 8 bytes of width and trimmed. A trailing "0" is added, the
        /// result is measured, and 5 pixels are added for the margin plus 5 more per group. For
        /// width 16: 52 characters, trimmed to 49, plus "0" gives 50; Width = 5 + ceil(measured) +
        /// 10.
        /// </summary>
        private void UpdateMaxWindowWidth()
        {
            Graphics dc = this.CreateGraphics();
            StringFormat stringFormat = new StringFormat(StringFormatFlags.NoWrap);
            String temp = String.Empty;
            // Counts groups by stepping down from mByteWidth by 8, so any width that is not a
            // multiple of 8 still gets a whole extra group.
            for (int i = mByteWidth; i > 0; i -= 8)
            {
                temp += "00 00 00 00 00 00 00 00   ";
            }
          
            temp = temp.Trim();
            // Add one to the string length otherwise we compute a value that is a tad too small and word wrapping becomes a problem
            temp += "0";
            
            CharacterRange[] characterRanges = new CharacterRange[] { new CharacterRange(0, temp.Length) };
            stringFormat.SetMeasurableCharacterRanges(characterRanges);
            // The 20000-pixel layout box and the NoWrap format let the full row be measured on one
            // line.
            Region[] regions = dc.MeasureCharacterRanges(temp, this.Font, new RectangleF(0, 0, 20000, 500), stringFormat);
            this.Width = 5 + (int)Math.Ceiling( regions[0].GetBounds(dc).Width );

            for (int i = mByteWidth; i > 0; i -= 8)
            {
                this.Width += 5;
            }
        }
        
        /// <summary>
        /// Searches only inside summary items, depth-first, and returns the first leaf whose
        /// RawContains accepts the point. Summary items themselves are never returned. A leaf
        /// passed in directly gives null.
        /// </summary>
        private static BaseDecodeItem HitTest(BaseDecodeItem item, Point point)
        {
            BaseDecodeItem result = null;
            if ( typeof(SummaryDecodeItem) == item.GetType() )
            {
                SummaryDecodeItem si = (SummaryDecodeItem)item;
                for (int i = 0; i < si.mItems.Count && result == null; i++)
                {
                    if (typeof(SummaryDecodeItem) == si.mItems[i].GetType())
                    {
                        result = HitTest(si.mItems[i], point);
                    }
                    else if (result == null && si.mItems[i].RawContains(point))
                    {
                        result = si.mItems[i];
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same iterator-driven loop as the click hit test: it stops at the first top-level item
        /// whose tree holds a selected item.
        /// </summary>
        private BaseDecodeItem GetSelectedItem()
        {
            BaseDecodeItem result = null;
            for (int i = 0; i < mDecodedItems.Count && result == null; result = GetCurrenlySelectedItem(mDecodedItems[i]), i++)
            {
            }

            return result;
        }

        /// <summary>
        /// Returns item when it is selected, otherwise the first selected descendant depth-first.
        /// Unlike HitTest, this can return a summary item.
        /// </summary>
        private static BaseDecodeItem GetCurrenlySelectedItem(BaseDecodeItem item)
        {
            BaseDecodeItem result = null;
            if (item.Selected == true)
            {
                result = item;
            }
            else if ( typeof(SummaryDecodeItem) == item.GetType() )
            {
                SummaryDecodeItem si = (SummaryDecodeItem)item;
                for (int i = 0; i < si.mItems.Count && result == null; i++)
                {
                    if (typeof(SummaryDecodeItem) == si.mItems[i].GetType())
                    {
                        result = GetCurrenlySelectedItem(si.mItems[i]);
                    }
                    else if (result == null && si.mItems[i].Selected == true)
                    {
                        result = si.mItems[i];
                    }
                }                
            }
            return result;
        }

        /// <summary>
        /// Measures the given character range of text at point inside a 400x400 box and takes the
        /// bounds of the first region. The rectangle is shifted 5 left and 3 up and made 3 taller,
        /// then added to gp. If measuring throws, the exception is swallowed and a zero rectangle
        /// is returned; callers still add it to DataRects, but nothing is added to the path.
        /// </summary>
        private RectangleF InsertRect(String text, PointF point, Graphics dc, GraphicsPath gp, StringFormat sf)
        {
            RectangleF rectF = new RectangleF();
            try
            {
                Region[] regions2 = dc.MeasureCharacterRanges(text, Font, new RectangleF(point, new SizeF(400, 400)), sf);
                rectF = regions2[0].GetBounds(dc);
                rectF.X -= 5;
                rectF.Y -= 3;
                rectF.Height += 3;

                gp.AddRectangle(rectF);
            }
            catch (Exception)
            {
            }
            return rectF;
        }
        
        #region GraphicsHelper Class

        /// <summary>
        /// Pairs a summary item with the path that collects the rectangles of all bytes painted
        /// beneath it during one paint pass, so its selection outline can be drawn as one shape.
        /// </summary>
        class GraphicsHelper
        {
            internal SummaryDecodeItem mItem;
            internal GraphicsPath mPath;

            internal GraphicsHelper(SummaryDecodeItem item, GraphicsPath path)
            {
                mItem = item;
                mPath = path;
            }
        }

        #endregion
    }

    #endregion

    #region class NetworkDefinedType

    /// <summary>
    /// COM-visible container for network-defined types and their event arguments.
    /// </summary>
    [Guid("05A80802-60DF-4EE1-BF6F-4A889D1A7252")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class NetworkDefinedType
    {
        public enum TypeIndex : int
        {
            /// <summary>
            /// Written as mNetworkTypeIndex in HoiResult's constructors and, cast to byte, as
            /// NetworkTypeIndex when building a StructureWrapper.
            /// </summary>
            HoiResult = 2,
        }

        /// <summary>
        /// Structure name passed to the base StructureWrapper constructor and used in validation
        /// messages.
        /// </summary>
        public static readonly String sHoiResult = "NetworkType::HoiResult";
        /// <summary>
        /// Structure wrapper of six parallel arrays. Element i of every array together describes
        /// one result entry: module, node and object ids, an interface id byte, an action id and an
        /// error code.
        /// </summary>
        public class HoiResult : Quasavel.Components.TransportLayer.Protocols.StructureWrapper
        {
            /// <summary>
            /// Each *Position constant is the index into GetMembers; the constructors add members
            /// in this same order, so the two must stay in step.
            /// </summary>
            private const int NumberOfMembers = 6;

            private const string ModuleIdsMemberName = "ModuleIds";
            private const int ModuleIdsMemberPosition = 0;

            private const string NodeMemberIdsName = "NodeIds";
            private const int NodeMemberIdsPosition = 1;

            private const string ObjectIdsMemberName = "ObjectIds";
            private const int ObjectIdsMemberPosition = 2;

            private const string InterfaceIdsMemberName = "InterfaceIds";
            private const int InterfaceIdsMemberPosition = 3;

            private const string ActionIdsMemberName = "ActionIds";
            private const int ActionIdsMemberPosition = 4;

            private const string ErrorCodesMemberName = "ErrorCodes";
            private const int ErrorCodesMemberPosition = 5;

            /// <summary>
            /// Adds six empty arrays of the expected element types, in position order, so an empty
            /// structure passes the same checks as a populated one.
            /// </summary>
            public HoiResult()
                : base(sHoiResult)
            {
                this.mNetworkType = true;
                this.mNetworkTypeIndex = (int)NetworkDefinedType.TypeIndex.HoiResult;

                this.AddMember(new ushort[0], ModuleIdsMemberName);
                this.AddMember(new ushort[0], NodeMemberIdsName);
                this.AddMember(new ushort[0], ObjectIdsMemberName);
                this.AddMember(new byte[0], InterfaceIdsMemberName);
                this.AddMember(new ushort[0], ActionIdsMemberName);
                this.AddMember(new ushort[0], ErrorCodesMemberName);
            }

            /// <summary>
            /// Checks s before copying anything: exactly six members, the expected array type at
            /// each position, and every length equal to the ModuleIds length. For example, 3 module
            /// ids with 2 node ids throws naming NodeIds. Only after all checks pass are the
            /// members added in position order.
            /// </summary>
            public HoiResult(StructureWrapper s) : base(sHoiResult)
            {
                mNetworkType = true;
                mNetworkTypeIndex = (int)NetworkDefinedType.TypeIndex.HoiResult;

                Object[] objects = s.GetMembers();
                if (objects.Length != NumberOfMembers)
                {
                    // The count error uses NodeIds as the parameter name.
                    throw new ArgumentException(String.Format("Invalid number of arrays in structure. A {0} is defined to have 6 arrays all of the same length. Refer to EPS00-003-01 for details.", sHoiResult), NodeMemberIdsName);
                }

                if (objects[ModuleIdsMemberPosition].GetType() != typeof(ushort[]))
                {
                    throw new ArgumentException("Invalid type.", ModuleIdsMemberName);
                }
                if (objects[NodeMemberIdsPosition].GetType() != typeof(ushort[]))
                {
                    throw new ArgumentException("Invalid type.", NodeMemberIdsName);
                }
                if (objects[ObjectIdsMemberPosition].GetType() != typeof(ushort[]))
                {
                    throw new ArgumentException("Invalid type.", ObjectIdsMemberName);
                }
                if (objects[InterfaceIdsMemberPosition].GetType() != typeof(byte[]))
                {
                    throw new ArgumentException("Invalid type.", InterfaceIdsMemberName);
                }
                if (objects[ActionIdsMemberPosition].GetType() != typeof(ushort[]))
                {
                    throw new ArgumentException("Invalid type.", ActionIdsMemberName);
                }
                if (objects[ErrorCodesMemberPosition].GetType() != typeof(ushort[]))
                {
                    throw new ArgumentException("Invalid type.", ErrorCodesMemberName);
                }

                int count = ((ushort[])objects[ModuleIdsMemberPosition]).Length;
                if (((ushort[])objects[NodeMemberIdsPosition]).Length != count)
                {
                    throw new ArgumentException("Invalid number of array elements.", NodeMemberIdsName);
                }
                if (((ushort[])objects[ObjectIdsMemberPosition]).Length != count)
                {
                    throw new ArgumentException("Invalid number of array elements.", ObjectIdsMemberName);
                }
                if (((byte[])objects[InterfaceIdsMemberPosition]).Length != count)
                {
                    throw new ArgumentException("Invalid number of array elements.", InterfaceIdsMemberName);
                }
                if (((ushort[])objects[ActionIdsMemberPosition]).Length != count)
                {
                    throw new ArgumentException("Invalid number of array elements.", ActionIdsMemberName);
                }
                if (((ushort[])objects[ErrorCodesMemberPosition]).Length != count)
                {
                    throw new ArgumentException("Invalid number of array elements.", ErrorCodesMemberName);
                }

                this.AddMember(objects[ModuleIdsMemberPosition], ModuleIdsMemberName);
                this.AddMember(objects[NodeMemberIdsPosition], NodeMemberIdsName);
                this.AddMember(objects[ObjectIdsMemberPosition], ObjectIdsMemberName);
                this.AddMember(objects[InterfaceIdsMemberPosition], InterfaceIdsMemberName);
                this.AddMember(objects[ActionIdsMemberPosition], ActionIdsMemberName);
                this.AddMember(objects[ErrorCodesMemberPosition], ErrorCodesMemberName);
            }

            /// <summary>
            /// Runs the same six checks as the constructor, then zips the arrays by index. Entry i
            /// gets a HarpAddress built from the module, node and object ids, plus the interface
            /// id, the action id and the error code cast to HcResult. Empty arrays give an empty
            /// result.
            /// </summary>
            public static Quasavel.Components.TransportLayer.Protocols.HoiResult ConvertNetworkTypeHoiResultStructToProtocolHoiResult(StructureWrapper structure)
            {
                Quasavel.Components.TransportLayer.Protocols.HoiResult hoiResult = new Quasavel.Components.TransportLayer.Protocols.HoiResult();

                Object[] objects = structure.GetMembers();
                if (objects.Length != NumberOfMembers)
                {
                    throw new ArgumentException(String.Format("Invalid number of arrays in structure. A {0} is defined to have 6 arrays all of the same length. Refer to EPS00-003-01 for details.", sHoiResult), NodeMemberIdsName);
                }

                if (objects[ModuleIdsMemberPosition].GetType() != typeof(ushort[]))
                {
                    throw new ArgumentException("Invalid type.", ModuleIdsMemberName);
                }
                if (objects[NodeMemberIdsPosition].GetType() != typeof(ushort[]))
                {
                    throw new ArgumentException("Invalid type.", NodeMemberIdsName);
                }
                if (objects[ObjectIdsMemberPosition].GetType() != typeof(ushort[]))
                {
                    throw new ArgumentException("Invalid type.", ObjectIdsMemberName);
                }
                if (objects[InterfaceIdsMemberPosition].GetType() != typeof(byte[]))
                {
                    throw new ArgumentException("Invalid type.", InterfaceIdsMemberName);
                }
                if (objects[ActionIdsMemberPosition].GetType() != typeof(ushort[]))
                {
                    throw new ArgumentException("Invalid type.", ActionIdsMemberName);
                }
                if (objects[ErrorCodesMemberPosition].GetType() != typeof(ushort[]))
                {
                    throw new ArgumentException("Invalid type.", ErrorCodesMemberName);
                }

                ushort[] mids = (ushort[])objects[ModuleIdsMemberPosition];
                ushort[] nids = (ushort[])objects[NodeMemberIdsPosition];
                ushort[] oids = (ushort[])objects[ObjectIdsMemberPosition];
                byte[] iids = (byte[])objects[InterfaceIdsMemberPosition];
                ushort[] aids = (ushort[])objects[ActionIdsMemberPosition];
                ushort[] erroCodes = (ushort[])objects[ErrorCodesMemberPosition];

                int count = mids.Length;
                if (nids.Length != count)
                {
                    throw new ArgumentException("Invalid number of array elements.", NodeMemberIdsName);
                }
                if (oids.Length != count)
                {
                    throw new ArgumentException("Invalid number of array elements.", ObjectIdsMemberName);
                }
                if (iids.Length != count)
                {
                    throw new ArgumentException("Invalid number of array elements.", InterfaceIdsMemberName);
                }
                if (aids.Length != count)
                {
                    throw new ArgumentException("Invalid number of array elements.", ActionIdsMemberName);
                }
                if (erroCodes.Length != count)
                {
                    throw new ArgumentException("Invalid number of array elements.", ErrorCodesMemberName);
                }

                for (int i = 0; i < count; i++)
                {
                    // The ushort error code is cast straight to HcResult without checking that the
                    // value is defined.
                    hoiResult.Add(new HcResultEx(new HarpAddress(mids[i], nids[i], oids[i]), iids[i], aids[i], (HcResult)erroCodes[i]));
                }

                return hoiResult;
            }

            /// <summary>
            /// Reverse of the conversion above. Each entry's fields are split into six lists and
            /// added unnamed in position order, so the output passes the position-based checks when
            /// it is read back. The structure is marked non-global and network defined, with the
            /// HoiResult type index.
            /// </summary>
            public static StructureWrapper ConvertProtocolHoiResultToNetworkTypeHoiResultStruct(Quasavel.Components.TransportLayer.Protocols.HoiResult result)
            {
                StructureWrapper structure = new StructureWrapper(sHoiResult);
                structure.IsGlobal = false;
                structure.IsNetworkDefinedType = true;
                structure.NetworkTypeIndex = (byte)NetworkDefinedType.TypeIndex.HoiResult;

                List<ushort> mids = new List<ushort>();
                List<ushort> nids = new List<ushort>();
                List<ushort> oids = new List<ushort>();
                List<byte> iids = new List<byte>();
                List<ushort> aids = new List<ushort>();
                List<ushort> erroCodes = new List<ushort>();

                foreach(HcResultEx hcResult in result)
                {
                    mids.Add(hcResult.Address.ModuleID);
                    nids.Add(hcResult.Address.NodeID);
                    oids.Add(hcResult.Address.ObjectID);
                    iids.Add(hcResult.InterfaceId);
                    aids.Add(hcResult.ActionId);
                    // The HcResult value is narrowed to ushort to match the ErrorCodes array type.
                    erroCodes.Add((ushort)hcResult.Result);
                }

                structure.AddMember(mids.ToArray());
                structure.AddMember(nids.ToArray());
                structure.AddMember(oids.ToArray());
                structure.AddMember(iids.ToArray());
                structure.AddMember(aids.ToArray());
                structure.AddMember(erroCodes.ToArray());

                return structure;
            }
        }

        /// <summary>
        /// This class is used when we receive indications of network defined types. 
        /// </summary>
        [Guid("0A4F4814-818B-4855-8498-D56376A74B9F")]
        [ClassInterface(ClassInterfaceType.AutoDual)]
        [ComVisible(true)]
        public class HoiResultEventArgs : EventArgs
        {
            /// <summary>
            /// Result held by the event; it is set from a new HoiResult built through the
            /// constructor that takes an existing HoiResult.
            /// </summary>
            private Quasavel.Components.TransportLayer.Protocols.HoiResult mHoiResult;

            public HoiResultEventArgs(Quasavel.Components.TransportLayer.Protocols.HoiResult param)
            {
                this.mHoiResult = new Quasavel.Components.TransportLayer.Protocols.HoiResult(param);
            }

            public Quasavel.Components.TransportLayer.Protocols.HoiResult Result
            {
                get
                {
                    return (mHoiResult);
                }
                internal set
                {
                    mHoiResult = value;
                }
            }

            /// <summary>
            /// A null argument throws ArgumentException naming "e". Otherwise a new HoiResult is
            /// built from Result, so the caller does not get the stored instance.
            /// </summary>
            public static implicit operator Quasavel.Components.TransportLayer.Protocols.HoiResult(HoiResultEventArgs e)
            {
                if (e == null)
                {
                    throw new ArgumentException("Parameter cannot be null.", "e");
                }
                return new Quasavel.Components.TransportLayer.Protocols.HoiResult(e.Result);
            }

            /// <summary>
            /// Same conversion as the implicit operator, callable by name.
            /// </summary>
            public static Quasavel.Components.TransportLayer.Protocols.HoiResult ToEventTestStruct(HoiResultEventArgs e)
            {
                if (e == null)
                {
                    throw new ArgumentException("Parameter cannot be null.", "e");
                }
                return new Quasavel.Components.TransportLayer.Protocols.HoiResult(e.Result);
            }
        }
    }

    #endregion

    #region Enumeration ConnectionIntent

    /// <summary>
    /// ushort codes; each client-facing name at the end shares the value of the intent above it.
    /// </summary>
    [ComVisible(false)]
    public enum ConnectionIntent : ushort
    {
        Controller  = 0x1111,   /// The node wants to use the HARP network as a regular HARP protocol
        Service     = 0x3333,
        Monitor     = 0x2222,   /// A HCC has reason to think that someone else is controlling the HARP
                                /// network, but that the node will continue to use HARP. The node
                                /// will facilitate backoff messages such that wires do not overlap.
                                /// Node will continue to be a bus member, but will not initiate messages

        // The names the client uses for the same intents: running a program controls the
        // network, administration is service, identification only watches.
        ExecutableProgram = Controller,
        /// <summary>
        /// Shares Service's value (0x3333), so either name compares equal to the other.
        /// </summary>
        ExecuteAdmin = Service,
        /// <summary>
        /// Shares Monitor's value (0x2222). With shared values, Enum.ToString on such a value may
        /// return either name.
        /// </summary>
        Identification = Monitor
    }

    #endregion

    #region Enumeration ConnectionCommands

    /// <summary>
    /// Byte command codes. The last two names are aliases that compare equal to NodeId and Intent.
    /// </summary>
    [ComVisible(false)]
    public enum ConnectionCommand : byte
    {
        NodeId = 0x01,
        Intent = 0x02,
        KeepAlive = 0x03,        /// This packet allows the Host and Node to check that the remote endpoint is 
                                ///    still actually there
                                ///    
                                /// Operating system tries to ping this network node periodically, but as it 
                                /// is behind a switch/router the OS has to guess time between the pings. If 
                                /// OS and network node are in separate threads it is sometimes possible that
                                /// network node does not respond to OS ping. If that happens, OS will 
                                /// disconnect the network node
                                /// 
                                /// Each socket over HARPnet has a keepalive timer. AN OS service may 
                                /// allow the keepalive timer to have a higher priority than a regular 
                                /// packet transmit
                                /// 
        KeepAliveTimeout = 0x04, /// Dealing with KeepAliveTimeout will prevent wires from being left open
                                /// or half-open sockets
                                /// OS service is free to decide how long it will try to reestablish a connection

        // Other names the parts use for the same commands.
        NodeIdRequest = NodeId,
        /// <summary>
        /// Same value as Intent (0x02).
        /// </summary>
        ConnectionIntent = Intent

    }

    #endregion

    #region Enumeration ConnectionType

    [ComVisible(false)]
    public enum ConnectionType : byte
    {
        Request          = 0x10,   /// Tells the server that they should stop trying to send the node any more messages 
                                   ///    for the time being
                                   ///    
                                   /// Disconnect request will have extra information that tell whether the disconnect 
                                   /// request was accepted. If this request is refused, OS service will broadcast the 
                                   /// disconnect/release request again after the releasing node has sent some traffic.
                                   ///    
        Response         = 0x11,   /// response to the tell the client that they are disconnected
        /// <summary>
        /// Byte code; no comment or use here gives its meaning.
        /// </summary>
        Error            = 0xa0
    }

    #endregion

    #region Enumeration HarpTransportableProtocols

    /// <summary>
    /// This enumeration is shared between the network and transport layers. The 
    /// transport layer uses it to demultiplex packets to the proper layer.
    /// 
    /// 255 is not defined in the C++ implementation. Take care when updating if
    /// this enumeration is moved, or if the C++ implementation changes.
    /// </summary>
    [ComVisible(false)]
    public enum HarpTransportableProtocol : byte
    {
        /// <summary>
        /// Byte codes used to route packets. NotDefined and the entries after it are not in numeric
        /// order, so ordering comparisons against Last do not cover them.
        /// </summary>
        Hoi2            = 0x02,
        Registration2   = 0x03,
        Last            = 0x04,
        NotDefined      = 0xff,
        /// <summary>
        /// Keys of the log viewer's (014) colour table that no packet carries; values of their own,
        /// as the table holds each name once.
        /// </summary>
        ConnectionProtocol2 = 0x05,
        HarpProtocolLayerHealthStatus = 0x06
    }

    #endregion
}
