/*
 * Records the addresses, interface, action and sequence number of one Harp exchange, together with
 * a timeout and a key. The key is computed once in the constructor from the destination and
 * sequence number through HarpProtocol2.GenerateKey. ThreadId, TransactionKey and Timeout can be
 * changed later only from inside the assembly.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
	using System.Diagnostics;

	public class HarpTransactionContainer
	{
		/// <summary>
		/// The backing fields are hidden from debugger views, and the properties below expose them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private HarpAddress mSource;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private HarpAddress mDestination;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte mInterfacedId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort mActionId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte mSequenceNumber;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mThreadId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long mTransactionKey;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mTimeout;

		/// <summary>
		/// Uses -1 as the timeout when none is given.
		/// </summary>
		public HarpTransactionContainer(HarpAddress src, HarpAddress dst, byte interfaceId, ushort actionId, byte sequenceNumber)
			: this(src, dst, interfaceId, actionId, sequenceNumber, -1)
		{
		}

		public HarpTransactionContainer(HarpAddress src, HarpAddress dst, byte interfaceId, ushort actionId, byte sequenceNumber, int timeout)
		{
			mSource = src;
			mDestination = dst;
			mInterfacedId = interfaceId;
			mActionId = actionId;
			mSequenceNumber = sequenceNumber;
			mTimeout = timeout;
			// Only the destination and sequence number are passed to the key function; source,
			// interface and action do not take part in the key.
			mTransactionKey = HarpProtocol2.GenerateKey(mDestination, mSequenceNumber);
		}

		public HarpAddress Source
		{
			get { return mSource; }
		}

		public HarpAddress Destination
		{
			get { return mDestination; }
		}

		public byte InterfacedId
		{
			get { return mInterfacedId; }
		}

		public ushort ActionId
		{
			get { return mActionId; }
		}

		public byte SequenceNumber
		{
			get { return mSequenceNumber; }
		}

		/// <summary>
		/// Stays 0 unless it is set from inside the assembly.
		/// </summary>
		public int ThreadId
		{
			get { return mThreadId; }
			internal set { mThreadId = value; }
		}

		public long TransactionKey
		{
			get { return mTransactionKey; }
			internal set { mTransactionKey = value; }
		}

		public int Timeout
		{
			get { return mTimeout; }
			internal set { mTimeout = value; }
		}
	}
}
