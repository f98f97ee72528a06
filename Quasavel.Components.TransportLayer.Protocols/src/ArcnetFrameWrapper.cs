using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Wraps an arcnet frame and information about it.
	/// </summary>
	[ComVisible(false)]
	public class ArcnetFrameWrapper
	{
		/// <summary>
		/// Frame id supplied by the caller; it is stored as given and not checked for order.
		/// </summary>
		private UInt32 mFID;
		private DateTime mTime;
		private int mTotalSize;
		public SerialProtocol0Frame mFrame;
		public ArcnetFrameWrapper mPrevFrame;
		/// <summary>
		/// Static and shared across all instances, so every new wrapper links to the last one
		/// created from any thread or source. It is held weakly, so the chain of frames stays
		/// reachable only while the caller keeps a frame of it.
		/// </summary>
		private static WeakReference mLastFrame = new WeakReference(null);
		public byte mSource, mDestination;

		TransportableProtocol mProtocol;

        /// <summary>
        /// Constructor for the ArcnetFrameWrapper class.
        /// </summary>
        /// <param name="data">Array of bytes for the frame.</param>
        /// <param name="source">ARCNET source node.</param>
        /// <param name="destination">ARCNET destination node.</param>
        /// <param name="fid">Frame ID.</param>
        /// <param name="time">Date and Time.</param>
		public ArcnetFrameWrapper(Byte[] data, Byte source, Byte destination, UInt32 fid, DateTime time)
		{
			// The frame is parsed from offset 0 of the buffer, so data must begin at the frame
			// header.
			mFrame = new SerialProtocol0Frame(data, 0);
			mSource = source;
			mDestination = destination;
			mFID = fid;
			mTime = time;
			// The size of the whole buffer passed in, whatever part of it the frame decodes.
			mTotalSize = data.Length;
			// Linking happens before mLastFrame is updated, so mPrevFrame is the wrapper created
			// just before this one, or null for the first and when that one has been collected.
			mPrevFrame = (ArcnetFrameWrapper)mLastFrame.Target;
			mLastFrame.Target = this;
		}

        /// <summary>
        /// Contructor for the ArcnetFrameWrapper class.
        /// </summary>
        /// <param name="linkHandle">LinkHandle for source and destination.</param>
        /// <param name="data">Array of bytes for the frame.</param>
        /// <param name="fid">Frame ID.</param>
        /// <param name="time">Date and Time.</param>
        public ArcnetFrameWrapper(UInt32 linkHandle, Byte[] data, UInt32 fid, DateTime time)
        {
            this.mFrame = new SerialProtocol0Frame(data, 0);
            this.mFID = fid;
            this.mTime = time;
            this.mTotalSize = data.Length;
            // Same chain rule as the other constructor.
            this.mPrevFrame = (ArcnetFrameWrapper)ArcnetFrameWrapper.mLastFrame.Target;
            ArcnetFrameWrapper.mLastFrame.Target = this;
            // Link handle layout: source in bits 8 to 15, destination in bits 0 to 7; 0x1234 gives
            // source 0x12 and destination 0x34, and the upper 16 bits are ignored.
            this.mSource = (Byte)((linkHandle & 0xFF00) >> 8);               /* parse src out of bits 8 to 15*/
            this.mDestination = (Byte)(linkHandle & 0xFF);       /* parse dst out of the lowest byte*/
        }
			
		/// <summary>
		/// Gets the current FID.
		/// </summary>
		public UInt32 FID
		{
			get { return mFID; }
		}

		/// <summary>
		/// Gest the time.
		/// </summary>
		public DateTime Time
		{
			get { return mTime; }
		}

        /// <summary>
        /// Gets the full size of the frame.
        /// </summary>
        public int TotalSize
        {
            get { return mTotalSize; }
        }

		/// <summary>
		/// The protocol of the frame.
		/// </summary>
		public TransportableProtocol Protocol
		{
			get { return mProtocol; }
			// Left null until the owning assembly assigns it.
			internal set { mProtocol = value; }
		}
	}
}
