// Stand-in for the objects of the SPE accessory controller modules (parts 008, 009, 010): the base
// class of their served objects. It passes structures and enumerations through as the wire
// wrappers, keeps the clients registered for each event and sends them the events.
using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    public abstract class SPEAccessoryObject : GlobalObjectBase
    {
        private readonly List<KeyValuePair<HarpAddress, byte>> mSubscribers = new List<KeyValuePair<HarpAddress, byte>>();

        protected SPEAccessoryObject(string name, ushort moduleId, ushort nodeId, ushort objectId)
            : base(name, "1.0", new HarpAddress(moduleId, nodeId, objectId))
        {
        }

        /// <summary>
        /// Answers a client's event registration (an Event packet with action id 1): the client
        /// (the request's source) gets the event until it deregisters.
        /// </summary>
        [HoiParameterType(0, typeof(bool), "register", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "eventId", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(HcResult), "result", HoiParameterType.Direction.Out)]
        public void HandleEventRegistration(bool register, byte eventId, out HcResult result)
        {
            lock (mSubscribers)
            {
                KeyValuePair<HarpAddress, byte> subscriber = new KeyValuePair<HarpAddress, byte>(new HarpAddress(mSrcAddress), eventId);
                mSubscribers.RemoveAll(s => s.Key.IsEqual(subscriber.Key) && s.Value == eventId);
                if (register)
                {
                    mSubscribers.Add(subscriber);
                }
            }
            result = HcResult.Success;
        }

        /// <summary>
        /// Sends event eventId of the interface to every client registered for it; data is the
        /// event's structure (none for an event without data).
        /// </summary>
        protected void SendEvent(byte interfaceId, byte eventId, StructureWrapper data)
        {
            List<HarpAddress> clients = new List<HarpAddress>();
            lock (mSubscribers)
            {
                foreach (KeyValuePair<HarpAddress, byte> subscriber in mSubscribers)
                {
                    if (subscriber.Value == eventId)
                    {
                        clients.Add(subscriber.Key);
                    }
                }
            }
            object[] parameters = data == null ? new object[] { eventId } : new object[] { eventId, data };
            foreach (HarpAddress client in clients)
            {
                HoiPacket2 packet = new HoiPacket2(interfaceId, HoiPacket2Constants.Hoi2Action.Event, (ushort)HoiPacket2Constants.Hoi2ActionEventActionId.Event, parameters, null);
                EventDispatcher.SendEvent(mLocalAddress, client, packet, 1000);
            }
        }

        /// <summary>
        /// The error reply of an interface error (the 0x0Fxx codes of the proxies' error tables).
        /// </summary>
        protected SimulatorException Error(byte interfaceId, ushort actionId, int code)
        {
            return new SimulatorException(new HoiResult(new HcResultEx(mLocalAddress, interfaceId, actionId, (HcResult)code)));
        }

        /// <summary>
        /// The wire value of an enumeration (the proxies send anonymous enumerations).
        /// </summary>
        public override object ConvertEnumerationWrapperToEnumeration(Type type, object obj)
        {
            return ((EnumerationWrapper)obj).CurrentValue.Value;
        }

        public override EnumerationWrapper ConvertEnumerationToEnumerationWrapper(Type type, object obj)
        {
            return EnumerationWrapper.CreateAnonymous(Convert.ToInt32(obj));
        }

        public override object ConvertStructureWrapperToInterfaceStructure(Type type, object obj)
        {
            return obj;
        }

        public override object ConvertStructureWrapperArrayToStructureWrapperArray(Type type, object obj)
        {
            return obj;
        }

        public override StructureWrapper ConvertStructureToStructureWrapper(Type type, object obj)
        {
            return (StructureWrapper)obj;
        }

        public override StructureWrapper[] ConvertStructureArrayToStructureWrapperArray(Type type, object obj)
        {
            return (StructureWrapper[])obj;
        }

        /// <summary>
        /// An SDateTime structure as the proxies send and read it.
        /// </summary>
        protected static StructureWrapper Now()
        {
            DateTime now = DateTime.Now;
            StructureWrapper dateTime = new StructureWrapper("SDateTime");
            dateTime.AddMember((ushort)now.Year);
            dateTime.AddMember((byte)now.Month);
            dateTime.AddMember((byte)now.Day);
            dateTime.AddMember((byte)now.Hour);
            dateTime.AddMember((byte)now.Minute);
            dateTime.AddMember((byte)now.Second);
            dateTime.AddMember((ushort)now.Millisecond);
            return dateTime;
        }
    }
}
