using System.Drawing;
using System.Diagnostics;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.Protocols {

	/// <summary>Represents a decode item.</summary>
	[DebuggerDisplay("{mText}")]
	public class BaseDecodeItem {

		#region Public Ctor
		/// <summary>
		/// These fields are hidden in the debugger because the DebuggerDisplay attribute already
		/// shows mText.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte[] mData = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string mText = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool mSelected;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		RectangleF mTextRect;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		List<RectangleF> mDataRects;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		BaseDecodeItem mBuddyItem = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		BaseDecodeItem mParent = null;

		/// <summary>
		/// The private parameterless constructor forces every instance through the public one, so
		/// mTextRect and mDataRects are always initialized.
		/// </summary>
		BaseDecodeItem() { }

		/// <summary>Initialize an instance of the BaseDecodeItem class.</summary>
		/// <param name="data">The decode item data.</param>
		/// <param name="text">The decode item text.</param>
		public BaseDecodeItem(byte[] data, string text) {
			mText = text;
			// The caller's array is kept by reference, so later changes to it show through Data.
			mData = data; ;
			mSelected = false;
			mTextRect = new RectangleF();
			// This list starts empty and is filled with the rectangles where the raw bytes were
			// drawn. RawContains hit-tests against it.
			mDataRects = new List<RectangleF>();
		}

		internal string Text {
			get { return mText; }
			set { mText = value; }
		}
		internal byte[] Data {
			get { return mData; }
		}
		internal bool Selected {
			get { return mSelected; }
			set { mSelected = value; }
		}

		internal RectangleF TextRect {
			get { return mTextRect; }
			set { mTextRect = value; }
		}

		/// <summary>
		/// RectangleF.Contains counts the left and top edges as inside but not the right and bottom
		/// edges.
		/// </summary>
		internal bool TextContains(Point point) {
			return mTextRect.Contains(point);
		}

		internal List<RectangleF> DataRects {
			get { return mDataRects; }
		}

		/// <summary>
		/// Returns true if any drawn data rectangle holds the point, and false when no rectangles
		/// have been recorded yet.
		/// </summary>
		internal bool RawContains(Point point) {
			foreach (RectangleF rect in mDataRects) {
				if (rect.Contains(point))
					return true;
			}
			return false;
		}

		/// <summary>Gets/Sets a reference to the item that contains additional information about this item. </summary>
		/// <value>Reference to its companion decode information.</value>
		public BaseDecodeItem BuddyItem {
			get { return mBuddyItem; }
			set { mBuddyItem = value; }
		}
		/// <summary>Gets/Sets the item that contains this item. </summary>
		/// <value>Reference to the parent item.</value>
		internal BaseDecodeItem Parent {
			get { return mParent; }
			set { mParent = value; }
		}
		#endregion
	}

	/// <summary>Represents decoded data that can contain sub/detail decode items.</summary>
	public class SummaryDecodeItem : BaseDecodeItem {

		#region Public Ctor
		/// <summary>
		/// Child items are kept in insertion order. Add sets each child's Parent to this summary.
		/// </summary>
		internal List<BaseDecodeItem> mItems;
		internal Color mColor;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal bool mExpanded;
		/// <summary>
		/// A Region wraps a GDI+ handle, and every summary item creates one.
		/// </summary>
		internal Region mButtonRegion;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object mTag;

		/// <summary>Initialize an instance of the SummaryDecodeItem class.</summary>
		/// <param name="text">The decode item text.</param>
		/// <param name="color">The color that this item will be displayed in.</param>
		/// <param name="tag">Additional information for this item.</param>
		public SummaryDecodeItem(string text, Color color, object tag)
			: base(null, text) {

			// Items built without data have a null Data.
			mItems = new List<BaseDecodeItem>();
			mColor = color;
			mTag = tag;
			mExpanded = true;
			mButtonRegion = new Region();
		}
		/// <summary>Initialize an instance of the SummaryDecodeItem class.</summary>
		/// <param name="data">The decode item data.</param>
		/// <param name="text">The decode item text.</param>
		/// <param name="color">The color that this item will be displayed in.</param>
		/// <param name="tag">Additional information for this item.</param>
		public SummaryDecodeItem(byte[] data, string text, Color color, object tag)
			: base(data, text) {

			mItems = new List<BaseDecodeItem>();
			mColor = color;
			mTag = tag;
			mExpanded = true;
			mButtonRegion = new Region();
		}
		/// <summary>Adds a decode item into this detail list.</summary>
		/// <param name="item">A detail decode item.</param>
		public void Add(BaseDecodeItem item) {
			// Null items are ignored. Duplicates are not checked, so adding the same item twice
			// lists it twice, and its Parent is the summary that added it last.
			if (item != null) {
				mItems.Add(item);
				item.Parent = this;
			}
		}
		/// <summary>Adds a list of decode items into this detail list.</summary>
		/// <param name="items">List of detail items.</param>
		public void Add(List<BaseDecodeItem> items) {
			if (items != null) {
				// Routes through the single-item Add, so null entries in the list are skipped and
				// every added child gets its Parent set.
				foreach (BaseDecodeItem item in items) {
					Add(item);
				}
			}
		}
		/// <summary>Gets the item at the specified index.</summary>
		/// <value>The decode item.</value>
		internal BaseDecodeItem this[int index] {
			// Throws ArgumentOutOfRangeException for an index outside 0 to Count-1.
			get { return mItems[index]; }
		}
		/// <summary>Gets/Sets the item in the default expanded or collapsed state.</summary>
		/// <value>True for expanded, false for collapsed.</value>
		public bool Expanded {
			get { return mExpanded; }
			set { mExpanded = value; }
		}
		/// <summary>Provides a tag for additional information.</summary>
		/// <value>The tag object.</value>
		public object Tag {
			get { return mTag; }
		}
		#endregion

		/// <summary>Represents decoded detail data without any sub/detail decode items.</summary>
		public class DetailDecodeData : BaseDecodeItem {

			#region Public Ctor

			/// <summary>Initialize an instance of the DetailDecodeData class.</summary>
			/// <param name="data">The decode item data.</param>
			/// <param name="text">The decode item text.</param>
			public DetailDecodeData(byte[] data, string text) : base(data, text) { }
			#endregion

		}
	}
}
