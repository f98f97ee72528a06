/*
 * Holds one IP 2 packet: its size, protocol, version, options and payload. Size counts every byte
 * after the 2-byte size field, so it starts at the 4 remaining header bytes. It grows with the
 * payload in the payload constructor and with each AddOption call. AddOption is the only path that
 * changes the options list and OptionsLength, which keeps the two in step. Setters are internal,
 * so IpDecoder2 fills packets while outside callers can only read them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This is an IP version 2 packet.
	/// </summary>
	[ComVisible(false)]
	public class IpPacket2
	{
		#region Private Members

		private ushort mSize;
		private TransportableProtocol mProtocol;
		private Version mVersion;
		private ushort mOptionsLength;
		private List<PacketOption> mOptions;
		private byte[] mPayload;

		#endregion

		#region Public Constructors

		public IpPacket2()
		{
			// Default to this because it will be at least this.
			mSize = (ushort)(IpDecoder2.HeaderLength - IpDecoder2.SizeLength);
			mVersion = new Version(IpDecoder2.LatestVersion);
			mPayload = new byte[0];
			mOptions = new List<PacketOption>();
		}

		public IpPacket2(byte[] payload, TransportableProtocol protocol)
		{
			mSize = (ushort)(IpDecoder2.HeaderLength - IpDecoder2.SizeLength);
			mProtocol = protocol;
			mPayload = payload;

			if (mPayload != null)
			{
				// For example, a 10-byte payload gives Size 14. Sums above 65535 wrap in the
				// default unchecked context.
				mSize += (ushort)mPayload.Length;
			}
			else
			{
				mPayload = new byte[0];
			}

			mVersion = new Version(IpDecoder2.LatestVersion);
			mOptions = new List<PacketOption>();
		}

		#endregion

		public ushort Size
		{
			get
			{
				return mSize;
			}

			internal set
			{
				mSize = value;
			}
		}

		public TransportableProtocol Protocol
		{
			get
			{
				return mProtocol;
			}

			internal set
			{
				mProtocol = value;
			}
		}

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

		public ushort OptionsLength
		{
			get
			{
				return mOptionsLength;
			}
		}

		public byte[] Payload
		{
			get
			{
				// Returns a copy, so changes made by callers don't reach the packet; the internal
				// setter stores the given array as is.
				byte[] returnValue = new byte[mPayload.Length];
				Array.Copy(mPayload, returnValue, mPayload.Length);
				return returnValue;
			}

			internal set
			{
				mPayload = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<PacketOption> Options
		{
			get
			{
				// Read-only wrapper over the live list, so it also shows options added later.
				return mOptions.AsReadOnly();
			}
		}

		#region Internal Methods

		internal void AddOption(PacketOption option)
		{
			mOptions.Add(option);
			// For example, an option with 4 data bytes adds 6 to both OptionsLength and Size.
			mOptionsLength += option.OptionLength;
			mSize += option.OptionLength;
		}

		#endregion

		#region Inner classes, structs, enums

		[ComVisible(false)]
		public class PacketOption
		{
			private IpPacket2Constants.Option mOption;
			private byte mLength;
			private byte[] mData;

			public IpPacket2Constants.Option Option
			{
				get
				{
					return mOption;
				}

				internal set
				{
					mOption = value;
				}
			}

			public byte Length
			{
				get
				{
					return mLength;
				}

				internal set
				{
					mLength = value;
				}
			}

			public byte[] Data
			{
				get
				{
					return mData;
				}

				internal set
				{
					mData = value;
				}
			}

			public ushort OptionLength
			{
				get
				{
					// Computed from the data array itself rather than from Length.
					return (ushort)(2 + mData.Length);
				}
			}

			public byte[] GetBytes()
			{
				byte[] returnValue = new byte[mData.Length + 2];
				returnValue[0] = (byte)this.mOption;
				// The length byte is also taken from Data.Length, not from Length.
				returnValue[1] = (byte)mData.Length;
				Array.Copy(mData, 0, returnValue, 2, mData.Length);
				return returnValue;
			}
		}

		#endregion
	}
}
