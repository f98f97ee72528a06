using System;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Defines a Connection id packet.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ConnectionPacket2
	{
		#region Private Members
		private Version mVersion;
		private byte mSequenceNumber;
		private byte mNumberOfFragments;
		private byte mReserved;
		private List<ConnectionPacketFragment> mFragments;
		#endregion
		#region Public Methods
		public ConnectionPacket2()
		{
			// Every new packet, including one about to be filled from received bytes, starts at
			// LatestVersion until Convert replaces it.
			mVersion = new Version(ConnectionProtocol2Decoder.LatestVersion);
			mFragments = new List<ConnectionPacketFragment>();
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Gets the version/.
		/// </summary>
		/// <value>The version.</value>
		public Version Version
		{
			get
			{
				return mVersion;
			}
			internal set
			{
				mVersion = value;
			}
		}
		
		/// <summary>
		/// Gets the sequence number.
		/// </summary>
		/// <value>The sequence number.</value>
		public byte SequenceNumber
		{
			get
			{
				return mSequenceNumber;
			}
			internal set
			{
                mSequenceNumber = value;
			}
		}
		
		/// <summary>
		/// Gets the number of fragments, which are contained within this packet.
		/// </summary>
		/// <value>The number of fragments.</value>
		public byte NumberOfFragments
		{
			get
			{
				return mNumberOfFragments;
			}
			set
			{
				mNumberOfFragments = value;
			}
		}
		
		/// <summary>
		/// Gets the bitwise field which contains the reserved flags.
		/// </summary>
		/// <value>The reserved.</value>
		public byte Reserved
		{
			get
			{
				return mReserved;
			}
			set
			{
				mReserved = value;
			}
		}

        /// <summary>
        /// Gets the connection packet fragments.
        /// </summary>
        /// <value>The connection packet fragments.</value>
        public System.Collections.ObjectModel.ReadOnlyCollection<ConnectionPacketFragment> Fragments
        {
            get
            {
				// The read-only wrapper stops callers from bypassing AddConnectionPacketFragment,
				// which keeps the list and the fragment count in step.
				return mFragments.AsReadOnly();
            }
        }

        public void AddConnectionPacketFragment(ConnectionPacketFragment fragment)
        {
            mFragments.Add(fragment);
            // This is a byte, so the count wraps to 0 once 256 fragments have been added.
            mNumberOfFragments += 1;
        }
		#endregion
	}
}
