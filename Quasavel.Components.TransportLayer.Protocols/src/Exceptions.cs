using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols {
	/// <summary>Represents I3X_ICP and I3X_IP errors that occur during execution of the I3X protocols.</summary>
	[ComVisible(false)]
	public class IpProtocolException : Exception {
		/// <summary>
		/// The list always starts with the constructor's error, and Add appends more.
		/// </summary>
		private List<HcResult> mErrorList;
		/// <summary>Initializes a new instance of the IpProtocolException class.</summary>
		/// <param name="error">The error that was encountered in the I3X_ICP or I3X_IP module.</param>
		public IpProtocolException(HcResult error) {
			mErrorList = new List<HcResult>();
			mErrorList.Add(error);
		}
		/// <summary>Initializes a new instance of the IpProtocolException class.</summary>
		/// <param name="error">The error that was encountered in the I3X_ICP or I3X_IP module.</param>
		/// <param name="innerException">The exception that occurred in the I3X protocol.</param>
		public IpProtocolException(HcResult error, Exception innerException) : base(string.Empty, innerException) {
			mErrorList = new List<HcResult>();
			mErrorList.Add(error);
		}
		/// <summary>Gets the list of errors.</summary>
		/// <value>The list of protocol error codes.</value>
		public List<HcResult> Errors {
			get { return mErrorList; }
		}
		/// <summary>Adds an error code to the ip protocol exception handler.</summary>
		/// <param name="error">The error code to add to the ip error list.</param>
		public void Add(HcResult error) {
			mErrorList.Add(error);
		}

		/// <exclude/>
		internal static void AddException(int threadID, IpProtocolException error) {
			// threadID is not used. All threads share one first-in, first-out queue.
			lock (mErrors) {
				mErrors.Add(error);
			}
		}

		/// <exclude/>
		public static IpProtocolException GetException(int threadID) {
			IpProtocolException error = null;

			// Returns the oldest queued exception and removes it. Returns null when the queue is
			// empty.
			lock (mErrors) {
				if (mErrors.Count > 0) {
					try {
						error = mErrors[0];
						mErrors.RemoveAt(0);
					} catch (Exception) {
						error = null;
					}
				}
			}
			return error;
		}
		internal static void Purge() {
			// Discards every queued exception.
			mErrors.Clear();
		}

		#region Constructor
		private static List<IpProtocolException> mErrors = new List<IpProtocolException>();
		#endregion
	}

	/// <summary>Represents HARP protocol errors that occur during execution of the HARP protocol.</summary>
	[ComVisible(false)]
	public class HarpProtocolException : Exception {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private HcResult mError;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private HarpTransactionContainer mTransactionContainer;

		/// <summary>Initializes a new instance of the HarpProtocolException class.</summary>
		/// <param name="transactionContainer">The container of HARP transaction packets.</param>
		/// <param name="error">The error that was encountered in the HARP module.</param>
		public HarpProtocolException(HarpTransactionContainer transactionContainer, HcResult error)
			: this(transactionContainer, error, null) { }
		/// <summary>Initializes a new instance of the HarpProtocolException class.</summary>
		/// <param name="transactionContainer">The container of HARP transaction packets.</param>
		/// <param name="error">The error that was encountered in the HARP module.</param>
		/// <param name="innerException">The exception that occurred in the HARP protocol.</param>
		public HarpProtocolException(HarpTransactionContainer transactionContainer, HcResult error, Exception innerException)
			: base(innerException == null ? "" : innerException.Message, innerException) {
			mTransactionContainer = transactionContainer;
			mError = error;
		}
		/// <summary>Gets the default sequence number for the transaction.</summary>
		/// <value>This property is obsolete.</value>
		[Obsolete("This property is obsolete.", false)]
		public ushort SequenceNumber {
			// Always 0.
			get { return 0; }
		}
		/// <summary>Gets the HARP transaction packets container object.</summary>
		/// <value>The HARP transaction container object.</value>
		public HarpTransactionContainer TransactionContainer {
			get { return mTransactionContainer; }
		}
		/// <summary>Gets the error code that was encountered in the HARP module.</summary>
		/// <value>The error code number.</value>
		public HcResult Error {
			get { return mError; }
		}

		/// <exclude/>
		internal static void AddException(int threadID, HarpProtocolException error) {
			// Each thread has one slot, and a newer exception replaces the older one for that
			// thread.
			lock (mErrors) {
				mErrors.Remove(threadID);
				mErrors.Add(threadID, error);
			}
		}

		/// <exclude/>
		public static HarpProtocolException GetException(int threadID) {
			HarpProtocolException error = null;
			lock (mErrors) {
				// Retrieval removes the entry, so a second call for the same thread returns null.
				mErrors.TryGetValue(threadID, out error);
				mErrors.Remove(threadID);
			}
			return error;
		}

		/// <exclude/>
		internal static void AddProtocolExceptionKey(ushort sequenceNumber, int protocolExceptionKey) {
			lock (mProtocolExceptionKeys) {
				// Replaces any earlier key that was stored for this sequence number.
				mProtocolExceptionKeys.Remove(sequenceNumber);
				mProtocolExceptionKeys.Add(sequenceNumber, protocolExceptionKey);
			}
		}

		/// <exclude/>
		internal static int GetProtocolExceptionKey(ushort sequenceNumber) {
			int protocolExceptionKey = 0;

			lock (mProtocolExceptionKeys) {
				// Returns 0 when no key was stored, which can't be told apart from a stored key of
				// 0. The entry is removed either way.
				mProtocolExceptionKeys.TryGetValue(sequenceNumber, out protocolExceptionKey);
				mProtocolExceptionKeys.Remove(sequenceNumber);
			}

			return protocolExceptionKey;
		}

		internal static void Purge() {
			// Only the per-thread exceptions are cleared. The sequence-number key map is left as
			// is.
			mErrors.Clear();
		}

		#region Constructor
		private static Dictionary<int, HarpProtocolException> mErrors = new Dictionary<int, HarpProtocolException>();
		private static Dictionary<ushort, int> mProtocolExceptionKeys = new Dictionary<ushort, int>();
		#endregion
	}

	/// <summary>Represents an exception when receiving an invalid HARP version.</summary>
	[ComVisible(false)]
	public class HarpVersionException : Exception {
		/// <summary>Initializes a new instance of the HarpVersionException class.</summary>
		internal HarpVersionException() : base("Invalid version.") { }
	}

	/// <summary>Represents an exception when routing an ethernet in HARP.</summary>
	[ComVisible(false)]
	public class HarpRoutingException : Exception {
		/// <summary>Initializes a new instance of the HarpRoutingException class.</summary>
		internal HarpRoutingException() : base("Routing error.") { }
	}

	/// <summary>Represents an exception when returning an invalid HAP protocol version.</summary>
	[ComVisible(false)]
	public class RegistrationVersionException : Exception {
		internal byte[] mData;
		/// <exclude/>
		internal RegistrationVersionException(RegistrationPacket2 packet) : base() {
			// The packet's bytes are kept so the failing packet can be shown later.
			mData = RegistrationDecoder2.GetBytes(packet);
		}
	}

	/// <summary>Represents an exception when receiving an invalid HOI version.</summary>
	[ComVisible(false)]
	public class HoiVersionException : Exception {
		internal byte[] mData;
		/// <exclude/>
		internal HoiVersionException(HoiPacket2 packet) : base("Invalid version.") {
			mData = HoiDecoder2.GetBytes(packet);
		}
	}
}
