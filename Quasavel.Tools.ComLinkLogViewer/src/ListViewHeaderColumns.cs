/*
 * Builds the nine columns of the log list in a fixed order and replaces whatever the given header
 * collection held. Each column's mIndex matches its insertion position, and only the Delta column
 * is right-aligned.
 */
using System;
using System.Windows.Forms;

namespace Quasavel.Tools.ComLinkLogViewer
{
    class ListViewHeaderColumns
    {
        internal ColumnHeaderEx mFid;
        internal ColumnHeaderEx mTime;
        internal ColumnHeaderEx mDelta;
        internal ColumnHeaderEx mTimeout;
        internal ColumnHeaderEx mTimeRemaining;
        internal ColumnHeaderEx mSrc;
        internal ColumnHeaderEx mDst;
        internal ColumnHeaderEx mDispatchID;
        internal ColumnHeaderEx mType;

        internal ListViewHeaderColumns(ListView.ColumnHeaderCollection header)
        {
            // Starting at -1 with pre-increment numbers the columns 0 to 8.
            int index = -1;
            mFid = new ColumnHeaderEx(++index, "FID", 80);
            mTime = new ColumnHeaderEx(++index, "Time", 130);
            mDelta = new ColumnHeaderEx(++index, "Delta", 130);
            mTimeout = new ColumnHeaderEx(++index, "Timeout", 100);
            mTimeRemaining = new ColumnHeaderEx(++index, "TimeRemaining", 100);
            mDelta.TextAlign = HorizontalAlignment.Right;
            mSrc = new ColumnHeaderEx(++index, "Src", 145);
            mDst = new ColumnHeaderEx(++index, "Dst", 145);
            mDispatchID = new ColumnHeaderEx(++index, "IID:AID", 80);
            mType = new ColumnHeaderEx(++index, "Type", 300);

            header.Clear();
            header.Add(mFid);
            header.Add(mTime);
            header.Add(mDelta);
            header.Add(mTimeout);
            header.Add(mTimeRemaining);
            header.Add(mSrc);
            header.Add(mDst);
            header.Add(mDispatchID);
            header.Add(mType);
        }

        internal class ColumnHeaderEx : ColumnHeader
        {
            internal int mIndex;
            /// <summary>
            /// A static count that goes up with every ColumnHeaderEx constructed and is never
            /// reset, so each new ListViewHeaderColumns adds nine more.
            /// </summary>
            internal static int MaxNumberOfColumns;

            internal ColumnHeaderEx(int index, string text, int width)
            {
                mIndex = index;
                Text = text;
                Width = width;
                ++MaxNumberOfColumns;
            }
        }
    }
}
