/*
 * Counts frames, bytes, timeouts and errors, plus transmit and receive counts for four protocols,
 * and resets them all together through Clear.
 */
using System.Windows.Forms;

namespace Quasavel.Tools.ComLinkLogViewer
{
    class Stats
    {
        /// <summary>
        /// Counters are uint and wrap to zero past their maximum in the default unchecked context.
        /// </summary>
        internal uint mFramesTx;
        internal uint mFramesRx;
        internal uint mBytesTx;
        internal uint mBytesRx;
        internal uint mTimeOut;
        internal uint mError;
        internal ProtocolStat mRs232;
        internal ProtocolStat mSerialProtocol0;
        internal ProtocolStat mHarp;
        internal ProtocolStat mCanP0;

        internal Stats()
        {
            // The four ProtocolStat objects must exist before Clear runs, because Clear resets
            // each of them.
            mRs232 = new ProtocolStat();
            mSerialProtocol0 = new ProtocolStat();
            mHarp = new ProtocolStat();
            mCanP0 = new ProtocolStat();
            Clear();
        }

        internal void Clear()
        {
            mFramesTx = 0;
            mFramesRx = 0;
            mBytesTx = 0;
            mBytesRx = 0;
            mTimeOut = 0;
            mError = 0;
            mRs232.Clear();
            mSerialProtocol0.Clear();
            mHarp.Clear();
            mCanP0.Clear();
        }

        internal class ProtocolStat
        {
            internal uint mTx;
            internal uint mRx;

            internal ProtocolStat()
            {
                Clear();
            }

            internal void Clear()
            {
                mTx = 0;
                mRx = 0;
            }
        }
    }
}
