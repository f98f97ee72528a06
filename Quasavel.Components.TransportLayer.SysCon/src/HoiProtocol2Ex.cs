using System;
using System.Collections.Generic;
using System.Text;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.SysCon
{
    /// <summary>
    /// Summary description for HoiProtocol2Ex.
    /// </summary>
    ///
    public class HoiProtocol2Ex : HoiProtocol2
    {

        /// <summary>
        /// Default public constructor
        /// </summary>
        public HoiProtocol2Ex()
            : base((HoiEventCallBack2)null)
        {
            // Each instance registers itself with the dispatcher, so it receives broadcast events
            // until its link closes (a TCP client leaving, or the controller's Stop for serial and CAN).
            EventDispatcher.Add(this);
        }


        /// <summary>
        /// Override the base class implementation of OnReceive.
        /// </summary>
        /// <param name="srcAddress">The source address of the packet.</param>
        /// <param name="dstAddress">The destination address of the packet.</param>
        /// <param name="key">The tcp/ip port of the packet</param>
        /// <param name="data">The buffer containing the packet data.</param>
        /// <param name="context">The context of the protocol.</param>
        public override void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context)
        {
            HoiPacket2 rx;

            try
            {
                // Any decode failure drops the packet silently; no error reply is sent because
                // there is no decoded action ID to answer.
                rx = (HoiPacket2)HoiDecoder2.Convert(data, 0, context);
            }
            catch (System.Exception)
            {
                return;
            }

            // An incompatible version is not answered here: the reply is carried out inside the
            // exception, and the caller decides whether to send it.
            if (!HoiDecoder2.IsCompatible(rx.Version))
            {
                HoiPacket2 resp = new HoiPacket2(context);

                // Only CommandRequest and StatusRequest get a matching reply action; any other action
                // leaves the reply action at its default.
                switch (rx.Action)
                {
                    case HoiPacket2Constants.Hoi2Action.CommandRequest:
                    {
                        resp.Action = HoiPacket2Constants.Hoi2Action.CommandResponse;
                        break;
                    }

                    case HoiPacket2Constants.Hoi2Action.StatusRequest:
                    {
                        resp.Action = HoiPacket2Constants.Hoi2Action.StatusResponse;
                        break;
                    }
                }
                resp.ActionID = rx.ActionID;
                resp.Add(new DataFragment(HcResult.NetworkIncompatibleProtocolVersion, true));

                throw new HoiVersionException(resp);
            }

            // Requests for objects the root object knows are handled after the version check;
            // unknown addresses fall through to the special cases below.
            HoiObject hoiObject = SystemController.mRootObject.GetHoiObject(dstAddress);

            if (hoiObject == null)
            {
                // Object 0xBF01 goes to the global object whatever the module and node, so it is
                // tested before the local-address checks.
                if (dstAddress.ObjectID == 0xBF01)
                {
                    HoiPacket2 resp = SystemController.mGlobalObject.SendTo(srcAddress, dstAddress, rx);
                    Send(dstAddress, srcAddress, HcResult.Success, resp, true, 1000);
                    return;
                }

                if (dstAddress.ModuleID == 0x01 &&
                    dstAddress.NodeID == 0x01 &&
                    dstAddress.ObjectID == 0xBFFF)
                {
                    // the system controller doesn't respond to a BFFF
                    return;
                }

                if (dstAddress.ModuleID == 0x01 &&
                    dstAddress.NodeID == 0x01 &&
                    dstAddress.ObjectID == 0xBFFE)
                {
                    // destination address for device unsupported events
                    // the system controller doesn't reply to this.
                    return;
                }

                // An address on this controller's own module and node means the instrument exists
                // but the object does not; any other address means the instrument itself is
                // unknown.
                if (dstAddress.ModuleID == SystemController.mRootObject.mLocalAddress.ModuleID &&
                    dstAddress.NodeID == SystemController.mRootObject.mLocalAddress.NodeID)
                {
                    base.Send(dstAddress, srcAddress, HcResult.NetworkNoDestination, rx, true, 1000);
                    return;
                }
                else
                {
                    base.Send(dstAddress, srcAddress, HcResult.NetworkNoDestination, rx, true, 1000);
                    return;
                }
            }

            // Only requests and instrument event configuration are answered by the object;
            // everything else, such as responses, goes to the base protocol.
            if (HoiDecoder2.IsRequest(rx) || HoiDecoder2.IsInstrumentEventConfiguration(rx))
            {
                HoiPacket2 resp = hoiObject.SendTo(srcAddress, dstAddress, rx);
                Send(dstAddress, srcAddress, HcResult.Success, resp, true, 1000);
                return;
            }
            else
            {
                base.OnReceive(srcAddress, dstAddress, key, data,context);
            }
        }
    }

    /// <summary>
    /// Static singleton: the static field initialiser runs the constructor, which creates the
    /// shared endpoint list before any Add call.
    /// </summary>
    public class EventDispatcher
    {
        private static EventDispatcher mEventDispatcher = new EventDispatcher();
        static List<HoiProtocol2Ex> mEndPoints;

        /// <summary>
        /// Constructor - hide it because this is a singleton.
        /// </summary>
        internal EventDispatcher()
        {
            mEndPoints = new List<HoiProtocol2Ex>();
        }


        /// <summary>
        /// Adds a protocol to our list of end points
        /// </summary>
        /// <param name="protocol">The protocol to add</param>
        internal static void Add(HoiProtocol2Ex protocol)
        {
            lock (mEndPoints)
            {
                mEndPoints.Add(protocol);
            }
        }


        /// <summary>
        /// Removes the protocol of a link that was closed, so events no longer wait on it.
        /// </summary>
        /// <param name="protocol">The protocol to remove</param>
        internal static void Remove(HoiProtocol2Ex protocol)
        {
            lock (mEndPoints)
            {
                mEndPoints.Remove(protocol);
            }
        }


        /// <summary>
        /// Sends a generic event - this involves all the protocols we know about in the system.  
        /// The protocols must determine if they have instruments that have foked the address 
        /// of the source of the event in order to receive the event.
        /// </summary>
        /// <param name="srcAddress">The source address</param>
        /// <param name="dstAddress">The destination address</param>
        /// <param name="packet">The encoded packet.</param>
        /// <param name="timeout">The send and response timeout</param>
        public static void SendEvent(HarpAddress srcAddress, HarpAddress dstAddress, HoiPacket2 packet, int timeout)
        {
            // The loop runs over a copy, so an endpoint added by a new connection meanwhile doesn't
            // break it.
            HoiProtocol2Ex[] endPoints;
            lock (mEndPoints)
            {
                endPoints = mEndPoints.ToArray();
            }
            foreach (HoiProtocol2Ex hoiProt in endPoints)
            {
                try
                {
                    hoiProt.SendEvent(srcAddress, dstAddress, packet, timeout);
                }
                catch (System.Exception)
                {
                    // this try/catch block is black-boxed, *any* exception raised by any protocol, we will ignore and continue
                }
            }
        }
    }
}
