/*
 * Holds one Harp version 2 frame as typed fields, with nested types for its options and its packed
 * action byte. The setters are internal, so values are filled by HarpDecoder2.Convert or set
 * inside the assembly. Options can be added only through AddOption, which keeps OptionsLength
 * equal to the summed encoded size of the options.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class HarpPacket2
	{
		private HarpAddress mSrcAddress;
		private HarpAddress mDstAddress;
		private byte mSequenceNumber;
		private byte mReserved1;
		private HarpTransportableProtocol mProtocol;
		private Action mAction;
		private ushort mLength;
		private ushort mOptionsLength;
		private List<PacketOption> mOptions;
		private Version mVersion;
		private byte mReserved2;
		/// <summary>
		/// Starts with new addresses, an undefined protocol, no options and LatestVersion as the
		/// version. ActionField stays null until it is assigned.
		/// </summary>
		public HarpPacket2()
		{
			mSrcAddress = new HarpAddress();
			mDstAddress = new HarpAddress();
			mProtocol = HarpTransportableProtocol.NotDefined;
			mOptions = new List<PacketOption>();
			mVersion = new Version(HarpDecoder2.LatestVersion);
		}

		public HarpAddress SrcAddress
		{
			get { return mSrcAddress; }
			internal set { mSrcAddress = value; }
		}

		public HarpAddress DstAddress
		{
			get { return mDstAddress; }
			internal set { mDstAddress = value; }
		}

		public byte SequenceNumber
		{
			get { return mSequenceNumber; }
			internal set { mSequenceNumber = value; }
		}

		public byte Reserved1
		{
			get { return mReserved1; }
			internal set { mReserved1 = value; }
		}

		public HarpTransportableProtocol Protocol
		{
			get { return mProtocol; }
			internal set { mProtocol = value; }
		}
		public Action ActionField
		{
			get { return mAction; }
			internal set { mAction = value; }
		}

		public ushort Length
		{
			get { return mLength; }
			internal set { mLength = value; }
		}

		public ushort OptionsLength
		{
			get { return mOptionsLength; }
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<PacketOption> Options
		{
			// Returns a read-only view over the option list, so callers cannot add options around
			// AddOption.
			get { return mOptions.AsReadOnly(); }
		}

		internal void AddOption(PacketOption option)
		{
			mOptions.Add(option);
			// Adds 2 + Data.Length per option, so a 4-byte option adds 6. There is no way to
			// remove an option.
			mOptionsLength += option.OptionLength;
		}

		public Version Version
		{
			get { return mVersion; }
			internal set { mVersion = value; }
		}

		public byte Reserved2
		{
			get { return mReserved2; }
			internal set { mReserved2 = value; }
		}
		[ComVisible(false)]
		public class PacketOption
		{
			private HarpPacket2Constants.Option mOption;
			private byte mLength;
			private byte[] mData;

			public HarpPacket2Constants.Option Option
			{
				get { return mOption; }
				internal set { mOption = value; }
			}

			public byte Length
			{
				get { return mLength; }
				internal set { mLength = value; }
			}

			public byte[] Data
			{
				get { return mData; }
				internal set { mData = value; }
			}

			public ushort OptionLength
			{
				// The size is counted from Data, not from the Length byte, so the two can differ
				// if Length is set separately.
				get { return (ushort)(2 + mData.Length); }
			}

			public byte[] GetBytes()
			{
				byte[] bytes = new byte[mData.Length + 2];
				bytes[0] = (byte)mOption;
				// The length byte is written from Data.Length, not from the Length property.
				bytes[1] = (byte)mData.Length;
				Array.Copy(mData, 0, bytes, 2, mData.Length);
				return bytes;
			}
		}

		[ComVisible(false)]
		public class Action
		{
			private const byte mPayloadDescriptionMask = 0x0F;
			private const byte mResponseRequiredMask = 0x10;
			private const byte mReservedFieldMask = 0xE0;
			private const byte mResponseRequiredShift = 4;
			private const byte mReservedFieldShift = 5;

			private byte mReserved;
			private HarpPacket2Constants.ResponseRequired mResponseRequired;
			private HarpPacket2Constants.PayloadDescription mPayloadDescription;

			public Action()
			{
				mReserved = 0;
				mResponseRequired = HarpPacket2Constants.ResponseRequired.No;
				mPayloadDescription = HarpPacket2Constants.PayloadDescription.StatusRequest;
			}

			public Action(byte action)
			{
				// For 0x34, Reserved is 1, the response bit is set and the payload description is
				// 4, which is CommandResponse.
				mReserved = (byte)((action & mReservedFieldMask) >> mReservedFieldShift);
				mResponseRequired = (((action & mResponseRequiredMask) == mResponseRequiredMask) ? HarpPacket2Constants.ResponseRequired.Yes : HarpPacket2Constants.ResponseRequired.No);
				mPayloadDescription = (HarpPacket2Constants.PayloadDescription)(action & mPayloadDescriptionMask);
			}

			public byte Reserved
			{
				get { return mReserved; }
				internal set { mReserved = value; }
			}

			public HarpPacket2Constants.ResponseRequired ResponseRequired
			{
				get { return mResponseRequired; }
				internal set { mResponseRequired = value; }
			}

			public HarpPacket2Constants.PayloadDescription PayloadDescription
			{
				get { return mPayloadDescription; }
				internal set { mPayloadDescription = value; }
			}

			public byte AllFields
			{
				// Repacks the three fields into one byte, the inverse of the byte constructor. A
				// Reserved value above 7 loses its high bits in the byte cast.
				get { return (byte)((byte)mPayloadDescription | ((byte)mResponseRequired << mResponseRequiredShift) | (mReserved << mReservedFieldShift)); }
			}
		}
	}
}
