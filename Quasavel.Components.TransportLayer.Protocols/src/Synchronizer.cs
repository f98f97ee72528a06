using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Quasavel.Components.TransportLayer.Protocols {
	/// <summary>Provides thread safe methods for signaling the thread on call return of an asychonous HOI method.</summary>
	[ComVisible(false)]
	public abstract class Synchronizer<T> {
		#region Constructors
		internal Synchronizer() {
			mReceivedPacketList = new Dictionary<long, T>();
			mEventMap = new Dictionary<long, ManualResetEvent>();
			// WaitOne is called with exitContext set to this value.
			mExitContext = true;
		}
		#endregion

		/// <exclude/>
		internal void InsertKey(long key) {
			// mEventMap is locked before mReceivedPacketList here. Keep that order wherever both
			// locks are held at once.
			lock (mEventMap) {
				//a new entry with the same sequence number could already exist; remove it if it does
				mEventMap.Remove(key);
				// A new unsignaled event is created, and GetT waits on it.
				mEventMap.Add(key, new ManualResetEvent(false));
				lock (mReceivedPacketList) {
					int count = mReceivedPacketList.Count;
					mReceivedPacketList.Remove(key);
					//check if we removed something. If we did, that means we had an event and a response in mReceivedPacketList with the same key (sequence #) and never cleaned it up after we received its response. 
					if (count != mReceivedPacketList.Count) {
						// Counts a response that was stored but never collected before its key was
						// reused.
						mPrugedResponses++;
					}
				}
			}
		}

		/// <exclude/>
		internal void SignalSender(long key, T data) {

			ManualResetEvent hEvent;
			lock (mEventMap) {
				mEventMap.TryGetValue(key, out hEvent);
			}

			// A response whose key was never inserted is dropped.
			if (hEvent != null) {
				lock (mReceivedPacketList) {
					mReceivedPacketList.Remove(key);
					// The data is stored before Set, so a woken waiter finds it.
					mReceivedPacketList.Add(key, data);
				}
				hEvent.Set();
			}
		}

		/// <exclude/>
		internal T GetT(long key, int timeout) {
			T packet = default(T);

			ManualResetEvent hEvent = null;
			lock (mEventMap) {
				mEventMap.TryGetValue(key, out hEvent);
			}

			// Returns default(T) without waiting when the key is unknown or the timeout is not
			// positive. The timeout is in milliseconds.
			if (hEvent != null && timeout > 0 && hEvent.WaitOne(timeout, mExitContext)) {
				bool exists = false;
				lock (mReceivedPacketList) {
					if (exists = mReceivedPacketList.TryGetValue(key, out packet)) {
						mReceivedPacketList.Remove(key);
					}
				}
				// The event entry is removed only when data was found. A key that was woken
				// without data keeps its set event, so later waits on it return at once.
				if (exists) {
					lock (mEventMap) {
						mEventMap.Remove(key);
					}
				}
			}
			return packet;
		}

		/// <exclude/>
		internal void SignalAllSenders() {

			ManualResetEvent hEvent;
			lock (mEventMap) {
				// Wakes every waiter. A waiter with no stored response gets default(T) back from
				// GetT.
				foreach (KeyValuePair<long,ManualResetEvent> kvp in mEventMap) {
					mEventMap.TryGetValue(kvp.Key, out hEvent);
					hEvent.Set();
				}
			}
		}

		#region Private Data
		private Dictionary<long, T> mReceivedPacketList;
		private Dictionary<long, ManualResetEvent> mEventMap;

		//There should be no Context for the method called, return immediately upon timeout
		private bool mExitContext;

		/// <summary>Gets the number of responses that were never retrieved and were purged when their key was reused. </summary>
		/// <value>The count of purged responses.</value>
		protected uint mPrugedResponses;

		#endregion
	}
}
