/*
 * Models a version 2 registration packet in memory. It holds the header fields: action code,
 * reserved byte, version, response code, and requested and response addresses. It also holds a
 * list of options in type-length-value form. Options can only be added through AddOption, which
 * keeps OptionsLength equal to the sum of each option's encoded size; callers see the list only as
 * a read-only view. Each PacketOption serializes itself with GetBytes.
 * RegistrationPacket2Constants supplies the action codes, the option codes and the byte layout of
 * the HarpNetworkAddress and HarpProtocolRequest option payloads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class RegistrationPacket2
    {
        /// <summary>
        /// A new packet starts with fresh addresses, no options, OptionsLength zero and the version
        /// built from RegistrationDecoder2.LatestVersion. The context object is only stored, to be
        /// handed back through the internal Context property.
        /// </summary>
        public RegistrationPacket2(object context)
        {
            mRequestedAddress = new HarpAddress();
            mResponseAddress = new HarpAddress();
            mVersion = new Version(RegistrationDecoder2.LatestVersion);
            mOptions = new List<PacketOption>();
            mContext = context;
        }

        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class PacketOption
        {
            public Quasavel.Components.TransportLayer.Protocols
                .RegistrationPacket2Constants.Option Option
            {
                get { return mOption; }
                set { mOption = value; }
            }

            public byte Length
            {
                get { return (byte)Data.Length; }
            }

            public byte[] Data
            {
                get { return mData; }
                set { mData = value; }
            }

            public ushort OptionLength
            {
                // Encoded size, including the two header bytes. For 4 data bytes this is 6, which
                // is the amount AddOption adds to the packet's OptionsLength.
                get { return (ushort)(2 + mData.Length); }
            }

            public byte[] GetBytes()
            {
                byte[] bytes = new byte[mData.Length + 2];
                // Casting the ushort code to byte keeps only its low byte; every defined Option
                // value fits. For HarpNetworkAddress with data {1,2,3,4}, the result is {0x04,
                // 0x04, 1, 2, 3, 4}.
                bytes[0] = (byte)(ushort)mOption;
                // The length has one byte, so data must be at most 255 bytes for this field to
                // hold its true size.
                bytes[1] = (byte)mData.Length;
                Array.Copy(mData, 0, bytes, 2, mData.Length);
                return bytes;
            }

            private RegistrationPacket2Constants.Option mOption;
            private byte[] mData;
        }

        public RegistrationPacket2Constants.RegistrationActionCode2 ActionCode
        {
            get { return mActionCode; }
            set { mActionCode = value; }
        }

        public byte Reserved
        {
            get { return mReserved; }
            internal set { mReserved = value; }
        }

        public Version Version
        {
            get { return mVersion; }
            internal set { mVersion = value; }
        }

        public HcResult ResponseCode
        {
            get { return mResponseCode; }
            set { mResponseCode = value; }
        }

        public HarpAddress RequestedAddress
        {
            get { return mRequestedAddress; }
            internal set { mRequestedAddress = value; }
        }

        public HarpAddress ResponseAddress
        {
            get { return mResponseAddress; }
            internal set { mResponseAddress = value; }
        }

        public ushort OptionsLength
        {
            get { return mOptionsLength; }
        }

        public ReadOnlyCollection<PacketOption> Options
        {
            // AsReadOnly wraps the live list, so options added later also appear in views already
            // handed out.
            get { return mOptions.AsReadOnly(); }
        }

        public void AddOption(PacketOption option)
        {
            // track the length
            mOptions.Add(option);
            // Adding straight to the list would bypass this running total, which is why the list
            // is only exposed read-only.
            mOptionsLength += option.OptionLength;
        }

        internal object Context
        {
            get { return mContext; }
        }

        private Version mVersion;
        private byte mReserved;
        private RegistrationPacket2Constants.RegistrationActionCode2 mActionCode;
        private HcResult mResponseCode;
        private HarpAddress mRequestedAddress;
        private HarpAddress mResponseAddress;
        private ushort mOptionsLength;
        private List<PacketOption> mOptions;
        private object mContext;
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class RegistrationPacket2Constants
    {
        [
        System.Runtime.InteropServices.ComVisibleAttribute(false)
        ]
        public enum RegistrationActionCode2 : ushort
        {
            /// <summary>
            /// Values are ushort codes; requests and their responses mostly sit on adjacent
            /// numbers, such as 0 and 1 or 6 and 7.
            /// </summary>
            RegistrationRequest = 0,
            RegistrationResponse = 1,
            DeregistrationRequest = 2,
            DeregistrationResponse = 3,
            NodeResetIndication = 4,
            BridgeRegistrationRequest = 5, 
            StartNodeIdentification = 6,
            StartNodeIdentificationResponse = 7,
            StopNodeIdentification = 8,
            StopNodeIdentificationResponse = 9,
            ListOfRegisteredModulesRequest = 10,
            ListOfRegisteredModulesResponse = 11,
            HarpProtocolRequest = 12,
            HarpProtocolResponse = 13,
            HarpNodeRemovedFromNetwork = 14,
            ListOfRegisteredNodesRequest = 15,
            ListOfRegisteredNodesResponse = 16,         
            MultiRegisterInstrument = 17,
            MultiRegisterInstrumentAck = 18,
        }

        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public enum Option : ushort
        {
            /// <summary>
            /// These codes go into the first byte of each option through GetBytes. The alias
            /// HmiDescription below has the same value 6 as HarpProtocolResponse, so the two names
            /// compare equal.
            /// </summary>
            Reserved = 0x0000,
            IncompatibleVersion = 0x0001,
            UnsupportedOptions = 0x0002,
            StartNodeIdentification = 0x0003,
            HarpNetworkAddress = 0x0004,
            HarpProtocolRequest = 0x0005,
            HarpProtocolResponse = 0x0006,

            // Other names the parts use for the same options.
            HmiDescription = HarpProtocolResponse,
        }

        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal static byte HarpNetworkAddressOptionLength { get { return 4; } }

        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal static byte HarpNetworkAddressOptionModuleIDOffset { get { return 0; } }

        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal static byte HarpNetworkAddressOptionNodeIDOffset { get { return 2; } }

        [
            System.Runtime.InteropServices.ComVisibleAttribute(false)
        ]
        public class HarpProtocolRequest
        {
            /// <summary>
            /// The private constructor means the class only groups the request IDs and field
            /// offsets and cannot be created.
            /// </summary>
            private HarpProtocolRequest()
            {
            }

            public enum HoiRequestId : byte
            {
                /// <summary>
                /// The aliases below share these values, so HarpObjects is 1, HoiGlobals is 2 and
                /// CpuObjects is 3.
                /// </summary>
                RootObjectObjectId = 0x01,
                GlobalObjectAddress = 0x02,
                CpuObjectAddress = 0x03,

                // Other names the parts use for the same requests.
                HarpObjects = RootObjectObjectId,
                HoiGlobals = GlobalObjectAddress,
                CpuObjects = CpuObjectAddress,
            }

            [
            System.Runtime.InteropServices.ComVisibleAttribute(false)
            ]
            internal static byte OptionLength { get { return 2; } }

            [
            System.Runtime.InteropServices.ComVisibleAttribute(false)
            ]
            internal static byte ProtocolField { get { return 0; } }

            [
            System.Runtime.InteropServices.ComVisibleAttribute(false)
            ]
            internal static byte RequestIdField { get { return 1; } }
        }
    }
}
