using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Provides collection access to Hoi Data Fragments.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class HoiPacket
	{
		/// <summary>
		/// <para>
		/// A 16-bit value composed of HOI Action (rqst, rspn, exep, indc, ack),
		/// and Dispatch Id referenced by the DispatchToTableEntry index.
		/// </para>
		/// </summary>
		private ushort mDispatchID;
		/// <summary>
		/// This list is never null, so Fragments always returns a collection, which may be empty.
		/// </summary>
		private List<DataFragment> mFragments;

		/// <summary>
		/// Creates an HOI packet from a dispatch ID and a parameter list.
		/// </summary>
		/// <param name="dispatchID">(Dispatch ID including the action bits)</param>
		/// <param name="parameters">(Parameter array)</param>
		public HoiPacket(ushort dispatchID, object[] parameters)
		{
			mFragments = new List<DataFragment>();
			mDispatchID = dispatchID;
			if (parameters != null)
			{
				foreach (object obj in parameters)
				{
					// Each parameter object becomes one fragment, in the same order as the array.
					mFragments.Add(new DataFragment(obj, false));
				}
			}
		}

		/// <summary>
		/// Gets the dispatch ID of the packet.
		/// </summary>
		public ushort DispatchID
		{
			get { return mDispatchID; }
		}

		/// <summary>
		/// Gets the data fragments of the packet.
		/// </summary>
		public ReadOnlyCollection<DataFragment> Fragments
		{
			// This returns a read-only view; the list can only grow through the internal Add
			// method.
			get { return mFragments.AsReadOnly(); }
		}

		/// <summary>
		/// Appends a DataFragment to the packet.
		/// </summary>
		/// <param name="fragment">The fragment to append.</param>
		internal void Add(DataFragment fragment)
		{
			mFragments.Add(fragment);
		}
	}
}
